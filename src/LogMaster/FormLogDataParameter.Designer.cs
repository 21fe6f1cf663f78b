namespace LogMaster
{
    partial class FormLogDataParameter
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtVersion = new System.Windows.Forms.TextBox();
            this.txtRecordInterval = new System.Windows.Forms.TextBox();
            this.txtRecordedCount = new System.Windows.Forms.TextBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblRecordInterval = new System.Windows.Forms.Label();
            this.lblRecordIntervalUnit = new System.Windows.Forms.Label();
            this.lblRecordedCount = new System.Windows.Forms.Label();
            this.txtVproMode = new System.Windows.Forms.TextBox();
            this.lblVproMode = new System.Windows.Forms.Label();
            this.txtSerialNumber = new System.Windows.Forms.TextBox();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.txtEepromMode = new System.Windows.Forms.TextBox();
            this.lblEepromMode = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtVersion
            // 
            this.txtVersion.Location = new System.Drawing.Point(94, 37);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.ReadOnly = true;
            this.txtVersion.Size = new System.Drawing.Size(100, 19);
            this.txtVersion.TabIndex = 3;
            // 
            // txtRecordInterval
            // 
            this.txtRecordInterval.Location = new System.Drawing.Point(94, 114);
            this.txtRecordInterval.Name = "txtRecordInterval";
            this.txtRecordInterval.ReadOnly = true;
            this.txtRecordInterval.Size = new System.Drawing.Size(100, 19);
            this.txtRecordInterval.TabIndex = 9;
            // 
            // txtRecordedCount
            // 
            this.txtRecordedCount.Location = new System.Drawing.Point(94, 139);
            this.txtRecordedCount.Name = "txtRecordedCount";
            this.txtRecordedCount.ReadOnly = true;
            this.txtRecordedCount.Size = new System.Drawing.Size(100, 19);
            this.txtRecordedCount.TabIndex = 12;
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(38, 40);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(50, 12);
            this.lblVersion.TabIndex = 2;
            this.lblVersion.Text = "バージョン";
            // 
            // lblRecordInterval
            // 
            this.lblRecordInterval.AutoSize = true;
            this.lblRecordInterval.Location = new System.Drawing.Point(35, 117);
            this.lblRecordInterval.Name = "lblRecordInterval";
            this.lblRecordInterval.Size = new System.Drawing.Size(53, 12);
            this.lblRecordInterval.TabIndex = 8;
            this.lblRecordInterval.Text = "記録間隔";
            // 
            // lblRecordIntervalUnit
            // 
            this.lblRecordIntervalUnit.AutoSize = true;
            this.lblRecordIntervalUnit.Location = new System.Drawing.Point(200, 117);
            this.lblRecordIntervalUnit.Name = "lblRecordIntervalUnit";
            this.lblRecordIntervalUnit.Size = new System.Drawing.Size(42, 12);
            this.lblRecordIntervalUnit.TabIndex = 10;
            this.lblRecordIntervalUnit.Text = "[msec.]";
            // 
            // lblRecordedCount
            // 
            this.lblRecordedCount.AutoSize = true;
            this.lblRecordedCount.Location = new System.Drawing.Point(47, 142);
            this.lblRecordedCount.Name = "lblRecordedCount";
            this.lblRecordedCount.Size = new System.Drawing.Size(41, 12);
            this.lblRecordedCount.TabIndex = 11;
            this.lblRecordedCount.Text = "記録数";
            // 
            // txtVproMode
            // 
            this.txtVproMode.Location = new System.Drawing.Point(94, 89);
            this.txtVproMode.Name = "txtVproMode";
            this.txtVproMode.ReadOnly = true;
            this.txtVproMode.Size = new System.Drawing.Size(100, 19);
            this.txtVproMode.TabIndex = 7;
            // 
            // lblVproMode
            // 
            this.lblVproMode.AutoSize = true;
            this.lblVproMode.Location = new System.Drawing.Point(31, 92);
            this.lblVproMode.Name = "lblVproMode";
            this.lblVproMode.Size = new System.Drawing.Size(57, 12);
            this.lblVproMode.TabIndex = 6;
            this.lblVproMode.Text = "Vproモード";
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.Location = new System.Drawing.Point(94, 12);
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.ReadOnly = true;
            this.txtSerialNumber.Size = new System.Drawing.Size(100, 19);
            this.txtSerialNumber.TabIndex = 1;
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.AutoSize = true;
            this.lblSerialNumber.Location = new System.Drawing.Point(23, 15);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(65, 12);
            this.lblSerialNumber.TabIndex = 0;
            this.lblSerialNumber.Text = "シリアル番号";
            // 
            // txtEepromMode
            // 
            this.txtEepromMode.Location = new System.Drawing.Point(94, 64);
            this.txtEepromMode.Name = "txtEepromMode";
            this.txtEepromMode.ReadOnly = true;
            this.txtEepromMode.Size = new System.Drawing.Size(100, 19);
            this.txtEepromMode.TabIndex = 5;
            // 
            // lblEepromMode
            // 
            this.lblEepromMode.AutoSize = true;
            this.lblEepromMode.Location = new System.Drawing.Point(59, 67);
            this.lblEepromMode.Name = "lblEepromMode";
            this.lblEepromMode.Size = new System.Drawing.Size(29, 12);
            this.lblEepromMode.TabIndex = 4;
            this.lblEepromMode.Text = "種類";
            // 
            // FormLogDataParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(259, 173);
            this.Controls.Add(this.lblRecordIntervalUnit);
            this.Controls.Add(this.lblSerialNumber);
            this.Controls.Add(this.lblRecordedCount);
            this.Controls.Add(this.lblRecordInterval);
            this.Controls.Add(this.lblEepromMode);
            this.Controls.Add(this.lblVproMode);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.txtSerialNumber);
            this.Controls.Add(this.txtRecordedCount);
            this.Controls.Add(this.txtRecordInterval);
            this.Controls.Add(this.txtEepromMode);
            this.Controls.Add(this.txtVproMode);
            this.Controls.Add(this.txtVersion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormLogDataParameter";
            this.Text = "FormLogDataParameter";
            this.Load += new System.EventHandler(this.FormLogDataParameter_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormLogDataParameter_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtVersion;
        private System.Windows.Forms.TextBox txtRecordInterval;
        private System.Windows.Forms.TextBox txtRecordedCount;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblRecordInterval;
        private System.Windows.Forms.Label lblRecordIntervalUnit;
        private System.Windows.Forms.Label lblRecordedCount;
        private System.Windows.Forms.TextBox txtVproMode;
        private System.Windows.Forms.Label lblVproMode;
        private System.Windows.Forms.TextBox txtSerialNumber;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.TextBox txtEepromMode;
        private System.Windows.Forms.Label lblEepromMode;
    }
}
