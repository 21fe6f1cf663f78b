namespace LogMaster
{
    partial class FormLogDataDump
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
            this.lvDump = new System.Windows.Forms.ListView();
            this.colTime = new System.Windows.Forms.ColumnHeader();
            this.colCh1 = new System.Windows.Forms.ColumnHeader();
            this.colCh2 = new System.Windows.Forms.ColumnHeader();
            this.colCh3 = new System.Windows.Forms.ColumnHeader();
            this.colCh4 = new System.Windows.Forms.ColumnHeader();
            this.colCh5 = new System.Windows.Forms.ColumnHeader();
            this.colCh6 = new System.Windows.Forms.ColumnHeader();
            this.colCh7 = new System.Windows.Forms.ColumnHeader();
            this.colCh8 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lvDump
            // 
            this.lvDump.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTime,
            this.colCh1,
            this.colCh2,
            this.colCh3,
            this.colCh4,
            this.colCh5,
            this.colCh6,
            this.colCh7,
            this.colCh8});
            this.lvDump.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvDump.FullRowSelect = true;
            this.lvDump.GridLines = true;
            this.lvDump.Location = new System.Drawing.Point(0, 0);
            this.lvDump.Name = "lvDump";
            this.lvDump.Size = new System.Drawing.Size(692, 373);
            this.lvDump.TabIndex = 0;
            this.lvDump.UseCompatibleStateImageBehavior = false;
            this.lvDump.View = System.Windows.Forms.View.Details;
            this.lvDump.VirtualMode = true;
            this.lvDump.RetrieveVirtualItem += new System.Windows.Forms.RetrieveVirtualItemEventHandler(this.lvDump_RetrieveVirtualItem);
            // 
            // colTime
            // 
            this.colTime.Text = "時刻[msec.]";
            this.colTime.Width = 80;
            // 
            // colCh1
            // 
            this.colCh1.Width = 70;
            // 
            // colCh2
            // 
            this.colCh2.Width = 70;
            // 
            // colCh3
            // 
            this.colCh3.Width = 70;
            // 
            // colCh4
            // 
            this.colCh4.Width = 70;
            // 
            // colCh5
            // 
            this.colCh5.Width = 70;
            // 
            // colCh6
            // 
            this.colCh6.Width = 70;
            // 
            // colCh7
            // 
            this.colCh7.Width = 70;
            // 
            // colCh8
            // 
            this.colCh8.Width = 70;
            // 
            // FormLogDataDump
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 373);
            this.Controls.Add(this.lvDump);
            this.Name = "FormLogDataDump";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ダンプ";
            this.Load += new System.EventHandler(this.FormLogDataDump_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormLogDataDump_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lvDump;
        private System.Windows.Forms.ColumnHeader colTime;
        private System.Windows.Forms.ColumnHeader colCh1;
        private System.Windows.Forms.ColumnHeader colCh2;
        private System.Windows.Forms.ColumnHeader colCh3;
        private System.Windows.Forms.ColumnHeader colCh4;
        private System.Windows.Forms.ColumnHeader colCh5;
        private System.Windows.Forms.ColumnHeader colCh6;
        private System.Windows.Forms.ColumnHeader colCh7;
        private System.Windows.Forms.ColumnHeader colCh8;
    }
}
