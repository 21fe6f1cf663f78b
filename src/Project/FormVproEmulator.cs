/*
 * Lets the user pick a serial port, start a background worker on it and stop it, while showing a
 * status label and a rolling list of info lines. The Load handler creates the worker, wires its
 * progress and completion events, sets the stopped state and fills the port list. Start moves to
 * OPEN, passes the chosen port name and runs the worker. Stop moves to CLOSING and asks the worker
 * to cancel. The form returns to CLOSE only when the worker reports completion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;

namespace LogMaster
{
	public class FormVproEmulator : Form
	{
    private enum StateType
    {
      CLOSE,
      OPEN,
      CLOSING
    }

    private const int INFO_LINE_NUMBER = 50;

    private System.Windows.Forms.ComboBox cmbPortName;
    private System.Windows.Forms.StatusStrip stsStatus;
    private System.Windows.Forms.ToolStripStatusLabel stslblState;
    private System.Windows.Forms.Button btnOpen;
    private System.Windows.Forms.Button btnClose;
    private System.Windows.Forms.ListBox lstInfo;
		private Container components = null;

    private StateType state;
    /// <summary>
    /// Setting State updates the status text and enables only the controls that fit that state,
    /// then stores the value; an undefined value throws before the field changes.
    /// </summary>
    private StateType State
    {
      get { return this.state; }
      set
      {
        switch (value)
        {
          case StateType.CLOSE:
            this.stslblState.Text = "停止";
            this.cmbPortName.Enabled = true;
            this.btnClose.Enabled = false;
            this.btnOpen.Enabled = true;
            break;
          case StateType.OPEN:
            this.stslblState.Text = "動作中...";
            this.cmbPortName.Enabled = false;
            this.btnClose.Enabled = true;
            this.btnOpen.Enabled = false;
            break;
          case StateType.CLOSING:
            this.stslblState.Text = "停止中...";
            this.cmbPortName.Enabled = false;
            this.btnClose.Enabled = false;
            this.btnOpen.Enabled = false;
            break;
          default:
            throw new InvalidEnumArgumentException();
        }

        this.state = value;
      }
    }

    private VproEmulatorWorker worker;

    public FormVproEmulator()
    {
      InitializeComponent();
    }

    private void FormVproEmulator_Load(object sender, EventArgs e)
    {
      this.worker = new VproEmulatorWorker();
      this.worker.ProgressChanged += new ProgressChangedEventHandler(worker_ProgressChanged);
      this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);

      this.State = StateType.CLOSE;

      this.cmbPortName.Items.AddRange(SerialPort.GetPortNames());
    }

    private void FormVproEmulator_FormClosed(object sender, FormClosedEventArgs e)
    {
      this.worker.Dispose();
    }

    #region Windows フォーム デザイナで生成されたコード
    private void InitializeComponent()
    {
      this.cmbPortName = new System.Windows.Forms.ComboBox();
      this.stsStatus = new System.Windows.Forms.StatusStrip();
      this.stslblState = new System.Windows.Forms.ToolStripStatusLabel();
      this.btnOpen = new System.Windows.Forms.Button();
      this.btnClose = new System.Windows.Forms.Button();
      this.lstInfo = new System.Windows.Forms.ListBox();
      this.stsStatus.SuspendLayout();
      this.SuspendLayout();
      // 
      // cmbPortName
      // 
      this.cmbPortName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbPortName.FormattingEnabled = true;
      this.cmbPortName.Location = new System.Drawing.Point(12, 12);
      this.cmbPortName.Name = "cmbPortName";
      this.cmbPortName.Size = new System.Drawing.Size(78, 20);
      this.cmbPortName.TabIndex = 0;
      // 
      // stsStatus
      // 
      this.stsStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stslblState});
      this.stsStatus.Location = new System.Drawing.Point(0, 193);
      this.stsStatus.Name = "stsStatus";
      this.stsStatus.Size = new System.Drawing.Size(307, 23);
      this.stsStatus.TabIndex = 2;
      this.stsStatus.Text = "statusStrip1";
      // 
      // stslblState
      // 
      this.stslblState.Name = "stslblState";
      this.stslblState.Size = new System.Drawing.Size(134, 18);
      this.stslblState.Text = "toolStripStatusLabel1";
      // 
      // btnOpen
      // 
      this.btnOpen.Location = new System.Drawing.Point(12, 38);
      this.btnOpen.Name = "btnOpen";
      this.btnOpen.Size = new System.Drawing.Size(75, 23);
      this.btnOpen.TabIndex = 3;
      this.btnOpen.Text = "開始";
      this.btnOpen.UseVisualStyleBackColor = true;
      this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
      // 
      // btnClose
      // 
      this.btnClose.Location = new System.Drawing.Point(12, 67);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(75, 23);
      this.btnClose.TabIndex = 4;
      this.btnClose.Text = "停止";
      this.btnClose.UseVisualStyleBackColor = true;
      this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
      // 
      // lstInfo
      // 
      this.lstInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.lstInfo.FormattingEnabled = true;
      this.lstInfo.ItemHeight = 12;
      this.lstInfo.Location = new System.Drawing.Point(96, 12);
      this.lstInfo.Name = "lstInfo";
      this.lstInfo.Size = new System.Drawing.Size(199, 160);
      this.lstInfo.TabIndex = 5;
      // 
      // FormVproEmulator
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(307, 216);
      this.Controls.Add(this.lstInfo);
      this.Controls.Add(this.btnClose);
      this.Controls.Add(this.btnOpen);
      this.Controls.Add(this.stsStatus);
      this.Controls.Add(this.cmbPortName);
      this.Name = "FormVproEmulator";
      this.Text = "FormVproEmulator";
      this.Load += new System.EventHandler(this.FormVproEmulator_Load);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormVproEmulator_FormClosed);
      this.stsStatus.ResumeLayout(false);
      this.stsStatus.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void btnOpen_Click(object sender, EventArgs e)
    {
      // Both guards stop a second start while the form is running or stopping, so RunWorkerAsync
      // is not called on a busy worker.
      if (this.State != StateType.CLOSE) return;
      if (this.worker.IsBusy) return;

      if (this.cmbPortName.SelectedItem == null)
      {
        MessageBox.Show(this, Messages.E0001_0, null, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      // State is set to OPEN before the worker starts, so a repeated click finds OPEN and returns
      // at the first guard.
      this.State = StateType.OPEN;

      this.worker.PortName = this.cmbPortName.SelectedItem as string;
      this.worker.RunWorkerAsync();
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
      if (this.State != StateType.OPEN) return;
      if (!this.worker.IsBusy) return;

      // CLOSING disables both buttons until worker_RunWorkerCompleted sets CLOSE once the worker
      // has actually ended.
      this.State = StateType.CLOSING;

      this.worker.CancelAsync();
    }

    private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
      // The worker's progress percentage carries a ReportType rather than a percentage, and for
      // ADD_INFO the first element of the user-state array is the line to show.
      object[] userState = e.UserState as object[];

      VproEmulatorWorker.ReportType type = (VproEmulatorWorker.ReportType) e.ProgressPercentage;
      switch (type)
      {
        case VproEmulatorWorker.ReportType.ADD_INFO:
          this.lstInfo.SuspendLayout();
          this.lstInfo.Items.Add(userState[0]);
          while (this.lstInfo.Items.Count >= INFO_LINE_NUMBER) this.lstInfo.Items.RemoveAt(0);
          // Selecting the newest line keeps it in view, and Math.Max keeps the index from going
          // below 0.
          this.lstInfo.SelectedIndex = Math.Max(this.lstInfo.Items.Count - 1, 0);
          this.lstInfo.ResumeLayout();
          break;
        default:
          throw new InvalidEnumArgumentException();
      }
    }

    private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // Runs after a normal end and after a cancellation alike, so both paths re-enable Start.
      this.State = StateType.CLOSE;
    }
  }
}
