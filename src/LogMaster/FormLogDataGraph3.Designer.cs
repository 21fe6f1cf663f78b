namespace LogMaster
{
    partial class FormLogDataGraph3
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を、破棄しない場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.picGraph = new System.Windows.Forms.PictureBox();
            this.toolFrame = new System.Windows.Forms.ToolStrip();
            this.toolitemZoomOut = new System.Windows.Forms.ToolStripButton();
            this.toolitemZoomIn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolitemMinMax = new System.Windows.Forms.ToolStripButton();
            this.toolitemCursorY = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolitemSynchro = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolLblCursol0_1DiffTimeLabel = new System.Windows.Forms.ToolStripLabel();
            this.toolLblRecordInterval = new System.Windows.Forms.ToolStripTextBox();
            this.toolLblRecordIntervalLabel = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolLblCursol0_1DiffTime = new System.Windows.Forms.ToolStripTextBox();
            this.toolLblCursol1_2DiffTimeLabel = new System.Windows.Forms.ToolStripLabel();
            this.toolLblCursol1_2DiffTime = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolLblData0_1Label = new System.Windows.Forms.ToolStripLabel();
            this.toolLblData0_1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolitemCmbName = new System.Windows.Forms.ToolStripComboBox();
            this.toolitemCmbViewTimeSet = new System.Windows.Forms.ToolStripComboBox();
            this.toolLblViewTimeSetLabel = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.lblCursorYDiff = new System.Windows.Forms.Label();
            this.lblCursorYName = new System.Windows.Forms.Label();
            this.lblCursorYLabel = new System.Windows.Forms.Label();
            this.lblCursor1Y = new System.Windows.Forms.Label();
            this.lblCursorCurrentY = new System.Windows.Forms.Label();
            this.toolitemViewTime = new System.Windows.Forms.Label();
            this.toolitemRecordedTime = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblMinimumCh7 = new System.Windows.Forms.Label();
            this.lblCursor2Ch7 = new System.Windows.Forms.Label();
            this.lblMaximumCh7 = new System.Windows.Forms.Label();
            this.lblCursor1Ch7 = new System.Windows.Forms.Label();
            this.lblCursor0Ch7 = new System.Windows.Forms.Label();
            this.lblCh7 = new System.Windows.Forms.Label();
            this.lblMinimumCh3 = new System.Windows.Forms.Label();
            this.lblCursor2Ch3 = new System.Windows.Forms.Label();
            this.lblMaximumCh3 = new System.Windows.Forms.Label();
            this.lblCursor1Ch3 = new System.Windows.Forms.Label();
            this.lblCursor0Ch3 = new System.Windows.Forms.Label();
            this.lblCh3 = new System.Windows.Forms.Label();
            this.lblMinimumCh6 = new System.Windows.Forms.Label();
            this.lblCursor2Ch6 = new System.Windows.Forms.Label();
            this.lblMaximumCh6 = new System.Windows.Forms.Label();
            this.lblCursor1Ch6 = new System.Windows.Forms.Label();
            this.lblCursor0Ch6 = new System.Windows.Forms.Label();
            this.lblCh6 = new System.Windows.Forms.Label();
            this.lblMinimumCh2 = new System.Windows.Forms.Label();
            this.lblCursor2Ch2 = new System.Windows.Forms.Label();
            this.lblMaximumCh2 = new System.Windows.Forms.Label();
            this.lblCursor1Ch2 = new System.Windows.Forms.Label();
            this.lblCursor0Ch2 = new System.Windows.Forms.Label();
            this.lblCh2 = new System.Windows.Forms.Label();
            this.lblMinimumCh5 = new System.Windows.Forms.Label();
            this.lblCursor2Ch5 = new System.Windows.Forms.Label();
            this.lblMaximumCh5 = new System.Windows.Forms.Label();
            this.lblCursor1Ch5 = new System.Windows.Forms.Label();
            this.lblCursor0Ch5 = new System.Windows.Forms.Label();
            this.lblCh5 = new System.Windows.Forms.Label();
            this.lblMinimumCh1 = new System.Windows.Forms.Label();
            this.lblCursor2Ch1 = new System.Windows.Forms.Label();
            this.lblMaximumCh1 = new System.Windows.Forms.Label();
            this.lblCursor1Ch1 = new System.Windows.Forms.Label();
            this.lblCursor0Ch1 = new System.Windows.Forms.Label();
            this.lblCh1 = new System.Windows.Forms.Label();
            this.lblMinimumCh4 = new System.Windows.Forms.Label();
            this.lblCursor2Ch4 = new System.Windows.Forms.Label();
            this.lblMaximumCh4 = new System.Windows.Forms.Label();
            this.lblCursor1Ch4 = new System.Windows.Forms.Label();
            this.lblCursor0Ch4 = new System.Windows.Forms.Label();
            this.lblCh4 = new System.Windows.Forms.Label();
            this.lblMinimum = new System.Windows.Forms.Label();
            this.lblCursor2 = new System.Windows.Forms.Label();
            this.lblMinimumCh0 = new System.Windows.Forms.Label();
            this.lblCursor2Time = new System.Windows.Forms.Label();
            this.lblCursor2Ch0 = new System.Windows.Forms.Label();
            this.lblMaximum = new System.Windows.Forms.Label();
            this.lblCursor1Time = new System.Windows.Forms.Label();
            this.lblMaximumCh0 = new System.Windows.Forms.Label();
            this.lblCursor1 = new System.Windows.Forms.Label();
            this.lblCursor1Ch0 = new System.Windows.Forms.Label();
            this.lblCursor0Time = new System.Windows.Forms.Label();
            this.lblCursor0 = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblCursor0Ch0 = new System.Windows.Forms.Label();
            this.lblCh0 = new System.Windows.Forms.Label();
            this.splSplitter = new System.Windows.Forms.Splitter();
            this.scrlGraph = new System.Windows.Forms.HScrollBar();
            this.toolitemCompariLine = new System.Windows.Forms.ToolStripButton();
            this.lblCursor2Compari = new System.Windows.Forms.Label();
            this.lblCompariLine = new System.Windows.Forms.Label();
            this.lblCursor1Compari = new System.Windows.Forms.Label();
            this.lblCursor0Compari = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picGraph)).BeginInit();
            this.toolFrame.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // picGraph
            // 
            this.picGraph.BackColor = System.Drawing.Color.Black;
            this.picGraph.Cursor = System.Windows.Forms.Cursors.Default;
            this.picGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picGraph.Location = new System.Drawing.Point(284, 31);
            this.picGraph.Name = "picGraph";
            this.picGraph.Size = new System.Drawing.Size(701, 273);
            this.picGraph.TabIndex = 2;
            this.picGraph.TabStop = false;
            this.picGraph.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picGraph_MouseMove);
            this.picGraph.Resize += new System.EventHandler(this.picGraph_Resize);
            this.picGraph.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picGraph_MouseDown);
            this.picGraph.Paint += new System.Windows.Forms.PaintEventHandler(this.picGraph_Paint);
            this.picGraph.MouseEnter += new System.EventHandler(this.picGraph_MouseEnter);
            // 
            // toolFrame
            // 
            this.toolFrame.BackColor = System.Drawing.SystemColors.ControlLight;
            this.toolFrame.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolitemZoomOut,
            this.toolitemZoomIn,
            this.toolStripSeparator4,
            this.toolitemMinMax,
            this.toolitemCursorY,
            this.toolitemCompariLine,
            this.toolStripSeparator5,
            this.toolitemSynchro,
            this.toolStripSeparator2,
            this.toolLblCursol0_1DiffTimeLabel,
            this.toolLblRecordInterval,
            this.toolLblRecordIntervalLabel,
            this.toolStripSeparator3,
            this.toolLblCursol0_1DiffTime,
            this.toolLblCursol1_2DiffTimeLabel,
            this.toolLblCursol1_2DiffTime,
            this.toolStripSeparator1,
            this.toolLblData0_1Label,
            this.toolLblData0_1,
            this.toolitemCmbName,
            this.toolitemCmbViewTimeSet,
            this.toolLblViewTimeSetLabel,
            this.toolStripTextBox2,
            this.toolStripTextBox1});
            this.toolFrame.Location = new System.Drawing.Point(0, 0);
            this.toolFrame.Name = "toolFrame";
            this.toolFrame.Size = new System.Drawing.Size(985, 31);
            this.toolFrame.TabIndex = 4;
            this.toolFrame.Text = "toolStrip1";
            this.toolFrame.MouseEnter += new System.EventHandler(this.toolFrame_MouseEnter);
            // 
            // toolitemZoomOut
            // 
            this.toolitemZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolitemZoomOut.Enabled = false;
            this.toolitemZoomOut.Image = global::LogMaster.Properties.Resources.ZoomOut;
            this.toolitemZoomOut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolitemZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolitemZoomOut.Name = "toolitemZoomOut";
            this.toolitemZoomOut.Size = new System.Drawing.Size(28, 28);
            this.toolitemZoomOut.ToolTipText = "縮小";
            this.toolitemZoomOut.Click += new System.EventHandler(this.toolitemZoomOut_Click);
            // 
            // toolitemZoomIn
            // 
            this.toolitemZoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolitemZoomIn.Image = global::LogMaster.Properties.Resources.ZoomIn;
            this.toolitemZoomIn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolitemZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolitemZoomIn.Name = "toolitemZoomIn";
            this.toolitemZoomIn.Size = new System.Drawing.Size(28, 28);
            this.toolitemZoomIn.ToolTipText = "拡大";
            this.toolitemZoomIn.Click += new System.EventHandler(this.toolitemZoomIn_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 31);
            // 
            // toolitemMinMax
            // 
            this.toolitemMinMax.Checked = true;
            this.toolitemMinMax.CheckOnClick = true;
            this.toolitemMinMax.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolitemMinMax.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolitemMinMax.Image = global::LogMaster.Properties.Resources.ＧｒａｐｈMinMax;
            this.toolitemMinMax.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolitemMinMax.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolitemMinMax.Name = "toolitemMinMax";
            this.toolitemMinMax.Size = new System.Drawing.Size(28, 28);
            this.toolitemMinMax.Text = "toolStripButton1";
            this.toolitemMinMax.ToolTipText = "最小、最大値表示";
            this.toolitemMinMax.CheckedChanged += new System.EventHandler(this.toolitemMinMax_CheckedChanged);
            // 
            // toolitemCursorY
            // 
            this.toolitemCursorY.CheckOnClick = true;
            this.toolitemCursorY.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolitemCursorY.Image = global::LogMaster.Properties.Resources.ＧｒａｐｈCarsolY;
            this.toolitemCursorY.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolitemCursorY.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolitemCursorY.Name = "toolitemCursorY";
            this.toolitemCursorY.Size = new System.Drawing.Size(28, 28);
            this.toolitemCursorY.Text = "toolStripButton1";
            this.toolitemCursorY.ToolTipText = "ｶｰｿﾙY表示";
            this.toolitemCursorY.CheckedChanged += new System.EventHandler(this.toolitemCursorY_CheckedChanged);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 31);
            // 
            // toolitemSynchro
            // 
            this.toolitemSynchro.CheckOnClick = true;
            this.toolitemSynchro.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolitemSynchro.Image = global::LogMaster.Properties.Resources.Graphsynchro;
            this.toolitemSynchro.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolitemSynchro.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolitemSynchro.Name = "toolitemSynchro";
            this.toolitemSynchro.Size = new System.Drawing.Size(28, 28);
            this.toolitemSynchro.Text = "toolStripButton1";
            this.toolitemSynchro.ToolTipText = "ﾒｲﾝｸﾞﾗﾌｶｰｿﾙ同期";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // toolLblCursol0_1DiffTimeLabel
            // 
            this.toolLblCursol0_1DiffTimeLabel.Name = "toolLblCursol0_1DiffTimeLabel";
            this.toolLblCursol0_1DiffTimeLabel.Size = new System.Drawing.Size(77, 28);
            this.toolLblCursol0_1DiffTimeLabel.Text = "ｶｰｿﾙ0-1間隔";
            // 
            // toolLblRecordInterval
            // 
            this.toolLblRecordInterval.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolLblRecordInterval.BackColor = System.Drawing.SystemColors.ControlLight;
            this.toolLblRecordInterval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolLblRecordInterval.Margin = new System.Windows.Forms.Padding(1, 0, 5, 0);
            this.toolLblRecordInterval.Name = "toolLblRecordInterval";
            this.toolLblRecordInterval.ReadOnly = true;
            this.toolLblRecordInterval.Size = new System.Drawing.Size(60, 31);
            this.toolLblRecordInterval.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // toolLblRecordIntervalLabel
            // 
            this.toolLblRecordIntervalLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolLblRecordIntervalLabel.Name = "toolLblRecordIntervalLabel";
            this.toolLblRecordIntervalLabel.Size = new System.Drawing.Size(47, 28);
            this.toolLblRecordIntervalLabel.Text = "ログ周期";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 31);
            // 
            // toolLblCursol0_1DiffTime
            // 
            this.toolLblCursol0_1DiffTime.BackColor = System.Drawing.SystemColors.ControlLight;
            this.toolLblCursol0_1DiffTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolLblCursol0_1DiffTime.Name = "toolLblCursol0_1DiffTime";
            this.toolLblCursol0_1DiffTime.ReadOnly = true;
            this.toolLblCursol0_1DiffTime.Size = new System.Drawing.Size(60, 31);
            this.toolLblCursol0_1DiffTime.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // toolLblCursol1_2DiffTimeLabel
            // 
            this.toolLblCursol1_2DiffTimeLabel.Name = "toolLblCursol1_2DiffTimeLabel";
            this.toolLblCursol1_2DiffTimeLabel.Size = new System.Drawing.Size(77, 28);
            this.toolLblCursol1_2DiffTimeLabel.Text = "ｶｰｿﾙ1-2間隔";
            // 
            // toolLblCursol1_2DiffTime
            // 
            this.toolLblCursol1_2DiffTime.BackColor = System.Drawing.SystemColors.ControlLight;
            this.toolLblCursol1_2DiffTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolLblCursol1_2DiffTime.Name = "toolLblCursol1_2DiffTime";
            this.toolLblCursol1_2DiffTime.ReadOnly = true;
            this.toolLblCursol1_2DiffTime.Size = new System.Drawing.Size(60, 31);
            this.toolLblCursol1_2DiffTime.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // toolLblData0_1Label
            // 
            this.toolLblData0_1Label.Name = "toolLblData0_1Label";
            this.toolLblData0_1Label.Size = new System.Drawing.Size(77, 28);
            this.toolLblData0_1Label.Text = "ｶｰｿﾙ0-1差分";
            // 
            // toolLblData0_1
            // 
            this.toolLblData0_1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.toolLblData0_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolLblData0_1.MaxLength = 5;
            this.toolLblData0_1.Name = "toolLblData0_1";
            this.toolLblData0_1.ReadOnly = true;
            this.toolLblData0_1.Size = new System.Drawing.Size(60, 31);
            this.toolLblData0_1.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // toolitemCmbName
            // 
            this.toolitemCmbName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolitemCmbName.Enabled = false;
            this.toolitemCmbName.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.toolitemCmbName.Name = "toolitemCmbName";
            this.toolitemCmbName.Size = new System.Drawing.Size(75, 31);
            this.toolitemCmbName.SelectedIndexChanged += new System.EventHandler(this.toolitemCmbName_SelectedIndexChanged);
            // 
            // toolitemCmbViewTimeSet
            // 
            this.toolitemCmbViewTimeSet.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolitemCmbViewTimeSet.DropDownHeight = 150;
            this.toolitemCmbViewTimeSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolitemCmbViewTimeSet.DropDownWidth = 75;
            this.toolitemCmbViewTimeSet.Enabled = false;
            this.toolitemCmbViewTimeSet.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.toolitemCmbViewTimeSet.IntegralHeight = false;
            this.toolitemCmbViewTimeSet.Items.AddRange(new object[] {
            " 5.0",
            " 6.0",
            " 7.0",
            " 8.0",
            " 9.0",
            "10.0",
            "11.0",
            "12.0",
            "13.0",
            "14.0",
            "15.0",
            "20.0",
            "30.0"});
            this.toolitemCmbViewTimeSet.Name = "toolitemCmbViewTimeSet";
            this.toolitemCmbViewTimeSet.Size = new System.Drawing.Size(75, 31);
            this.toolitemCmbViewTimeSet.SelectedIndexChanged += new System.EventHandler(this.toolitemCmbViewTimeSet_SelectedIndexChanged);
            // 
            // toolLblViewTimeSetLabel
            // 
            this.toolLblViewTimeSetLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolLblViewTimeSetLabel.Name = "toolLblViewTimeSetLabel";
            this.toolLblViewTimeSetLabel.Size = new System.Drawing.Size(78, 12);
            this.toolLblViewTimeSetLabel.Text = "表示時間セット";
            // 
            // toolStripTextBox2
            // 
            this.toolStripTextBox2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.toolStripTextBox2.Name = "toolStripTextBox2";
            this.toolStripTextBox2.Size = new System.Drawing.Size(1, 19);
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(3, 19);
            this.toolStripTextBox1.Visible = false;
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.Color.Black;
            this.pnlLeft.Controls.Add(this.lblCursor2Compari);
            this.pnlLeft.Controls.Add(this.lblCompariLine);
            this.pnlLeft.Controls.Add(this.lblCursor1Compari);
            this.pnlLeft.Controls.Add(this.lblCursor0Compari);
            this.pnlLeft.Controls.Add(this.lblCursorYDiff);
            this.pnlLeft.Controls.Add(this.lblCursorYName);
            this.pnlLeft.Controls.Add(this.lblCursorYLabel);
            this.pnlLeft.Controls.Add(this.lblCursor1Y);
            this.pnlLeft.Controls.Add(this.lblCursorCurrentY);
            this.pnlLeft.Controls.Add(this.toolitemViewTime);
            this.pnlLeft.Controls.Add(this.toolitemRecordedTime);
            this.pnlLeft.Controls.Add(this.label2);
            this.pnlLeft.Controls.Add(this.label1);
            this.pnlLeft.Controls.Add(this.lblMinimumCh7);
            this.pnlLeft.Controls.Add(this.lblCursor2Ch7);
            this.pnlLeft.Controls.Add(this.lblMaximumCh7);
            this.pnlLeft.Controls.Add(this.lblCursor1Ch7);
            this.pnlLeft.Controls.Add(this.lblCursor0Ch7);
            this.pnlLeft.Controls.Add(this.lblCh7);
            this.pnlLeft.Controls.Add(this.lblMinimumCh3);
            this.pnlLeft.Controls.Add(this.lblCursor2Ch3);
            this.pnlLeft.Controls.Add(this.lblMaximumCh3);
            this.pnlLeft.Controls.Add(this.lblCursor1Ch3);
            this.pnlLeft.Controls.Add(this.lblCursor0Ch3);
            this.pnlLeft.Controls.Add(this.lblCh3);
            this.pnlLeft.Controls.Add(this.lblMinimumCh6);
            this.pnlLeft.Controls.Add(this.lblCursor2Ch6);
            this.pnlLeft.Controls.Add(this.lblMaximumCh6);
            this.pnlLeft.Controls.Add(this.lblCursor1Ch6);
            this.pnlLeft.Controls.Add(this.lblCursor0Ch6);
            this.pnlLeft.Controls.Add(this.lblCh6);
            this.pnlLeft.Controls.Add(this.lblMinimumCh2);
            this.pnlLeft.Controls.Add(this.lblCursor2Ch2);
            this.pnlLeft.Controls.Add(this.lblMaximumCh2);
            this.pnlLeft.Controls.Add(this.lblCursor1Ch2);
            this.pnlLeft.Controls.Add(this.lblCursor0Ch2);
            this.pnlLeft.Controls.Add(this.lblCh2);
            this.pnlLeft.Controls.Add(this.lblMinimumCh5);
            this.pnlLeft.Controls.Add(this.lblCursor2Ch5);
            this.pnlLeft.Controls.Add(this.lblMaximumCh5);
            this.pnlLeft.Controls.Add(this.lblCursor1Ch5);
            this.pnlLeft.Controls.Add(this.lblCursor0Ch5);
            this.pnlLeft.Controls.Add(this.lblCh5);
            this.pnlLeft.Controls.Add(this.lblMinimumCh1);
            this.pnlLeft.Controls.Add(this.lblCursor2Ch1);
            this.pnlLeft.Controls.Add(this.lblMaximumCh1);
            this.pnlLeft.Controls.Add(this.lblCursor1Ch1);
            this.pnlLeft.Controls.Add(this.lblCursor0Ch1);
            this.pnlLeft.Controls.Add(this.lblCh1);
            this.pnlLeft.Controls.Add(this.lblMinimumCh4);
            this.pnlLeft.Controls.Add(this.lblCursor2Ch4);
            this.pnlLeft.Controls.Add(this.lblMaximumCh4);
            this.pnlLeft.Controls.Add(this.lblCursor1Ch4);
            this.pnlLeft.Controls.Add(this.lblCursor0Ch4);
            this.pnlLeft.Controls.Add(this.lblCh4);
            this.pnlLeft.Controls.Add(this.lblMinimum);
            this.pnlLeft.Controls.Add(this.lblCursor2);
            this.pnlLeft.Controls.Add(this.lblMinimumCh0);
            this.pnlLeft.Controls.Add(this.lblCursor2Time);
            this.pnlLeft.Controls.Add(this.lblCursor2Ch0);
            this.pnlLeft.Controls.Add(this.lblMaximum);
            this.pnlLeft.Controls.Add(this.lblCursor1Time);
            this.pnlLeft.Controls.Add(this.lblMaximumCh0);
            this.pnlLeft.Controls.Add(this.lblCursor1);
            this.pnlLeft.Controls.Add(this.lblCursor1Ch0);
            this.pnlLeft.Controls.Add(this.lblCursor0Time);
            this.pnlLeft.Controls.Add(this.lblCursor0);
            this.pnlLeft.Controls.Add(this.lblTime);
            this.pnlLeft.Controls.Add(this.lblCursor0Ch0);
            this.pnlLeft.Controls.Add(this.lblCh0);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 31);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(281, 273);
            this.pnlLeft.TabIndex = 5;
            // 
            // lblCursorYDiff
            // 
            this.lblCursorYDiff.AutoEllipsis = true;
            this.lblCursorYDiff.ForeColor = System.Drawing.Color.White;
            this.lblCursorYDiff.Location = new System.Drawing.Point(135, 225);
            this.lblCursorYDiff.Name = "lblCursorYDiff";
            this.lblCursorYDiff.Size = new System.Drawing.Size(50, 12);
            this.lblCursorYDiff.TabIndex = 9;
            this.lblCursorYDiff.Text = "XXXXX";
            this.lblCursorYDiff.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCursorYName
            // 
            this.lblCursorYName.AutoSize = true;
            this.lblCursorYName.ForeColor = System.Drawing.Color.White;
            this.lblCursorYName.Location = new System.Drawing.Point(77, 211);
            this.lblCursorYName.Name = "lblCursorYName";
            this.lblCursorYName.Size = new System.Drawing.Size(0, 12);
            this.lblCursorYName.TabIndex = 8;
            // 
            // lblCursorYLabel
            // 
            this.lblCursorYLabel.AutoSize = true;
            this.lblCursorYLabel.ForeColor = System.Drawing.Color.White;
            this.lblCursorYLabel.Location = new System.Drawing.Point(3, 225);
            this.lblCursorYLabel.Name = "lblCursorYLabel";
            this.lblCursorYLabel.Size = new System.Drawing.Size(42, 12);
            this.lblCursorYLabel.TabIndex = 7;
            this.lblCursorYLabel.Text = "ｶｰｿﾙY";
            // 
            // lblCursor1Y
            // 
            this.lblCursor1Y.AutoEllipsis = true;
            this.lblCursor1Y.ForeColor = System.Drawing.Color.Red;
            this.lblCursor1Y.Location = new System.Drawing.Point(88, 225);
            this.lblCursor1Y.Name = "lblCursor1Y";
            this.lblCursor1Y.Size = new System.Drawing.Size(50, 12);
            this.lblCursor1Y.TabIndex = 6;
            this.lblCursor1Y.Text = "XXXXX";
            this.lblCursor1Y.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCursorCurrentY
            // 
            this.lblCursorCurrentY.AutoEllipsis = true;
            this.lblCursorCurrentY.ForeColor = System.Drawing.Color.White;
            this.lblCursorCurrentY.Location = new System.Drawing.Point(41, 225);
            this.lblCursorCurrentY.Name = "lblCursorCurrentY";
            this.lblCursorCurrentY.Size = new System.Drawing.Size(50, 12);
            this.lblCursorCurrentY.TabIndex = 5;
            this.lblCursorCurrentY.Text = "XXXXX";
            this.lblCursorCurrentY.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // toolitemViewTime
            // 
            this.toolitemViewTime.AutoEllipsis = true;
            this.toolitemViewTime.ForeColor = System.Drawing.Color.White;
            this.toolitemViewTime.Location = new System.Drawing.Point(63, 21);
            this.toolitemViewTime.Name = "toolitemViewTime";
            this.toolitemViewTime.Size = new System.Drawing.Size(50, 12);
            this.toolitemViewTime.TabIndex = 4;
            this.toolitemViewTime.Text = "XXXXX";
            this.toolitemViewTime.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // toolitemRecordedTime
            // 
            this.toolitemRecordedTime.AutoEllipsis = true;
            this.toolitemRecordedTime.ForeColor = System.Drawing.Color.White;
            this.toolitemRecordedTime.Location = new System.Drawing.Point(63, 7);
            this.toolitemRecordedTime.Name = "toolitemRecordedTime";
            this.toolitemRecordedTime.Size = new System.Drawing.Size(50, 12);
            this.toolitemRecordedTime.TabIndex = 3;
            this.toolitemRecordedTime.Text = "XXXXX";
            this.toolitemRecordedTime.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(3, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "表示時間";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "記録時間";
            // 
            // lblMinimumCh7
            // 
            this.lblMinimumCh7.AutoEllipsis = true;
            this.lblMinimumCh7.ForeColor = System.Drawing.Color.White;
            this.lblMinimumCh7.Location = new System.Drawing.Point(229, 188);
            this.lblMinimumCh7.Name = "lblMinimumCh7";
            this.lblMinimumCh7.Size = new System.Drawing.Size(50, 12);
            this.lblMinimumCh7.TabIndex = 0;
            this.lblMinimumCh7.Text = "XXXXX";
            this.lblMinimumCh7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCursor2Ch7
            // 
            this.lblCursor2Ch7.AutoEllipsis = true;
            this.lblCursor2Ch7.ForeColor = System.Drawing.Color.White;
            this.lblCursor2Ch7.Location = new System.Drawing.Point(135, 188);
            this.lblCursor2Ch7.Name = "lblCursor2Ch7";
            this.lblCursor2Ch7.Size = new System.Drawing.Size(50, 12);
            this.lblCursor2Ch7.TabIndex = 0;
            this.lblCursor2Ch7.Text = "XXXXX";
            this.lblCursor2Ch7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblMaximumCh7
            // 
            this.lblMaximumCh7.AutoEllipsis = true;
            this.lblMaximumCh7.ForeColor = System.Drawing.Color.White;
            this.lblMaximumCh7.Location = new System.Drawing.Point(182, 188);
            this.lblMaximumCh7.Name = "lblMaximumCh7";
            this.lblMaximumCh7.Size = new System.Drawing.Size(50, 12);
            this.lblMaximumCh7.TabIndex = 0;
            this.lblMaximumCh7.Text = "XXXXX";
            this.lblMaximumCh7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCursor1Ch7
            // 
            this.lblCursor1Ch7.AutoEllipsis = true;
            this.lblCursor1Ch7.ForeColor = System.Drawing.Color.White;
            this.lblCursor1Ch7.Location = new System.Drawing.Point(88, 188);
            this.lblCursor1Ch7.Name = "lblCursor1Ch7";
            this.lblCursor1Ch7.Size = new System.Drawing.Size(50, 12);
            this.lblCursor1Ch7.TabIndex = 0;
            this.lblCursor1Ch7.Text = "XXXXX";
            this.lblCursor1Ch7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCursor0Ch7
            // 
            this.lblCursor0Ch7.AutoEllipsis = true;
            this.lblCursor0Ch7.ForeColor = System.Drawing.Color.White;
            this.lblCursor0Ch7.Location = new System.Drawing.Point(41, 188);
            this.lblCursor0Ch7.Name = "lblCursor0Ch7";
            this.lblCursor0Ch7.Size = new System.Drawing.Size(50, 12);
            this.lblCursor0Ch7.TabIndex = 0;
            this.lblCursor0Ch7.Text = "XXXXX";
            this.lblCursor0Ch7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCh7
            // 
            this.lblCh7.AutoSize = true;
            this.lblCh7.ForeColor = System.Drawing.Color.White;
            this.lblCh7.Location = new System.Drawing.Point(3, 188);
            this.lblCh7.Name = "lblCh7";
            this.lblCh7.Size = new System.Drawing.Size(25, 12);
            this.lblCh7.TabIndex = 0;
            this.lblCh7.Text = "Ch7";
            // 
            // lblMinimumCh3
            // 
            this.lblMinimumCh3.AutoEllipsis = true;
            this.lblMinimumCh3.ForeColor = System.Drawing.Color.White;
            this.lblMinimumCh3.Location = new System.Drawing.Point(229, 132);
            this.lblMinimumCh3.Name = "lblMinimumCh3";
            this.lblMinimumCh3.Size = new System.Drawing.Size(50, 12);
            this.lblMinimumCh3.TabIndex = 0;
            this.lblMinimumCh3.Text = "XXXXX";
            this.lblMinimumCh3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCursor2Ch3
            // 
            this.lblCursor2Ch3.AutoEllipsis = true;
            this.lblCursor2Ch3.ForeColor = System.Drawing.Color.White;
            this.lblCursor2Ch3.Location = new System.Drawing.Point(135, 132);
            this.lblCursor2Ch3.Name = "lblCursor2Ch3";
            this.lblCursor2Ch3.Size = new System.Drawing.Size(50, 12);
            this.lblCursor2Ch3.TabIndex = 0;
            this.lblCursor2Ch3.Text = "XXXXX";
            this.lblCursor2Ch3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblMaximumCh3
            // 
            this.lblMaximumCh3.AutoEllipsis = true;
            this.lblMaximumCh3.ForeColor = System.Drawing.Color.White;
            this.lblMaximumCh3.Location = new System.Drawing.Point(182, 132);
            this.lblMaximumCh3.Name = "lblMaximumCh3";
            this.lblMaximumCh3.Size = new System.Drawing.Size(50, 12);
            this.lblMaximumCh3.TabIndex = 0;
            this.lblMaximumCh3.Text = "XXXXX";
            this.lblMaximumCh3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCursor1Ch3
            // 
            this.lblCursor1Ch3.AutoEllipsis = true;
            this.lblCursor1Ch3.ForeColor = System.Drawing.Color.White;
            this.lblCursor1Ch3.Location = new System.Drawing.Point(88, 132);
            this.lblCursor1Ch3.Name = "lblCursor1Ch3";
            this.lblCursor1Ch3.Size = new System.Drawing.Size(50, 12);
            this.lblCursor1Ch3.TabIndex = 0;
            this.lblCursor1Ch3.Text = "XXXXX";
            this.lblCursor1Ch3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCursor0Ch3
            // 
            this.lblCursor0Ch3.AutoEllipsis = true;
            this.lblCursor0Ch3.ForeColor = System.Drawing.Color.White;
            this.lblCursor0Ch3.Location = new System.Drawing.Point(41, 132);
            this.lblCursor0Ch3.Name = "lblCursor0Ch3";
            this.lblCursor0Ch3.Size = new System.Drawing.Size(50, 12);
            this.lblCursor0Ch3.TabIndex = 0;
            this.lblCursor0Ch3.Text = "XXXXX";
            this.lblCursor0Ch3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCh3
            // 
            this.lblCh3.AutoSize = true;
            this.lblCh3.ForeColor = System.Drawing.Color.White;
            this.lblCh3.Location = new System.Drawing.Point(3, 132);
            this.lblCh3.Name = "lblCh3";
            this.lblCh3.Size = new System.Drawing.Size(25, 12);
            this.lblCh3.TabIndex = 0;
            this.lblCh3.Text = "Ch3";
            // 
            // lblMinimumCh6
            // 
            this.lblMinimumCh6.AutoEllipsis = true;
            this.lblMinimumCh6.ForeColor = System.Drawing.Color.White;
            this.lblMinimumCh6.Location = new System.Drawing.Point(229, 174);
            this.lblMinimumCh6.Name = "lblMinimumCh6";
            this.lblMinimumCh6.Size = new System.Drawing.Size(50, 12);
            this.lblMinimumCh6.TabIndex = 0;
            this.lblMinimumCh6.Text = "XXXXX";
            this.lblMinimumCh6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCursor2Ch6
            // 
            this.lblCursor2Ch6.AutoEllipsis = true;
            this.lblCursor2Ch6.ForeColor = System.Drawing.Color.White;
            this.lblCursor2Ch6.Location = new System.Drawing.Point(135, 174);
            this.lblCursor2Ch6.Name = "lblCursor2Ch6";
            this.lblCursor2Ch6.Size = new System.Drawing.Size(50, 12);
            this.lblCursor2Ch6.TabIndex = 0;
            this.lblCursor2Ch6.Text = "XXXXX";
            this.lblCursor2Ch6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblMaximumCh6
            // 
            this.lblMaximumCh6.AutoEllipsis = true;
            this.lblMaximumCh6.ForeColor = System.Drawing.Color.White;
            this.lblMaximumCh6.Location = new System.Drawing.Point(182, 174);
            this.lblMaximumCh6.Name = "lblMaximumCh6";
            this.lblMaximumCh6.Size = new System.Drawing.Size(50, 12);
            this.lblMaximumCh6.TabIndex = 0;
            this.lblMaximumCh6.Text = "XXXXX";
            this.lblMaximumCh6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCursor1Ch6
            // 
            this.lblCursor1Ch6.AutoEllipsis = true;
            this.lblCursor1Ch6.ForeColor = System.Drawing.Color.White;
            this.lblCursor1Ch6.Location = new System.Drawing.Point(88, 174);
            this.lblCursor1Ch6.Name = "lblCursor1Ch6";
            this.lblCursor1Ch6.Size = new System.Drawing.Size(50, 12);
            this.lblCursor1Ch6.TabIndex = 0;
            this.lblCursor1Ch6.Text = "XXXXX";
            this.lblCursor1Ch6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCursor0Ch6
            // 
            this.lblCursor0Ch6.AutoEllipsis = true;
            this.lblCursor0Ch6.ForeColor = System.Drawing.Color.White;
            this.lblCursor0Ch6.Location = new System.Drawing.Point(41, 174);
            this.lblCursor0Ch6.Name = "lblCursor0Ch6";
            this.lblCursor0Ch6.Size = new System.Drawing.Size(50, 12);
            this.lblCursor0Ch6.TabIndex = 0;
            this.lblCursor0Ch6.Text = "XXXXX";
            this.lblCursor0Ch6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCh6
            // 
            this.lblCh6.AutoSize = true;
            this.lblCh6.ForeColor = System.Drawing.Color.White;
            this.lblCh6.Location = new System.Drawing.Point(3, 174);
            this.lblCh6.Name = "lblCh6";
            this.lblCh6.Size = new System.Drawing.Size(25, 12);
            this.lblCh6.TabIndex = 0;
            this.lblCh6.Text = "Ch6";
            // 
            // lblMinimumCh2
            // 
            this.lblMinimumCh2.AutoEllipsis = true;
            this.lblMinimumCh2.ForeColor = System.Drawing.Color.White;
            this.lblMinimumCh2.Location = new System.Drawing.Point(229, 118);
            this.lblMinimumCh2.Name = "lblMinimumCh2";
            this.lblMinimumCh2.Size = new System.Drawing.Size(50, 12);
            this.lblMinimumCh2.TabIndex = 0;
            this.lblMinimumCh2.Text = "XXXXX";
            this.lblMinimumCh2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCursor2Ch2
            // 
            this.lblCursor2Ch2.AutoEllipsis = true;
            this.lblCursor2Ch2.ForeColor = System.Drawing.Color.White;
            this.lblCursor2Ch2.Location = new System.Drawing.Point(135, 118);
            this.lblCursor2Ch2.Name = "lblCursor2Ch2";
            this.lblCursor2Ch2.Size = new System.Drawing.Size(50, 12);
            this.lblCursor2Ch2.TabIndex = 0;
            this.lblCursor2Ch2.Text = "XXXXX";
            this.lblCursor2Ch2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblMaximumCh2
            // 
            this.lblMaximumCh2.AutoEllipsis = true;
            this.lblMaximumCh2.ForeColor = System.Drawing.Color.White;
            this.lblMaximumCh2.Location = new System.Drawing.Point(182, 118);
            this.lblMaximumCh2.Name = "lblMaximumCh2";
            this.lblMaximumCh2.Size = new System.Drawing.Size(50, 12);
            this.lblMaximumCh2.TabIndex = 0;
            this.lblMaximumCh2.Text = "XXXXX";
            this.lblMaximumCh2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCursor1Ch2
            // 
            this.lblCursor1Ch2.AutoEllipsis = true;
            this.lblCursor1Ch2.ForeColor = System.Drawing.Color.White;
            this.lblCursor1Ch2.Location = new System.Drawing.Point(88, 118);
            this.lblCursor1Ch2.Name = "lblCursor1Ch2";
            this.lblCursor1Ch2.Size = new System.Drawing.Size(50, 12);
            this.lblCursor1Ch2.TabIndex = 0;
            this.lblCursor1Ch2.Text = "XXXXX";
            this.lblCursor1Ch2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCursor0Ch2
            // 
            this.lblCursor0Ch2.AutoEllipsis = true;
            this.lblCursor0Ch2.ForeColor = System.Drawing.Color.White;
            this.lblCursor0Ch2.Location = new System.Drawing.Point(41, 118);
            this.lblCursor0Ch2.Name = "lblCursor0Ch2";
            this.lblCursor0Ch2.Size = new System.Drawing.Size(50, 12);
            this.lblCursor0Ch2.TabIndex = 0;
            this.lblCursor0Ch2.Text = "XXXXX";
            this.lblCursor0Ch2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCh2
            // 
            this.lblCh2.AutoSize = true;
            this.lblCh2.ForeColor = System.Drawing.Color.White;
            this.lblCh2.Location = new System.Drawing.Point(3, 118);
            this.lblCh2.Name = "lblCh2";
            this.lblCh2.Size = new System.Drawing.Size(25, 12);
            this.lblCh2.TabIndex = 0;
            this.lblCh2.Text = "Ch2";
            // 
            // lblMinimumCh5
            // 
            this.lblMinimumCh5.AutoEllipsis = true;
            this.lblMinimumCh5.ForeColor = System.Drawing.Color.White;
            this.lblMinimumCh5.Location = new System.Drawing.Point(229, 160);
            this.lblMinimumCh5.Name = "lblMinimumCh5";
            this.lblMinimumCh5.Size = new System.Drawing.Size(50, 12);
            this.lblMinimumCh5.TabIndex = 0;
            this.lblMinimumCh5.Text = "XXXXX";
            this.lblMinimumCh5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCursor2Ch5
            // 
            this.lblCursor2Ch5.AutoEllipsis = true;
            this.lblCursor2Ch5.ForeColor = System.Drawing.Color.White;
            this.lblCursor2Ch5.Location = new System.Drawing.Point(135, 160);
            this.lblCursor2Ch5.Name = "lblCursor2Ch5";
            this.lblCursor2Ch5.Size = new System.Drawing.Size(50, 12);
            this.lblCursor2Ch5.TabIndex = 0;
            this.lblCursor2Ch5.Text = "XXXXX";
            this.lblCursor2Ch5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblMaximumCh5
            // 
            this.lblMaximumCh5.AutoEllipsis = true;
            this.lblMaximumCh5.ForeColor = System.Drawing.Color.White;
            this.lblMaximumCh5.Location = new System.Drawing.Point(182, 160);
            this.lblMaximumCh5.Name = "lblMaximumCh5";
            this.lblMaximumCh5.Size = new System.Drawing.Size(50, 12);
            this.lblMaximumCh5.TabIndex = 0;
            this.lblMaximumCh5.Text = "XXXXX";
            this.lblMaximumCh5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCursor1Ch5
            // 
            this.lblCursor1Ch5.AutoEllipsis = true;
            this.lblCursor1Ch5.ForeColor = System.Drawing.Color.White;
            this.lblCursor1Ch5.Location = new System.Drawing.Point(88, 160);
            this.lblCursor1Ch5.Name = "lblCursor1Ch5";
            this.lblCursor1Ch5.Size = new System.Drawing.Size(50, 12);
            this.lblCursor1Ch5.TabIndex = 0;
            this.lblCursor1Ch5.Text = "XXXXX";
            this.lblCursor1Ch5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCursor0Ch5
            // 
            this.lblCursor0Ch5.AutoEllipsis = true;
            this.lblCursor0Ch5.ForeColor = System.Drawing.Color.White;
            this.lblCursor0Ch5.Location = new System.Drawing.Point(41, 160);
            this.lblCursor0Ch5.Name = "lblCursor0Ch5";
            this.lblCursor0Ch5.Size = new System.Drawing.Size(50, 12);
            this.lblCursor0Ch5.TabIndex = 0;
            this.lblCursor0Ch5.Text = "XXXXX";
            this.lblCursor0Ch5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCh5
            // 
            this.lblCh5.AutoSize = true;
            this.lblCh5.ForeColor = System.Drawing.Color.White;
            this.lblCh5.Location = new System.Drawing.Point(3, 160);
            this.lblCh5.Name = "lblCh5";
            this.lblCh5.Size = new System.Drawing.Size(25, 12);
            this.lblCh5.TabIndex = 0;
            this.lblCh5.Text = "Ch5";
            // 
            // lblMinimumCh1
            // 
            this.lblMinimumCh1.AutoEllipsis = true;
            this.lblMinimumCh1.ForeColor = System.Drawing.Color.White;
            this.lblMinimumCh1.Location = new System.Drawing.Point(229, 104);
            this.lblMinimumCh1.Name = "lblMinimumCh1";
            this.lblMinimumCh1.Size = new System.Drawing.Size(50, 12);
            this.lblMinimumCh1.TabIndex = 0;
            this.lblMinimumCh1.Text = "XXXXX";
            this.lblMinimumCh1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCursor2Ch1
            // 
            this.lblCursor2Ch1.AutoEllipsis = true;
            this.lblCursor2Ch1.ForeColor = System.Drawing.Color.White;
            this.lblCursor2Ch1.Location = new System.Drawing.Point(135, 104);
            this.lblCursor2Ch1.Name = "lblCursor2Ch1";
            this.lblCursor2Ch1.Size = new System.Drawing.Size(50, 12);
            this.lblCursor2Ch1.TabIndex = 0;
            this.lblCursor2Ch1.Text = "XXXXX";
            this.lblCursor2Ch1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblMaximumCh1
            // 
            this.lblMaximumCh1.AutoEllipsis = true;
            this.lblMaximumCh1.ForeColor = System.Drawing.Color.White;
            this.lblMaximumCh1.Location = new System.Drawing.Point(182, 104);
            this.lblMaximumCh1.Name = "lblMaximumCh1";
            this.lblMaximumCh1.Size = new System.Drawing.Size(50, 12);
            this.lblMaximumCh1.TabIndex = 0;
            this.lblMaximumCh1.Text = "XXXXX";
            this.lblMaximumCh1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCursor1Ch1
            // 
            this.lblCursor1Ch1.AutoEllipsis = true;
            this.lblCursor1Ch1.ForeColor = System.Drawing.Color.White;
            this.lblCursor1Ch1.Location = new System.Drawing.Point(88, 104);
            this.lblCursor1Ch1.Name = "lblCursor1Ch1";
            this.lblCursor1Ch1.Size = new System.Drawing.Size(50, 12);
            this.lblCursor1Ch1.TabIndex = 0;
            this.lblCursor1Ch1.Text = "XXXXX";
            this.lblCursor1Ch1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCursor0Ch1
            // 
            this.lblCursor0Ch1.AutoEllipsis = true;
            this.lblCursor0Ch1.ForeColor = System.Drawing.Color.White;
            this.lblCursor0Ch1.Location = new System.Drawing.Point(41, 104);
            this.lblCursor0Ch1.Name = "lblCursor0Ch1";
            this.lblCursor0Ch1.Size = new System.Drawing.Size(50, 12);
            this.lblCursor0Ch1.TabIndex = 0;
            this.lblCursor0Ch1.Text = "XXXXX";
            this.lblCursor0Ch1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCh1
            // 
            this.lblCh1.AutoSize = true;
            this.lblCh1.ForeColor = System.Drawing.Color.White;
            this.lblCh1.Location = new System.Drawing.Point(3, 104);
            this.lblCh1.Name = "lblCh1";
            this.lblCh1.Size = new System.Drawing.Size(25, 12);
            this.lblCh1.TabIndex = 0;
            this.lblCh1.Text = "Ch1";
            // 
            // lblMinimumCh4
            // 
            this.lblMinimumCh4.AutoEllipsis = true;
            this.lblMinimumCh4.ForeColor = System.Drawing.Color.White;
            this.lblMinimumCh4.Location = new System.Drawing.Point(229, 146);
            this.lblMinimumCh4.Name = "lblMinimumCh4";
            this.lblMinimumCh4.Size = new System.Drawing.Size(50, 12);
            this.lblMinimumCh4.TabIndex = 0;
            this.lblMinimumCh4.Text = "XXXXX";
            this.lblMinimumCh4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCursor2Ch4
            // 
            this.lblCursor2Ch4.AutoEllipsis = true;
            this.lblCursor2Ch4.ForeColor = System.Drawing.Color.White;
            this.lblCursor2Ch4.Location = new System.Drawing.Point(135, 146);
            this.lblCursor2Ch4.Name = "lblCursor2Ch4";
            this.lblCursor2Ch4.Size = new System.Drawing.Size(50, 12);
            this.lblCursor2Ch4.TabIndex = 0;
            this.lblCursor2Ch4.Text = "XXXXX";
            this.lblCursor2Ch4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblMaximumCh4
            // 
            this.lblMaximumCh4.AutoEllipsis = true;
            this.lblMaximumCh4.ForeColor = System.Drawing.Color.White;
            this.lblMaximumCh4.Location = new System.Drawing.Point(182, 146);
            this.lblMaximumCh4.Name = "lblMaximumCh4";
            this.lblMaximumCh4.Size = new System.Drawing.Size(50, 12);
            this.lblMaximumCh4.TabIndex = 0;
            this.lblMaximumCh4.Text = "XXXXX";
            this.lblMaximumCh4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCursor1Ch4
            // 
            this.lblCursor1Ch4.AutoEllipsis = true;
            this.lblCursor1Ch4.ForeColor = System.Drawing.Color.White;
            this.lblCursor1Ch4.Location = new System.Drawing.Point(88, 146);
            this.lblCursor1Ch4.Name = "lblCursor1Ch4";
            this.lblCursor1Ch4.Size = new System.Drawing.Size(50, 12);
            this.lblCursor1Ch4.TabIndex = 0;
            this.lblCursor1Ch4.Text = "XXXXX";
            this.lblCursor1Ch4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCursor0Ch4
            // 
            this.lblCursor0Ch4.AutoEllipsis = true;
            this.lblCursor0Ch4.ForeColor = System.Drawing.Color.White;
            this.lblCursor0Ch4.Location = new System.Drawing.Point(41, 146);
            this.lblCursor0Ch4.Name = "lblCursor0Ch4";
            this.lblCursor0Ch4.Size = new System.Drawing.Size(50, 12);
            this.lblCursor0Ch4.TabIndex = 0;
            this.lblCursor0Ch4.Text = "XXXXX";
            this.lblCursor0Ch4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCh4
            // 
            this.lblCh4.AutoSize = true;
            this.lblCh4.ForeColor = System.Drawing.Color.White;
            this.lblCh4.Location = new System.Drawing.Point(3, 146);
            this.lblCh4.Name = "lblCh4";
            this.lblCh4.Size = new System.Drawing.Size(25, 12);
            this.lblCh4.TabIndex = 0;
            this.lblCh4.Text = "Ch4";
            // 
            // lblMinimum
            // 
            this.lblMinimum.AutoEllipsis = true;
            this.lblMinimum.ForeColor = System.Drawing.Color.White;
            this.lblMinimum.Location = new System.Drawing.Point(227, 66);
            this.lblMinimum.Name = "lblMinimum";
            this.lblMinimum.Size = new System.Drawing.Size(50, 12);
            this.lblMinimum.TabIndex = 0;
            this.lblMinimum.Text = "最小";
            this.lblMinimum.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCursor2
            // 
            this.lblCursor2.AutoEllipsis = true;
            this.lblCursor2.ForeColor = System.Drawing.Color.Magenta;
            this.lblCursor2.Location = new System.Drawing.Point(135, 51);
            this.lblCursor2.Name = "lblCursor2";
            this.lblCursor2.Size = new System.Drawing.Size(50, 12);
            this.lblCursor2.TabIndex = 0;
            this.lblCursor2.Text = "ｶｰｿﾙ2";
            this.lblCursor2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblMinimumCh0
            // 
            this.lblMinimumCh0.AutoEllipsis = true;
            this.lblMinimumCh0.ForeColor = System.Drawing.Color.White;
            this.lblMinimumCh0.Location = new System.Drawing.Point(229, 90);
            this.lblMinimumCh0.Name = "lblMinimumCh0";
            this.lblMinimumCh0.Size = new System.Drawing.Size(50, 12);
            this.lblMinimumCh0.TabIndex = 0;
            this.lblMinimumCh0.Text = "XXXXX";
            this.lblMinimumCh0.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCursor2Time
            // 
            this.lblCursor2Time.AutoEllipsis = true;
            this.lblCursor2Time.ForeColor = System.Drawing.Color.Magenta;
            this.lblCursor2Time.Location = new System.Drawing.Point(135, 67);
            this.lblCursor2Time.Name = "lblCursor2Time";
            this.lblCursor2Time.Size = new System.Drawing.Size(50, 12);
            this.lblCursor2Time.TabIndex = 0;
            this.lblCursor2Time.Text = "XXXXX";
            this.lblCursor2Time.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCursor2Ch0
            // 
            this.lblCursor2Ch0.AutoEllipsis = true;
            this.lblCursor2Ch0.ForeColor = System.Drawing.Color.White;
            this.lblCursor2Ch0.Location = new System.Drawing.Point(135, 90);
            this.lblCursor2Ch0.Name = "lblCursor2Ch0";
            this.lblCursor2Ch0.Size = new System.Drawing.Size(50, 12);
            this.lblCursor2Ch0.TabIndex = 0;
            this.lblCursor2Ch0.Text = "XXXXX";
            this.lblCursor2Ch0.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblMaximum
            // 
            this.lblMaximum.AutoEllipsis = true;
            this.lblMaximum.ForeColor = System.Drawing.Color.White;
            this.lblMaximum.Location = new System.Drawing.Point(180, 66);
            this.lblMaximum.Name = "lblMaximum";
            this.lblMaximum.Size = new System.Drawing.Size(50, 12);
            this.lblMaximum.TabIndex = 0;
            this.lblMaximum.Text = "最大";
            this.lblMaximum.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCursor1Time
            // 
            this.lblCursor1Time.AutoEllipsis = true;
            this.lblCursor1Time.ForeColor = System.Drawing.Color.Red;
            this.lblCursor1Time.Location = new System.Drawing.Point(88, 67);
            this.lblCursor1Time.Name = "lblCursor1Time";
            this.lblCursor1Time.Size = new System.Drawing.Size(50, 12);
            this.lblCursor1Time.TabIndex = 0;
            this.lblCursor1Time.Text = "XXXXX";
            this.lblCursor1Time.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblMaximumCh0
            // 
            this.lblMaximumCh0.AutoEllipsis = true;
            this.lblMaximumCh0.ForeColor = System.Drawing.Color.White;
            this.lblMaximumCh0.Location = new System.Drawing.Point(182, 90);
            this.lblMaximumCh0.Name = "lblMaximumCh0";
            this.lblMaximumCh0.Size = new System.Drawing.Size(50, 12);
            this.lblMaximumCh0.TabIndex = 0;
            this.lblMaximumCh0.Text = "XXXXX";
            this.lblMaximumCh0.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCursor1
            // 
            this.lblCursor1.AutoEllipsis = true;
            this.lblCursor1.ForeColor = System.Drawing.Color.Red;
            this.lblCursor1.Location = new System.Drawing.Point(88, 51);
            this.lblCursor1.Name = "lblCursor1";
            this.lblCursor1.Size = new System.Drawing.Size(50, 12);
            this.lblCursor1.TabIndex = 0;
            this.lblCursor1.Text = "ｶｰｿﾙ1";
            this.lblCursor1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCursor1Ch0
            // 
            this.lblCursor1Ch0.AutoEllipsis = true;
            this.lblCursor1Ch0.ForeColor = System.Drawing.Color.White;
            this.lblCursor1Ch0.Location = new System.Drawing.Point(88, 90);
            this.lblCursor1Ch0.Name = "lblCursor1Ch0";
            this.lblCursor1Ch0.Size = new System.Drawing.Size(50, 12);
            this.lblCursor1Ch0.TabIndex = 0;
            this.lblCursor1Ch0.Text = "XXXXX";
            this.lblCursor1Ch0.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCursor0Time
            // 
            this.lblCursor0Time.AutoEllipsis = true;
            this.lblCursor0Time.ForeColor = System.Drawing.Color.White;
            this.lblCursor0Time.Location = new System.Drawing.Point(41, 67);
            this.lblCursor0Time.Name = "lblCursor0Time";
            this.lblCursor0Time.Size = new System.Drawing.Size(50, 12);
            this.lblCursor0Time.TabIndex = 0;
            this.lblCursor0Time.Text = "XXXXX";
            this.lblCursor0Time.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCursor0
            // 
            this.lblCursor0.AutoEllipsis = true;
            this.lblCursor0.ForeColor = System.Drawing.Color.White;
            this.lblCursor0.Location = new System.Drawing.Point(41, 51);
            this.lblCursor0.Name = "lblCursor0";
            this.lblCursor0.Size = new System.Drawing.Size(50, 12);
            this.lblCursor0.TabIndex = 0;
            this.lblCursor0.Text = "ｶｰｿﾙ";
            this.lblCursor0.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.ForeColor = System.Drawing.Color.White;
            this.lblTime.Location = new System.Drawing.Point(3, 67);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(29, 12);
            this.lblTime.TabIndex = 0;
            this.lblTime.Text = "時刻";
            // 
            // lblCursor0Ch0
            // 
            this.lblCursor0Ch0.AutoEllipsis = true;
            this.lblCursor0Ch0.ForeColor = System.Drawing.Color.White;
            this.lblCursor0Ch0.Location = new System.Drawing.Point(41, 90);
            this.lblCursor0Ch0.Name = "lblCursor0Ch0";
            this.lblCursor0Ch0.Size = new System.Drawing.Size(50, 12);
            this.lblCursor0Ch0.TabIndex = 0;
            this.lblCursor0Ch0.Text = "XXXXX";
            this.lblCursor0Ch0.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCh0
            // 
            this.lblCh0.AutoSize = true;
            this.lblCh0.ForeColor = System.Drawing.Color.White;
            this.lblCh0.Location = new System.Drawing.Point(3, 90);
            this.lblCh0.Name = "lblCh0";
            this.lblCh0.Size = new System.Drawing.Size(25, 12);
            this.lblCh0.TabIndex = 0;
            this.lblCh0.Text = "Ch0";
            // 
            // splSplitter
            // 
            this.splSplitter.Location = new System.Drawing.Point(281, 31);
            this.splSplitter.Name = "splSplitter";
            this.splSplitter.Size = new System.Drawing.Size(3, 273);
            this.splSplitter.TabIndex = 6;
            this.splSplitter.TabStop = false;
            // 
            // scrlGraph
            // 
            this.scrlGraph.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.scrlGraph.Location = new System.Drawing.Point(284, 287);
            this.scrlGraph.Name = "scrlGraph";
            this.scrlGraph.Size = new System.Drawing.Size(701, 17);
            this.scrlGraph.TabIndex = 7;
            this.scrlGraph.ValueChanged += new System.EventHandler(this.scrlGraph_ValueChanged);
            // 
            // toolitemCompariLine
            // 
            this.toolitemCompariLine.CheckOnClick = true;
            this.toolitemCompariLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolitemCompariLine.Image = global::LogMaster.Properties.Resources.ＧｒａｐｈCompari;
            this.toolitemCompariLine.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolitemCompariLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolitemCompariLine.Name = "toolitemCompariLine";
            this.toolitemCompariLine.Size = new System.Drawing.Size(28, 28);
            this.toolitemCompariLine.Text = "比較ライン表示";
            this.toolitemCompariLine.CheckedChanged += new System.EventHandler(this.toolitemCompariLine_CheckedChanged);
            // 
            // lblCursor2Compari
            // 
            this.lblCursor2Compari.AutoEllipsis = true;
            this.lblCursor2Compari.ForeColor = System.Drawing.Color.White;
            this.lblCursor2Compari.Location = new System.Drawing.Point(135, 237);
            this.lblCursor2Compari.Name = "lblCursor2Compari";
            this.lblCursor2Compari.Size = new System.Drawing.Size(50, 12);
            this.lblCursor2Compari.TabIndex = 27;
            this.lblCursor2Compari.Text = "XXXXX";
            this.lblCursor2Compari.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCompariLine
            // 
            this.lblCompariLine.AutoSize = true;
            this.lblCompariLine.ForeColor = System.Drawing.Color.White;
            this.lblCompariLine.Location = new System.Drawing.Point(3, 237);
            this.lblCompariLine.Name = "lblCompariLine";
            this.lblCompariLine.Size = new System.Drawing.Size(50, 12);
            this.lblCompariLine.TabIndex = 26;
            this.lblCompariLine.Text = "比較ﾗｲﾝ";
            // 
            // lblCursor1Compari
            // 
            this.lblCursor1Compari.AutoEllipsis = true;
            this.lblCursor1Compari.ForeColor = System.Drawing.Color.Red;
            this.lblCursor1Compari.Location = new System.Drawing.Point(88, 237);
            this.lblCursor1Compari.Name = "lblCursor1Compari";
            this.lblCursor1Compari.Size = new System.Drawing.Size(50, 12);
            this.lblCursor1Compari.TabIndex = 25;
            this.lblCursor1Compari.Text = "XXXXX";
            this.lblCursor1Compari.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCursor0Compari
            // 
            this.lblCursor0Compari.AutoEllipsis = true;
            this.lblCursor0Compari.ForeColor = System.Drawing.Color.White;
            this.lblCursor0Compari.Location = new System.Drawing.Point(41, 237);
            this.lblCursor0Compari.Name = "lblCursor0Compari";
            this.lblCursor0Compari.Size = new System.Drawing.Size(50, 12);
            this.lblCursor0Compari.TabIndex = 24;
            this.lblCursor0Compari.Text = "XXXXX";
            this.lblCursor0Compari.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FormLogDataGraph3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(985, 304);
            this.Controls.Add(this.scrlGraph);
            this.Controls.Add(this.picGraph);
            this.Controls.Add(this.splSplitter);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.toolFrame);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "FormLogDataGraph3";
            this.ShowIcon = false;
            this.Text = "比較グラフ２";
            this.Load += new System.EventHandler(this.FormLogDataGraph_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormLogDataGraph_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.picGraph)).EndInit();
            this.toolFrame.ResumeLayout(false);
            this.toolFrame.PerformLayout();
            this.pnlLeft.ResumeLayout(false);
            this.pnlLeft.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picGraph;
        private System.Windows.Forms.ToolStrip toolFrame;
        private System.Windows.Forms.ToolStripButton toolitemZoomOut;
        private System.Windows.Forms.ToolStripButton toolitemZoomIn;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Label lblCh0;
        private System.Windows.Forms.Label lblCursor0Ch7;
        private System.Windows.Forms.Label lblCh7;
        private System.Windows.Forms.Label lblCursor0Ch3;
        private System.Windows.Forms.Label lblCh3;
        private System.Windows.Forms.Label lblCursor0Ch6;
        private System.Windows.Forms.Label lblCh6;
        private System.Windows.Forms.Label lblCursor0Ch2;
        private System.Windows.Forms.Label lblCh2;
        private System.Windows.Forms.Label lblCursor0Ch5;
        private System.Windows.Forms.Label lblCh5;
        private System.Windows.Forms.Label lblCursor0Ch1;
        private System.Windows.Forms.Label lblCh1;
        private System.Windows.Forms.Label lblCursor0Ch4;
        private System.Windows.Forms.Label lblCh4;
        private System.Windows.Forms.Label lblCursor0Ch0;
        private System.Windows.Forms.Label lblCursor0;
        private System.Windows.Forms.Label lblCursor2Ch7;
        private System.Windows.Forms.Label lblCursor1Ch7;
        private System.Windows.Forms.Label lblCursor2Ch3;
        private System.Windows.Forms.Label lblCursor1Ch3;
        private System.Windows.Forms.Label lblCursor2Ch6;
        private System.Windows.Forms.Label lblCursor1Ch6;
        private System.Windows.Forms.Label lblCursor2Ch2;
        private System.Windows.Forms.Label lblCursor1Ch2;
        private System.Windows.Forms.Label lblCursor2Ch5;
        private System.Windows.Forms.Label lblCursor1Ch5;
        private System.Windows.Forms.Label lblCursor2Ch1;
        private System.Windows.Forms.Label lblCursor1Ch1;
        private System.Windows.Forms.Label lblCursor2Ch4;
        private System.Windows.Forms.Label lblCursor1Ch4;
        private System.Windows.Forms.Label lblCursor2;
        private System.Windows.Forms.Label lblCursor2Ch0;
        private System.Windows.Forms.Label lblCursor1;
        private System.Windows.Forms.Label lblCursor1Ch0;
        private System.Windows.Forms.Label lblCursor2Time;
        private System.Windows.Forms.Label lblCursor1Time;
        private System.Windows.Forms.Label lblCursor0Time;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Splitter splSplitter;
        private System.Windows.Forms.Label lblMinimumCh7;
        private System.Windows.Forms.Label lblMaximumCh7;
        private System.Windows.Forms.Label lblMinimumCh3;
        private System.Windows.Forms.Label lblMaximumCh3;
        private System.Windows.Forms.Label lblMinimumCh6;
        private System.Windows.Forms.Label lblMaximumCh6;
        private System.Windows.Forms.Label lblMinimumCh2;
        private System.Windows.Forms.Label lblMaximumCh2;
        private System.Windows.Forms.Label lblMinimumCh5;
        private System.Windows.Forms.Label lblMaximumCh5;
        private System.Windows.Forms.Label lblMinimumCh1;
        private System.Windows.Forms.Label lblMaximumCh1;
        private System.Windows.Forms.Label lblMinimumCh4;
        private System.Windows.Forms.Label lblMaximumCh4;
        private System.Windows.Forms.Label lblMinimum;
        private System.Windows.Forms.Label lblMinimumCh0;
        private System.Windows.Forms.Label lblMaximum;
        private System.Windows.Forms.Label lblMaximumCh0;
        private System.Windows.Forms.ToolStripLabel toolLblRecordIntervalLabel;
        private System.Windows.Forms.ToolStripButton toolitemMinMax;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label toolitemViewTime;
        private System.Windows.Forms.Label toolitemRecordedTime;
        private System.Windows.Forms.ToolStripTextBox toolLblData0_1;
        private System.Windows.Forms.ToolStripComboBox toolitemCmbName;
        private System.Windows.Forms.ToolStripComboBox toolitemCmbViewTimeSet;
        private System.Windows.Forms.ToolStripLabel toolLblViewTimeSetLabel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolLblData0_1Label;
        private System.Windows.Forms.ToolStripTextBox toolLblRecordInterval;
        public System.Windows.Forms.HScrollBar scrlGraph;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox2;
        private System.Windows.Forms.ToolStripLabel toolLblCursol0_1DiffTimeLabel;
        private System.Windows.Forms.ToolStripTextBox toolLblCursol0_1DiffTime;
        private System.Windows.Forms.ToolStripLabel toolLblCursol1_2DiffTimeLabel;
        private System.Windows.Forms.ToolStripTextBox toolLblCursol1_2DiffTime;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripButton toolitemCursorY;
        private System.Windows.Forms.Label lblCursorCurrentY;
        private System.Windows.Forms.Label lblCursor1Y;
        private System.Windows.Forms.Label lblCursorYName;
        private System.Windows.Forms.Label lblCursorYLabel;
        private System.Windows.Forms.Label lblCursorYDiff;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        public System.Windows.Forms.ToolStripButton toolitemSynchro;
        private System.Windows.Forms.ToolStripButton toolitemCompariLine;
        private System.Windows.Forms.Label lblCursor2Compari;
        private System.Windows.Forms.Label lblCompariLine;
        private System.Windows.Forms.Label lblCursor1Compari;
        private System.Windows.Forms.Label lblCursor0Compari;




    }
}
