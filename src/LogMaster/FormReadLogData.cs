/*
 * Dialog that runs a ReadLogDataWorker against the caller-supplied PortableLogger as soon as it
 * loads, shows its progress and closes itself when the worker finishes. The caller sets
 * PortableLogger before showing the form and reads LogData afterwards. LogData is filled only when
 * the dialog result is OK. Abort means an error message was shown, and Cancel means the user
 * stopped the read.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace LogMaster
{
    /// <summary>
    /// ログデーター読み取りフォーム (PortableLogger -> PC)
    /// </summary>
    public partial class FormReadLogData : Form
    {
        /// <summary>ポータブルロガー</summary>
        public PortableLogger PortableLogger;
        /// <summary>読み取ったログデーター</summary>
        public LogData LogData;

        private ReadLogDataWorker worker;

        public FormReadLogData()
        {
            InitializeComponent();
        }

        private void FormReadLogData_Load(object sender, EventArgs e)
        {
            this.worker = new ReadLogDataWorker();
            this.worker.PortableLogger = this.PortableLogger;
            this.worker.ProgressChanged += new ProgressChangedEventHandler(worker_ProgressChanged);
            this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            this.worker.RunWorkerAsync();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // CancelAsync only raises CancellationPending; the worker stops at its next check and
            // the dialog closes in RunWorkerCompleted, with the button staying disabled meanwhile.
            this.btnCancel.Enabled = false;
            this.worker.CancelAsync();
        }

        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            object[] userState = e.UserState as object[];
            // ProgressPercentage carries a ReportType, not a percent; the percent travels as a
            // double in UserState, and truncation turns 14.5 into 14 for the bar.
            switch ((ReadLogDataWorker.ReportType)e.ProgressPercentage)
            {
                case ReadLogDataWorker.ReportType.CHANGE_PROGRESS:
                    this.prgProgress.Value = (int)(double)userState[0];
                    break;
                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Each branch below closes the modal dialog by setting DialogResult, so the worker is
            // disposed first in every outcome.
            this.worker.Dispose();
            if (e.Error != null)
            {
                MessageBox.Show(this, e.Error.Message, null, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.DialogResult = DialogResult.Abort;
            }
            else if (e.Cancelled)
            {
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                this.LogData = this.worker.LogData;
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
