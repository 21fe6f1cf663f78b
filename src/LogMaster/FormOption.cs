/*
 * Lets the user pick the PortableLogger's serial port from the ports present now, and saves the
 * choice to the application settings on OK.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

using LogMaster.Properties;

namespace LogMaster
{
    /// <summary>
    /// オプションフォーム (PortableLogger を接続するポートの設定)
    /// </summary>
    public partial class FormOption : Form
    {
        public FormOption()
        {
            InitializeComponent();
        }

        private void FormOption_Load(object sender, EventArgs e)
        {
            this.cmbPortName.Items.AddRange(SerialPort.GetPortNames());
            // If the saved name is not among the current ports, nothing is selected and OK refuses
            // until a port is picked.
            this.cmbPortName.SelectedItem = Settings.Default.PortName;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.cmbPortName.SelectedItem == null)
            {
                MessageBox.Show(this, Messages.E0001_0, null, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Settings.Default.PortName = this.cmbPortName.SelectedItem as string;
            Settings.Default.Save();
            this.DialogResult = DialogResult.OK;
        }
    }
}
