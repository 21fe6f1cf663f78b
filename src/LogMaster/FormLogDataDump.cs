/*
 * Shows a LogData as a virtual list: column 0 is the record time and each later column is a
 * channel. Assigning LogData relabels the columns and resizes the virtual list, and the list view
 * then pulls each row on demand through RetrieveVirtualItem. The window position and size are
 * loaded from DisplaySetting and stored back there on close.
 */
using System;
using System.Windows.Forms;

namespace LogMaster
{
    /// <summary>
    /// ログデーターのダンプフォーム
    /// </summary>
    public partial class FormLogDataDump : Form
    {
        private LogData logData = null;

        public LogData LogData
        {
            get
            {
                return logData;
            }
            set
            {
                // Assigning while the form is hidden throws InvalidOperationException, so set this
                // only after the form is shown.
                if (!Visible)
                {
                    throw new InvalidOperationException();
                }
                this.logData = value;
                UpdateDisplay();
            }
        }

        public FormLogDataDump()
        {
            InitializeComponent();
        }

        private void UpdateDisplay()
        {
            // Zeroing first means a null LogData leaves no rows, so RetrieveVirtualItem, which
            // reads LogData without a null check, is never asked for any.
            this.lvDump.VirtualListSize = 0;
            if (this.LogData == null)
            {
                for (int i = 1; i < this.lvDump.Columns.Count; i++)
                {
                    this.lvDump.Columns[i].Text = "";
                }
            }
            else
            {
                for (int i = 1; i < this.lvDump.Columns.Count; i++)
                {
                    // Column i shows channel i - 1 because column 0 holds the time.
                    this.lvDump.Columns[i].Text = this.LogData.GetDisplayName(i - 1);
                }
                this.lvDump.VirtualListSize = this.LogData.RecordedCount;
            }
            this.lvDump.Invalidate();
        }

        private void lvDump_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            // The first cell is the row index times RecordInterval; with interval 10, row 3 shows
            // 30.
            ListViewItem item = new ListViewItem((e.ItemIndex * this.LogData.RecordInterval).ToString());
            for (int i = 0; i < this.LogData.ChannelSettings.Length; i++)
            {
                item.SubItems.Add(this.LogData.GetDisplayValueString(e.ItemIndex, i));
            }
            e.Item = item;
        }

        //************************************************************************************************************
        // フォーム イベント ハンドラ
        //************************************************************************************************************
        private void FormLogDataDump_Load(object sender, EventArgs e)
        {
            this.Location = DisplaySetting.Default.FormLogDataDump_Location;
            this.Size = DisplaySetting.Default.FormLogDataDump_Size;
        }

        private void FormLogDataDump_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The bounds of a minimized or maximized window are not stored.
            if (this.WindowState == FormWindowState.Normal)
            {
                DisplaySetting.Default.FormLogDataDump_Location = this.Location;
                DisplaySetting.Default.FormLogDataDump_Size = this.Size;
            }
        }
    }
}
