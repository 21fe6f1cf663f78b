namespace LogMaster {
	partial class FormFrame {
		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFrame));
			this.menuFrame = new System.Windows.Forms.MenuStrip();
			this.menuitemFile = new System.Windows.Forms.ToolStripMenuItem();
			this.menuitemFileOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.menuitemFileOpen2 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuitemCompari1FileOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.menuitemCompari2FileOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.menuitemFileSaveAs = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemShortFileSaveAs = new System.Windows.Forms.ToolStripMenuItem();
			this.menuitemFileExport = new System.Windows.Forms.ToolStripMenuItem();
			this.menuitemFileExportCsv = new System.Windows.Forms.ToolStripMenuItem();
			this.menuitemFileExportFcon = new System.Windows.Forms.ToolStripMenuItem();
			this.menuitemExit = new System.Windows.Forms.ToolStripMenuItem();
			this.menuitemView = new System.Windows.Forms.ToolStripMenuItem();
			this.menuitemViewParameter = new System.Windows.Forms.ToolStripMenuItem();
			this.menuitemViewDump = new System.Windows.Forms.ToolStripMenuItem();
			this.menuitemViewGraph = new System.Windows.Forms.ToolStripMenuItem();
			this.menuitemViewMeter = new System.Windows.Forms.ToolStripMenuItem();
			this.menuitemViewGraphSetting = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuitemViewGraph2 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuitemViewGraph3 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuitemTransfer = new System.Windows.Forms.ToolStripMenuItem();
			this.menuitemReadLogData = new System.Windows.Forms.ToolStripMenuItem();
			this.menuitemWriteLogData = new System.Windows.Forms.ToolStripMenuItem();
			this.menuitemTool = new System.Windows.Forms.ToolStripMenuItem();
			this.menuitemSettingPortableLogger = new System.Windows.Forms.ToolStripMenuItem();
			this.menuitemVproEmulator = new System.Windows.Forms.ToolStripMenuItem();
			this.menuitemOption = new System.Windows.Forms.ToolStripMenuItem();
			this.menuitemDigitalFilter = new System.Windows.Forms.ToolStripMenuItem();
			this.menuitemDigitalFilterGravityXYZ = new System.Windows.Forms.ToolStripMenuItem();
			this.menuitemWindow = new System.Windows.Forms.ToolStripMenuItem();
			this.menuitemWindowTileHorizontal = new System.Windows.Forms.ToolStripMenuItem();
			this.menuitemWindowTileVertical = new System.Windows.Forms.ToolStripMenuItem();
			this.menuitemWindowCascade = new System.Windows.Forms.ToolStripMenuItem();
			this.menuitemHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.menuitemVersion = new System.Windows.Forms.ToolStripMenuItem();
			this.toolFrame = new System.Windows.Forms.ToolStrip();
			this.toolitemFileOpen = new System.Windows.Forms.ToolStripButton();
			this.toolitemFileSaveAs = new System.Windows.Forms.ToolStripButton();
			this.toolitemSep0 = new System.Windows.Forms.ToolStripSeparator();
			this.toolitemReadLogData = new System.Windows.Forms.ToolStripButton();
			this.toolitemWriteLogData = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolitemSettingPortableLogger = new System.Windows.Forms.ToolStripButton();
			this.toolitemViewParameter = new System.Windows.Forms.ToolStripButton();
			this.toolitemSep1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolitemViewGraphSetting = new System.Windows.Forms.ToolStripButton();
			this.toolitemViewDump = new System.Windows.Forms.ToolStripButton();
			this.toolitemViewGraph = new System.Windows.Forms.ToolStripButton();
			this.toolitemViewMeter = new System.Windows.Forms.ToolStripButton();
			this.toolitemViewMeterG = new System.Windows.Forms.ToolStripButton();
			this.toolitemSep2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolitemPlay = new System.Windows.Forms.ToolStripButton();
			this.toolitemFF = new System.Windows.Forms.ToolStripButton();
			this.toolitemSlow = new System.Windows.Forms.ToolStripButton();
			this.toolitemReplay = new System.Windows.Forms.ToolStripButton();
			this.toolitemPlaySpeed = new System.Windows.Forms.ToolStripTextBox();
			this.toolitemPlaySpeedLabel = new System.Windows.Forms.ToolStripLabel();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.menuFrame.SuspendLayout();
			this.toolFrame.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuFrame
			// 
			this.menuFrame.BackColor = System.Drawing.SystemColors.Control;
			this.menuFrame.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuitemFile,
            this.menuitemView,
            this.menuitemTransfer,
            this.menuitemTool,
            this.menuitemWindow,
            this.menuitemHelp});
			this.menuFrame.Location = new System.Drawing.Point(0, 0);
			this.menuFrame.MdiWindowListItem = this.menuitemWindow;
			this.menuFrame.Name = "menuFrame";
			this.menuFrame.Size = new System.Drawing.Size(774, 24);
			this.menuFrame.TabIndex = 1;
			this.menuFrame.Text = "menuStrip1";
			// 
			// menuitemFile
			// 
			this.menuitemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuitemFileOpen,
            this.menuitemFileOpen2,
            this.menuitemFileSaveAs,
            this.menuItemShortFileSaveAs,
            this.menuitemFileExport,
            this.menuitemExit});
			this.menuitemFile.Name = "menuitemFile";
			this.menuitemFile.Size = new System.Drawing.Size(66, 20);
			this.menuitemFile.Text = "ファイル(&F)";
			// 
			// menuitemFileOpen
			// 
			this.menuitemFileOpen.Image = global::LogMaster.Properties.Resources.FileOpen;
			this.menuitemFileOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.menuitemFileOpen.Name = "menuitemFileOpen";
			this.menuitemFileOpen.Size = new System.Drawing.Size(188, 30);
			this.menuitemFileOpen.Text = "ログファイルを開く(&O)...";
			this.menuitemFileOpen.Click += new System.EventHandler(this.menuitemFileOpen_Click);
			// 
			// menuitemFileOpen2
			// 
			this.menuitemFileOpen2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuitemCompari1FileOpen,
            this.menuitemCompari2FileOpen});
			this.menuitemFileOpen2.Name = "menuitemFileOpen2";
			this.menuitemFileOpen2.Size = new System.Drawing.Size(188, 30);
			this.menuitemFileOpen2.Text = "比較データーファイル";
			// 
			// menuitemCompari1FileOpen
			// 
			this.menuitemCompari1FileOpen.Name = "menuitemCompari1FileOpen";
			this.menuitemCompari1FileOpen.Size = new System.Drawing.Size(127, 22);
			this.menuitemCompari1FileOpen.Text = "比較グラフ１";
			this.menuitemCompari1FileOpen.Click += new System.EventHandler(this.menuitemCompari1FileOpen_Click);
			// 
			// menuitemCompari2FileOpen
			// 
			this.menuitemCompari2FileOpen.Name = "menuitemCompari2FileOpen";
			this.menuitemCompari2FileOpen.Size = new System.Drawing.Size(127, 22);
			this.menuitemCompari2FileOpen.Text = "比較グラフ２";
			this.menuitemCompari2FileOpen.Click += new System.EventHandler(this.menuitemCompari2FileOpen_Click);
			// 
			// menuitemFileSaveAs
			// 
			this.menuitemFileSaveAs.Image = global::LogMaster.Properties.Resources.FileSave;
			this.menuitemFileSaveAs.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.menuitemFileSaveAs.Name = "menuitemFileSaveAs";
			this.menuitemFileSaveAs.Size = new System.Drawing.Size(188, 30);
			this.menuitemFileSaveAs.Text = "名前を付けて保存(&A)...";
			this.menuitemFileSaveAs.Click += new System.EventHandler(this.menuitemFileSaveAs_Click);
			// 
			// menuItemShortFileSaveAs
			// 
			this.menuItemShortFileSaveAs.Name = "menuItemShortFileSaveAs";
			this.menuItemShortFileSaveAs.Size = new System.Drawing.Size(188, 30);
			this.menuItemShortFileSaveAs.Text = "データー抽出保存";
			this.menuItemShortFileSaveAs.Click += new System.EventHandler(this.menuItemShortFileSaveAs_Click);
			// 
			// menuitemFileExport
			// 
			this.menuitemFileExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuitemFileExportCsv,
            this.menuitemFileExportFcon});
			this.menuitemFileExport.Name = "menuitemFileExport";
			this.menuitemFileExport.Size = new System.Drawing.Size(188, 30);
			this.menuitemFileExport.Text = "エクスポート(&E)...";
			// 
			// menuitemFileExportCsv
			// 
			this.menuitemFileExportCsv.Name = "menuitemFileExportCsv";
			this.menuitemFileExportCsv.Size = new System.Drawing.Size(150, 22);
			this.menuitemFileExportCsv.Text = "CSV (Excel)";
			this.menuitemFileExportCsv.Click += new System.EventHandler(this.menuitemFileExportCsv_Click);
			// 
			// menuitemFileExportFcon
			// 
			this.menuitemFileExportFcon.Name = "menuitemFileExportFcon";
			this.menuitemFileExportFcon.Size = new System.Drawing.Size(150, 22);
			this.menuitemFileExportFcon.Text = "Fコン ログファイル";
			this.menuitemFileExportFcon.Click += new System.EventHandler(this.menuitemFileExportFcon_Click);
			// 
			// menuitemExit
			// 
			this.menuitemExit.Name = "menuitemExit";
			this.menuitemExit.Size = new System.Drawing.Size(188, 30);
			this.menuitemExit.Text = "終了(&X)";
			this.menuitemExit.Click += new System.EventHandler(this.menuitemExit_Click);
			// 
			// menuitemView
			// 
			this.menuitemView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuitemViewParameter,
            this.menuitemViewDump,
            this.menuitemViewGraph,
            this.menuitemViewMeter,
            this.menuitemViewGraphSetting,
            this.toolStripMenuItem4});
			this.menuitemView.Name = "menuitemView";
			this.menuitemView.Size = new System.Drawing.Size(57, 20);
			this.menuitemView.Text = "表示(&V)";
			// 
			// menuitemViewParameter
			// 
			this.menuitemViewParameter.Image = global::LogMaster.Properties.Resources.ViewParameter;
			this.menuitemViewParameter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.menuitemViewParameter.Name = "menuitemViewParameter";
			this.menuitemViewParameter.Size = new System.Drawing.Size(160, 30);
			this.menuitemViewParameter.Text = "パラメータ(&P)";
			this.menuitemViewParameter.Click += new System.EventHandler(this.menuitemViewParameter_Click);
			// 
			// menuitemViewDump
			// 
			this.menuitemViewDump.Image = global::LogMaster.Properties.Resources.ViewDump;
			this.menuitemViewDump.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.menuitemViewDump.Name = "menuitemViewDump";
			this.menuitemViewDump.Size = new System.Drawing.Size(160, 30);
			this.menuitemViewDump.Text = "ダンプ(&D)";
			this.menuitemViewDump.Click += new System.EventHandler(this.menuitemViewDump_Click);
			// 
			// menuitemViewGraph
			// 
			this.menuitemViewGraph.Image = global::LogMaster.Properties.Resources.ViewGraph;
			this.menuitemViewGraph.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.menuitemViewGraph.Name = "menuitemViewGraph";
			this.menuitemViewGraph.Size = new System.Drawing.Size(160, 30);
			this.menuitemViewGraph.Text = "グラフ(&G)";
			this.menuitemViewGraph.Click += new System.EventHandler(this.menuitemViewGraph_Click);
			// 
			// menuitemViewMeter
			// 
			this.menuitemViewMeter.Image = global::LogMaster.Properties.Resources.Meter;
			this.menuitemViewMeter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.menuitemViewMeter.Name = "menuitemViewMeter";
			this.menuitemViewMeter.Size = new System.Drawing.Size(160, 30);
			this.menuitemViewMeter.Text = "メーター(&M)";
			this.menuitemViewMeter.Click += new System.EventHandler(this.menuitemViewMeter_Click);
			// 
			// menuitemViewGraphSetting
			// 
			this.menuitemViewGraphSetting.Image = global::LogMaster.Properties.Resources.GraphSetting;
			this.menuitemViewGraphSetting.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.menuitemViewGraphSetting.Name = "menuitemViewGraphSetting";
			this.menuitemViewGraphSetting.Size = new System.Drawing.Size(160, 30);
			this.menuitemViewGraphSetting.Text = "グラフ設定(&S)";
			this.menuitemViewGraphSetting.Click += new System.EventHandler(this.menuitemViewGraphSetting_Click);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuitemViewGraph2,
            this.menuitemViewGraph3});
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(160, 30);
			this.toolStripMenuItem4.Text = "比較グラフ";
			// 
			// menuitemViewGraph2
			// 
			this.menuitemViewGraph2.Name = "menuitemViewGraph2";
			this.menuitemViewGraph2.Size = new System.Drawing.Size(127, 22);
			this.menuitemViewGraph2.Text = "比較グラフ１";
			this.menuitemViewGraph2.Click += new System.EventHandler(this.menuitemViewGraph2_Click);
			// 
			// menuitemViewGraph3
			// 
			this.menuitemViewGraph3.Name = "menuitemViewGraph3";
			this.menuitemViewGraph3.Size = new System.Drawing.Size(127, 22);
			this.menuitemViewGraph3.Text = "比較グラフ２";
			this.menuitemViewGraph3.Click += new System.EventHandler(this.menuitemViewGraph3_Click);
			// 
			// menuitemTransfer
			// 
			this.menuitemTransfer.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuitemReadLogData,
            this.menuitemWriteLogData});
			this.menuitemTransfer.Name = "menuitemTransfer";
			this.menuitemTransfer.Size = new System.Drawing.Size(56, 20);
			this.menuitemTransfer.Text = "転送(&T)";
			// 
			// menuitemReadLogData
			// 
			this.menuitemReadLogData.Image = global::LogMaster.Properties.Resources.ReadLogData;
			this.menuitemReadLogData.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.menuitemReadLogData.Name = "menuitemReadLogData";
			this.menuitemReadLogData.Size = new System.Drawing.Size(227, 30);
			this.menuitemReadLogData.Text = "PortableLogger -> PC へ転送";
			this.menuitemReadLogData.Click += new System.EventHandler(this.menuitemReadLogData_Click);
			// 
			// menuitemWriteLogData
			// 
			this.menuitemWriteLogData.Image = global::LogMaster.Properties.Resources.WriteLogData;
			this.menuitemWriteLogData.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.menuitemWriteLogData.Name = "menuitemWriteLogData";
			this.menuitemWriteLogData.Size = new System.Drawing.Size(227, 30);
			this.menuitemWriteLogData.Text = "PC -> PortableLogger へ転送";
			this.menuitemWriteLogData.Click += new System.EventHandler(this.menuitemWriteLogData_Click);
			// 
			// menuitemTool
			// 
			this.menuitemTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuitemSettingPortableLogger,
            this.menuitemVproEmulator,
            this.menuitemOption,
            this.menuitemDigitalFilter});
			this.menuitemTool.Name = "menuitemTool";
			this.menuitemTool.Size = new System.Drawing.Size(61, 20);
			this.menuitemTool.Text = "ツール(&T)";
			// 
			// menuitemSettingPortableLogger
			// 
			this.menuitemSettingPortableLogger.Image = global::LogMaster.Properties.Resources.SettingPortableLogger;
			this.menuitemSettingPortableLogger.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.menuitemSettingPortableLogger.Name = "menuitemSettingPortableLogger";
			this.menuitemSettingPortableLogger.Size = new System.Drawing.Size(194, 30);
			this.menuitemSettingPortableLogger.Text = "PortableLoggerの設定...";
			this.menuitemSettingPortableLogger.Click += new System.EventHandler(this.menuitemSettingPortableLogger_Click);
			// 
			// menuitemVproEmulator
			// 
			this.menuitemVproEmulator.Name = "menuitemVproEmulator";
			this.menuitemVproEmulator.Size = new System.Drawing.Size(194, 30);
			this.menuitemVproEmulator.Text = "Vproエミュレータ";
			this.menuitemVproEmulator.Click += new System.EventHandler(this.menuitemVproEmulator_Click);
			// 
			// menuitemOption
			// 
			this.menuitemOption.Name = "menuitemOption";
			this.menuitemOption.Size = new System.Drawing.Size(194, 30);
			this.menuitemOption.Text = "オプション(&O)...";
			this.menuitemOption.Click += new System.EventHandler(this.menuitemOption_Click);
			// 
			// menuitemDigitalFilter
			// 
			this.menuitemDigitalFilter.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuitemDigitalFilterGravityXYZ});
			this.menuitemDigitalFilter.Name = "menuitemDigitalFilter";
			this.menuitemDigitalFilter.Size = new System.Drawing.Size(194, 30);
			this.menuitemDigitalFilter.Text = "デジタルフィルター";
			// 
			// menuitemDigitalFilterGravityXYZ
			// 
			this.menuitemDigitalFilterGravityXYZ.Name = "menuitemDigitalFilterGravityXYZ";
			this.menuitemDigitalFilterGravityXYZ.Size = new System.Drawing.Size(152, 22);
			this.menuitemDigitalFilterGravityXYZ.Text = "重力X,Y,Z";
			this.menuitemDigitalFilterGravityXYZ.Click += new System.EventHandler(this.menuitemDigitalFilterGravityXYZ_Click);
			// 
			// menuitemWindow
			// 
			this.menuitemWindow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuitemWindowTileHorizontal,
            this.menuitemWindowTileVertical,
            this.menuitemWindowCascade});
			this.menuitemWindow.Name = "menuitemWindow";
			this.menuitemWindow.Size = new System.Drawing.Size(77, 20);
			this.menuitemWindow.Text = "ウィンドウ(&W)";
			// 
			// menuitemWindowTileHorizontal
			// 
			this.menuitemWindowTileHorizontal.Name = "menuitemWindowTileHorizontal";
			this.menuitemWindowTileHorizontal.Size = new System.Drawing.Size(174, 22);
			this.menuitemWindowTileHorizontal.Text = "上下に並べて表示(&V)";
			this.menuitemWindowTileHorizontal.Click += new System.EventHandler(this.menuitemWindowTileHorizontal_Click);
			// 
			// menuitemWindowTileVertical
			// 
			this.menuitemWindowTileVertical.Name = "menuitemWindowTileVertical";
			this.menuitemWindowTileVertical.Size = new System.Drawing.Size(174, 22);
			this.menuitemWindowTileVertical.Text = "左右に並べて表示(&O)";
			this.menuitemWindowTileVertical.Click += new System.EventHandler(this.menuitemWindowTileVertical_Click);
			// 
			// menuitemWindowCascade
			// 
			this.menuitemWindowCascade.Name = "menuitemWindowCascade";
			this.menuitemWindowCascade.Size = new System.Drawing.Size(174, 22);
			this.menuitemWindowCascade.Text = "重ねて表示(&C)";
			this.menuitemWindowCascade.Click += new System.EventHandler(this.menuitemWindowCascade_Click);
			// 
			// menuitemHelp
			// 
			this.menuitemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuitemVersion});
			this.menuitemHelp.Name = "menuitemHelp";
			this.menuitemHelp.Size = new System.Drawing.Size(62, 20);
			this.menuitemHelp.Text = "ヘルプ(&H)";
			// 
			// menuitemVersion
			// 
			this.menuitemVersion.Name = "menuitemVersion";
			this.menuitemVersion.Size = new System.Drawing.Size(161, 22);
			this.menuitemVersion.Text = "バージョン情報(&A)...";
			this.menuitemVersion.Click += new System.EventHandler(this.menuitemVersion_Click);
			// 
			// toolFrame
			// 
			this.toolFrame.BackColor = System.Drawing.SystemColors.ControlLight;
			this.toolFrame.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolitemFileOpen,
            this.toolitemFileSaveAs,
            this.toolitemSep0,
            this.toolitemReadLogData,
            this.toolitemWriteLogData,
            this.toolStripSeparator1,
            this.toolitemSettingPortableLogger,
            this.toolitemViewParameter,
            this.toolitemSep1,
            this.toolitemViewGraphSetting,
            this.toolitemViewDump,
            this.toolitemViewGraph,
            this.toolitemViewMeter,
            this.toolitemViewMeterG,
            this.toolitemSep2,
            this.toolitemPlay,
            this.toolitemFF,
            this.toolitemSlow,
            this.toolitemReplay,
            this.toolitemPlaySpeed,
            this.toolitemPlaySpeedLabel});
			this.toolFrame.Location = new System.Drawing.Point(0, 24);
			this.toolFrame.Name = "toolFrame";
			this.toolFrame.Size = new System.Drawing.Size(774, 31);
			this.toolFrame.TabIndex = 5;
			this.toolFrame.Text = "toolStrip1";
			// 
			// toolitemFileOpen
			// 
			this.toolitemFileOpen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.toolitemFileOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolitemFileOpen.Image = ((System.Drawing.Image)(resources.GetObject("toolitemFileOpen.Image")));
			this.toolitemFileOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolitemFileOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolitemFileOpen.Name = "toolitemFileOpen";
			this.toolitemFileOpen.Size = new System.Drawing.Size(28, 28);
			this.toolitemFileOpen.ToolTipText = "ログデーターを開く";
			this.toolitemFileOpen.Click += new System.EventHandler(this.toolitemFileOpen_Click);
			// 
			// toolitemFileSaveAs
			// 
			this.toolitemFileSaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolitemFileSaveAs.Image = global::LogMaster.Properties.Resources.FileSave;
			this.toolitemFileSaveAs.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolitemFileSaveAs.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolitemFileSaveAs.Name = "toolitemFileSaveAs";
			this.toolitemFileSaveAs.Size = new System.Drawing.Size(28, 28);
			this.toolitemFileSaveAs.ToolTipText = "ログデーターに\r\n名前を付けて保存";
			this.toolitemFileSaveAs.Click += new System.EventHandler(this.toolitemFileSaveAs_Click);
			// 
			// toolitemSep0
			// 
			this.toolitemSep0.ForeColor = System.Drawing.SystemColors.ControlText;
			this.toolitemSep0.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.toolitemSep0.Name = "toolitemSep0";
			this.toolitemSep0.Size = new System.Drawing.Size(6, 31);
			// 
			// toolitemReadLogData
			// 
			this.toolitemReadLogData.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolitemReadLogData.Image = global::LogMaster.Properties.Resources.ReadLogData;
			this.toolitemReadLogData.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolitemReadLogData.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolitemReadLogData.Name = "toolitemReadLogData";
			this.toolitemReadLogData.Size = new System.Drawing.Size(28, 28);
			this.toolitemReadLogData.ToolTipText = "ログデーター吸出し";
			this.toolitemReadLogData.Click += new System.EventHandler(this.toolitemReadLogData_Click);
			// 
			// toolitemWriteLogData
			// 
			this.toolitemWriteLogData.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolitemWriteLogData.Image = global::LogMaster.Properties.Resources.WriteLogData;
			this.toolitemWriteLogData.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolitemWriteLogData.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolitemWriteLogData.Name = "toolitemWriteLogData";
			this.toolitemWriteLogData.Size = new System.Drawing.Size(28, 28);
			this.toolitemWriteLogData.ToolTipText = "ログデーター本体に書込み";
			this.toolitemWriteLogData.Click += new System.EventHandler(this.toolitemWriteLogData_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
			// 
			// toolitemSettingPortableLogger
			// 
			this.toolitemSettingPortableLogger.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolitemSettingPortableLogger.Image = global::LogMaster.Properties.Resources.SettingPortableLogger;
			this.toolitemSettingPortableLogger.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolitemSettingPortableLogger.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolitemSettingPortableLogger.Name = "toolitemSettingPortableLogger";
			this.toolitemSettingPortableLogger.Size = new System.Drawing.Size(28, 28);
			this.toolitemSettingPortableLogger.ToolTipText = "本体設定";
			this.toolitemSettingPortableLogger.Click += new System.EventHandler(this.toolitemSettingPortableLogger_Click);
			// 
			// toolitemViewParameter
			// 
			this.toolitemViewParameter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolitemViewParameter.Image = global::LogMaster.Properties.Resources.ViewParameter;
			this.toolitemViewParameter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolitemViewParameter.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolitemViewParameter.Name = "toolitemViewParameter";
			this.toolitemViewParameter.Size = new System.Drawing.Size(28, 28);
			this.toolitemViewParameter.ToolTipText = "パラメーター";
			this.toolitemViewParameter.Click += new System.EventHandler(this.toolitemViewParameter_Click);
			// 
			// toolitemSep1
			// 
			this.toolitemSep1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.toolitemSep1.Name = "toolitemSep1";
			this.toolitemSep1.Size = new System.Drawing.Size(6, 31);
			// 
			// toolitemViewGraphSetting
			// 
			this.toolitemViewGraphSetting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolitemViewGraphSetting.Image = global::LogMaster.Properties.Resources.GraphSetting;
			this.toolitemViewGraphSetting.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolitemViewGraphSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolitemViewGraphSetting.Name = "toolitemViewGraphSetting";
			this.toolitemViewGraphSetting.Size = new System.Drawing.Size(28, 28);
			this.toolitemViewGraphSetting.Text = "toolStripButton1";
			this.toolitemViewGraphSetting.ToolTipText = "グラフ設定";
			this.toolitemViewGraphSetting.Click += new System.EventHandler(this.toolitemViewGraphSetting_Click);
			// 
			// toolitemViewDump
			// 
			this.toolitemViewDump.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolitemViewDump.Image = global::LogMaster.Properties.Resources.ViewDump;
			this.toolitemViewDump.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolitemViewDump.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolitemViewDump.Name = "toolitemViewDump";
			this.toolitemViewDump.Size = new System.Drawing.Size(28, 28);
			this.toolitemViewDump.ToolTipText = "ダンプリスト";
			this.toolitemViewDump.Click += new System.EventHandler(this.toolitemViewDump_Click);
			// 
			// toolitemViewGraph
			// 
			this.toolitemViewGraph.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolitemViewGraph.Image = global::LogMaster.Properties.Resources.ViewGraph;
			this.toolitemViewGraph.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolitemViewGraph.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolitemViewGraph.Name = "toolitemViewGraph";
			this.toolitemViewGraph.Size = new System.Drawing.Size(28, 28);
			this.toolitemViewGraph.ToolTipText = "グラフ";
			this.toolitemViewGraph.Click += new System.EventHandler(this.toolitemViewGraph_Click);
			// 
			// toolitemViewMeter
			// 
			this.toolitemViewMeter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolitemViewMeter.Image = global::LogMaster.Properties.Resources.Meter;
			this.toolitemViewMeter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolitemViewMeter.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolitemViewMeter.Name = "toolitemViewMeter";
			this.toolitemViewMeter.Size = new System.Drawing.Size(28, 28);
			this.toolitemViewMeter.Text = "toolStripButton1";
			this.toolitemViewMeter.ToolTipText = "メーター";
			this.toolitemViewMeter.Click += new System.EventHandler(this.toolitemViewMeter_Click);
			// 
			// toolitemViewMeterG
			// 
			this.toolitemViewMeterG.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolitemViewMeterG.Image = global::LogMaster.Properties.Resources.icoMeterG;
			this.toolitemViewMeterG.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolitemViewMeterG.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolitemViewMeterG.Name = "toolitemViewMeterG";
			this.toolitemViewMeterG.Size = new System.Drawing.Size(28, 28);
			this.toolitemViewMeterG.Text = "メーターG";
			this.toolitemViewMeterG.Click += new System.EventHandler(this.toolitemViewMeterG_Click);
			// 
			// toolitemSep2
			// 
			this.toolitemSep2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.toolitemSep2.Name = "toolitemSep2";
			this.toolitemSep2.Size = new System.Drawing.Size(6, 31);
			// 
			// toolitemPlay
			// 
			this.toolitemPlay.CheckOnClick = true;
			this.toolitemPlay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolitemPlay.Image = global::LogMaster.Properties.Resources.icoPlay;
			this.toolitemPlay.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolitemPlay.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolitemPlay.Name = "toolitemPlay";
			this.toolitemPlay.Size = new System.Drawing.Size(28, 28);
			this.toolitemPlay.Text = "toolStripButton2";
			this.toolitemPlay.ToolTipText = "プレイ / ストップ";
			this.toolitemPlay.Click += new System.EventHandler(this.toolitemPlay_Click);
			// 
			// toolitemFF
			// 
			this.toolitemFF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolitemFF.Image = global::LogMaster.Properties.Resources.icoFast;
			this.toolitemFF.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolitemFF.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolitemFF.Name = "toolitemFF";
			this.toolitemFF.Size = new System.Drawing.Size(28, 28);
			this.toolitemFF.Text = "toolStripButton1";
			this.toolitemFF.ToolTipText = "早送り";
			this.toolitemFF.Click += new System.EventHandler(this.toolitemFF_Click);
			// 
			// toolitemSlow
			// 
			this.toolitemSlow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolitemSlow.Image = global::LogMaster.Properties.Resources.icoSlow;
			this.toolitemSlow.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolitemSlow.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolitemSlow.Name = "toolitemSlow";
			this.toolitemSlow.Size = new System.Drawing.Size(28, 28);
			this.toolitemSlow.Text = "toolStripButton2";
			this.toolitemSlow.ToolTipText = "スロー";
			this.toolitemSlow.Click += new System.EventHandler(this.toolitemSlow_Click);
			// 
			// toolitemReplay
			// 
			this.toolitemReplay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolitemReplay.Image = global::LogMaster.Properties.Resources.icoreplay;
			this.toolitemReplay.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolitemReplay.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolitemReplay.Name = "toolitemReplay";
			this.toolitemReplay.Size = new System.Drawing.Size(28, 28);
			this.toolitemReplay.Text = "toolStripButton1";
			this.toolitemReplay.ToolTipText = "リプレイ";
			this.toolitemReplay.Click += new System.EventHandler(this.toolitemReplay_Click);
			// 
			// toolitemPlaySpeed
			// 
			this.toolitemPlaySpeed.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.toolitemPlaySpeed.Name = "toolitemPlaySpeed";
			this.toolitemPlaySpeed.Size = new System.Drawing.Size(50, 31);
			this.toolitemPlaySpeed.ToolTipText = "プレイスピード（入力可）";
			this.toolitemPlaySpeed.Validating += new System.ComponentModel.CancelEventHandler(this.toolitemPlaySpeed_Validating);
			this.toolitemPlaySpeed.TextChanged += new System.EventHandler(this.toolitemPlaySpeed_TextChanged);
			// 
			// toolitemPlaySpeedLabel
			// 
			this.toolitemPlaySpeedLabel.Name = "toolitemPlaySpeedLabel";
			this.toolitemPlaySpeedLabel.Size = new System.Drawing.Size(34, 28);
			this.toolitemPlaySpeedLabel.Text = "msec.";
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// FormFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(774, 411);
			this.Controls.Add(this.toolFrame);
			this.Controls.Add(this.menuFrame);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.menuFrame;
			this.Name = "FormFrame";
			this.Text = "LogMaster Ver2.0";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormFrame_FormClosed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormFrame_FormClosing);
			this.Load += new System.EventHandler(this.FormFrame_Load);
			this.menuFrame.ResumeLayout(false);
			this.menuFrame.PerformLayout();
			this.toolFrame.ResumeLayout(false);
			this.toolFrame.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.MenuStrip menuFrame;
		private System.Windows.Forms.ToolStripMenuItem menuitemFile;
		private System.Windows.Forms.ToolStripMenuItem menuitemExit;
		private System.Windows.Forms.ToolStripMenuItem menuitemWindow;
		private System.Windows.Forms.ToolStripMenuItem menuitemHelp;
		private System.Windows.Forms.ToolStripMenuItem menuitemVersion;
		private System.Windows.Forms.ToolStripMenuItem menuitemWindowTileVertical;
		private System.Windows.Forms.ToolStripMenuItem menuitemWindowTileHorizontal;
		private System.Windows.Forms.ToolStripMenuItem menuitemWindowCascade;
		private System.Windows.Forms.ToolStripMenuItem menuitemTool;
		private System.Windows.Forms.ToolStripMenuItem menuitemVproEmulator;
		private System.Windows.Forms.ToolStripMenuItem menuitemTransfer;
		private System.Windows.Forms.ToolStripMenuItem menuitemOption;
		private System.Windows.Forms.ToolStripMenuItem menuitemView;
		private System.Windows.Forms.ToolStripMenuItem menuitemViewParameter;
		private System.Windows.Forms.ToolStripMenuItem menuitemReadLogData;
		private System.Windows.Forms.ToolStripMenuItem menuitemViewDump;
		private System.Windows.Forms.ToolStripMenuItem menuitemFileSaveAs;
		private System.Windows.Forms.ToolStripMenuItem menuitemFileOpen;
		private System.Windows.Forms.ToolStripMenuItem menuitemSettingPortableLogger;
		private System.Windows.Forms.ToolStrip toolFrame;
		private System.Windows.Forms.ToolStripButton toolitemFileOpen;
		private System.Windows.Forms.ToolStripButton toolitemFileSaveAs;
		private System.Windows.Forms.ToolStripSeparator toolitemSep0;
		private System.Windows.Forms.ToolStripButton toolitemReadLogData;
		private System.Windows.Forms.ToolStripButton toolitemWriteLogData;
		private System.Windows.Forms.ToolStripButton toolitemSettingPortableLogger;
		private System.Windows.Forms.ToolStripSeparator toolitemSep1;
		private System.Windows.Forms.ToolStripButton toolitemViewDump;
		private System.Windows.Forms.ToolStripSeparator toolitemSep2;
		private System.Windows.Forms.ToolStripMenuItem menuitemWriteLogData;
		private System.Windows.Forms.ToolStripMenuItem menuitemViewGraph;
		private System.Windows.Forms.ToolStripButton toolitemViewGraph;
		private System.Windows.Forms.ToolStripButton toolitemViewParameter;
		private System.Windows.Forms.ToolStripMenuItem menuitemViewGraphSetting;
		private System.Windows.Forms.ToolStripMenuItem menuitemViewMeter;
		private System.Windows.Forms.ToolStripMenuItem menuitemFileExport;
		private System.Windows.Forms.ToolStripButton toolitemViewMeter;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.ToolStripButton toolitemFF;
		private System.Windows.Forms.ToolStripButton toolitemSlow;
		private System.Windows.Forms.ToolStripButton toolitemReplay;
		private System.Windows.Forms.ToolStripTextBox toolitemPlaySpeed;
		private System.Windows.Forms.ToolStripLabel toolitemPlaySpeedLabel;
		public System.Windows.Forms.ToolStripButton toolitemPlay;
		private System.Windows.Forms.ToolStripButton toolitemViewGraphSetting;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem menuItemShortFileSaveAs;
		private System.Windows.Forms.ToolStripMenuItem menuitemFileOpen2;
		private System.Windows.Forms.ToolStripMenuItem menuitemCompari1FileOpen;
		private System.Windows.Forms.ToolStripMenuItem menuitemCompari2FileOpen;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
		private System.Windows.Forms.ToolStripMenuItem menuitemViewGraph2;
		private System.Windows.Forms.ToolStripMenuItem menuitemViewGraph3;
		private System.Windows.Forms.ToolStripButton toolitemViewMeterG;
		private System.Windows.Forms.ToolStripMenuItem menuitemDigitalFilter;
		private System.Windows.Forms.ToolStripMenuItem menuitemDigitalFilterGravityXYZ;
		private System.Windows.Forms.ToolStripMenuItem menuitemFileExportCsv;
		private System.Windows.Forms.ToolStripMenuItem menuitemFileExportFcon;
	}
}
