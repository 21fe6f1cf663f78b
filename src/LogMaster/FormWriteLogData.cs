/*
 * Dialog that hands the caller-supplied PortableLogger and LogData to a WriteLogDataWorker on
 * load, shows its progress and closes itself when the worker ends. Both fields must be set before
 * the form is shown. The dialog result is OK when the write completed, Cancel when the user
 * stopped it, and Abort after an error message has been shown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace LogMaster
{
    /// <summary>
    /// ログデーター書き込みフォーム (PC -> PortableLogger)
    /// </summary>
    public partial class FormWriteLogData : Form
    {
        /// <summary>ポータブルロガー</summary>
        public PortableLogger PortableLogger;
        /// <summary>書き込むログデーター</summary>
        public LogData LogData;

        private WriteLogDataWorker worker;

        public FormWriteLogData()
        {
            InitializeComponent();
        }

        private void FormWriteLogData_Load(object sender, EventArgs e)
        {
            this.worker = new WriteLogDataWorker();
            this.worker.PortableLogger = this.PortableLogger;
            this.worker.LogData = this.LogData;
            this.worker.ProgressChanged += new ProgressChangedEventHandler(worker_ProgressChanged);
            this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            this.worker.RunWorkerAsync();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.btnCancel.Enabled = false;
            // This is only a request: the worker sees CancellationPending, and the dialog closes
            // once RunWorkerCompleted arrives.
            this.worker.CancelAsync();
        }

        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            object[] userState = e.UserState as object[];
            // The progress slot holds a ReportType code; the percent is the double at
            // UserState[0], cut to an int for the bar.
            switch ((WriteLogDataWorker.ReportType)e.ProgressPercentage)
            {
                case WriteLogDataWorker.ReportType.CHANGE_PROGRESS:
                    this.prgProgress.Value = (int)(double)userState[0];
                    break;
                default:
                    // A report kind other than CHANGE_PROGRESS is treated as a programming error.
                    throw new InvalidEnumArgumentException();
            }
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The worker is disposed in every outcome; each branch then closes the modal dialog by
            // setting DialogResult.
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
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
