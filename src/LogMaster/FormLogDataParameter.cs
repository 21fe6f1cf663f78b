/*
 * Shows the parameter fields of a LogData object in text boxes and remembers the window position
 * between openings. Assigning LogData stores the object and refreshes the boxes through
 * UpdateDisplay right away, so the form has to be visible first. Closing writes the position back
 * to DisplaySetting, and Load reads it on the next opening.
 */
using System;
using System.Windows.Forms;

namespace LogMaster
{
    public partial class FormLogDataParameter : Form
    {
        private LogData logData = null;

        /// <summary>
        /// Setting this throws InvalidOperationException while the form is hidden, so a caller must
        /// Show the form before assigning; null is accepted and blanks every box.
        /// </summary>
        public LogData LogData
        {
            get
            {
                return logData;
            }
            set
            {
                if (!Visible)
                {
                    throw new InvalidOperationException();
                }
                this.logData = value;
                UpdateDisplay();
            }
        }

        public FormLogDataParameter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills each box from the current LogData; with no data all six boxes are emptied so
        /// values from an earlier log don't stay on screen.
        /// </summary>
        private void UpdateDisplay()
        {
            if (this.LogData == null)
            {
                this.txtSerialNumber.Text = "";
                this.txtVersion.Text = "";
                this.txtEepromMode.Text = "";
                this.txtVproMode.Text = "";
                this.txtRecordInterval.Text = "";
                this.txtRecordedCount.Text = "";
            }
            else
            {
                this.txtSerialNumber.Text = this.LogData.SerialNumber.ToString();
                this.txtVersion.Text = string.Format("{0}.{1}", this.LogData.MajorVersion, this.LogData.MinorVersion);
                // Only the two known EEPROM types get a label; any other value leaves the box
                // empty rather than showing the enum name.
                switch (this.LogData.EepromMode)
                {
                    case LogData.EepromType.AT24C1024:
                        this.txtEepromMode.Text = "Standard";
                        break;
                    case LogData.EepromType.AT24C1024X2:
                        this.txtEepromMode.Text = "Personal";
                        break;
                    default:
                        this.txtEepromMode.Text = "";
                        break;
                }
                this.txtVproMode.Text = this.LogData.VproMode.ToString();
                this.txtRecordInterval.Text = this.LogData.RecordInterval.ToString();
                this.txtRecordedCount.Text = this.LogData.RecordedCount.ToString();
            }
        }

        //************************************************************************************************************
        // フォーム イベント ハンドラ
        //************************************************************************************************************
        private void FormLogDataParameter_Load(object sender, EventArgs e)
        {
            this.Location = DisplaySetting.Default.FormLogDataParameter_Location;
        }

        private void FormLogDataParameter_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The position is saved only in the normal state, so closing while minimized or
            // maximized keeps the previously stored location.
            if (this.WindowState == FormWindowState.Normal)
            {
                DisplaySetting.Default.FormLogDataParameter_Location = this.Location;
            }
        }
    }
}
