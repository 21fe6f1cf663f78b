/*
 * Runs the main MDI window: it loads, saves, filters and exports log data, moves data to and from
 * the portable logger, opens one child window per view type and drives timed playback of the graph
 * cursors. The main log is held in logData and two comparison logs in logData2 and logData3.
 * Assigning through the LogData, LogData2 and LogData3 properties pushes the new object into every
 * open child of a matching type, so each load path ends in one of those setters. Graph settings
 * and window layout are read from a binary file next to the executable on Load and written back on
 * FormClosed. Tool-bar buttons forward to the matching menu item through PerformClick, so each
 * action has a single handler. Playback is driven by timer1, and the Play button's checked state
 * decides whether a click starts or stops it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;

namespace LogMaster {
	/// <summary>
	/// メインフレームフォーム
	/// </summary>
	public partial class FormFrame : Form {

		/// <summary>ログデーター</summary>
		private LogData LogData {
			get {
				return logData;
			}
			// Every load path assigns here: file open, device read and the gravity filter. A null
			// log disables writing and every playback control. A non-null log enables only the
			// write commands and seeds the speed box. Play, FF, Slow and the speed box are enabled
			// again by GraphCursols_PropertyChanged once the shared cursors report an open graph.
			set {
				logData = value;
				if (logData == null) {
					this.menuitemWriteLogData.Enabled = false;
					this.toolitemWriteLogData.Enabled = false;
					this.toolitemPlay.Enabled = false;
					this.toolitemFF.Enabled = false;
					this.toolitemSlow.Enabled = false;
					this.toolitemReplay.Enabled = false;
					this.toolitemPlaySpeed.Enabled = false;
				} else {
					this.menuitemWriteLogData.Enabled = true;
					this.toolitemWriteLogData.Enabled = true;
					// Seeds the playback interval in milliseconds from the log's record interval.
					// For example, a log recorded every 50 ms makes Play tick every 50 ms until FF
					// or Slow changes the value.
					this.toolitemPlaySpeed.Text = this.LogData.RecordInterval.ToString();
				}
				// All three cursors go back to sample 0, because positions left from the previous
				// log can lie past the end of the new one. The notification with a null property
				// name then tells every listener, including GraphCursols_PropertyChanged, that
				// every cursor property may have changed.
				graphCursors.GraphCursorCurrent.Position = 0;
				graphCursors.GraphCursor1.Position = 0;
				graphCursors.GraphCursor2.Position = 0;
				this.graphCursors.NotifyPropertyChanged(null);

				// The compare windows receive this log as LogData2. In those windows LogData holds
				// the comparison file and LogData2 holds the main log; menuitemViewGraph2_Click
				// sets them up the same way.
				foreach (Form form in this.MdiChildren) {
					if (form is FormLogDataParameter) {
						(form as FormLogDataParameter).LogData = this.logData;
					} else if (form is FormLogDataDump) {
						(form as FormLogDataDump).LogData = this.logData;
					} else if (form is FormLogDataGraph) {
						(form as FormLogDataGraph).LogData = this.logData;
					} else if (form is FormLogDataGraph2) {
						(form as FormLogDataGraph2).LogData2 = this.logData;
					} else if (form is FormLogDataGraph3) {
						(form as FormLogDataGraph3).LogData2 = this.logData;
					} else if (form is FormMeter) {
						(form as FormMeter).LogData = this.logData;
					} else if (form is FormGraphSetting) {
						(form as FormGraphSetting).LogData = this.logData;
					} else if (form is FormG) {
						(form as FormG).LogData = this.logData;
					}
				}
			}
		}
		/// <summary>ログデーター２</summary>
		private LogData LogData2 {
			get {
				return logData2;
			}
			// Comparison file 1 goes to the first compare window as its primary LogData, with its
			// FileName set first. It also goes to the main graph window as that window's LogData2
			// overlay. If no compare window is open yet, menuitemViewGraph2_Click passes the same
			// values when it creates one.
			set {
				logData2 = value;
				foreach (Form form in this.MdiChildren) {
					if (form is FormLogDataGraph2) {
						(form as FormLogDataGraph2).FileName = CompairFile1Name;
						(form as FormLogDataGraph2).LogData = this.logData2;
					} else if (form is FormLogDataGraph) {
						(form as FormLogDataGraph).LogData2 = this.logData2;
					}
				}
			}
		}
		/// <summary>ログデーター３</summary>
		private LogData LogData3 {
			get {
				return logData3;
			}
			// Comparison file 2 goes only to the second compare window, together with its name;
			// the main graph window does not receive it.
			set {
				logData3 = value;
				foreach (Form form in this.MdiChildren) {
					if (form is FormLogDataGraph3) {
						(form as FormLogDataGraph3).FileName = CompairFile2Name;
						(form as FormLogDataGraph3).LogData = this.logData3;
					}
				}
			}
		}
		/// <summary>
		/// Designer container. InitializeComponent places timer1 in it, and the Dispose override in
		/// the designer part releases it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>ポータブルロガー</summary>
		private PortableLogger portableLogger;
		/// <summary>グラフ設定</summary>
		private GraphSetting graphSetting;
		/// <summary>ログデーター</summary>
		private LogData logData;
		/// <summary>ログデーター２</summary>
		private LogData logData2;
		/// <summary>ログデーター３</summary>
		private LogData logData3;
		/// <summary>グラフカーソル</summary>
		private GraphCursors graphCursors = new GraphCursors();
		/// <summary>GraphCursolsのPropertyChangedイベントハンドラ</summary>
		private PropertyChangedEventHandler graphCursols_PropertyChangedHandler;
		/// <summary>グラフフォーム</summary>
		private FormLogDataGraph LogDataGraph;
		/// <summary>プレイ開始時のカーソル位置</summary>
		private int CursorCurrentPosition;
		/// <summary>
		/// Cursor 1 and cursor 2 positions saved when playback starts. toolitemReplay_Click
		/// restores them together with CursorCurrentPosition and GraphScrlPosition.
		/// </summary>
		private int Cursor1Position;
		private int Cursor2Position;
		/// <summary>プレイ開始時のスクロール位置</summary>
		private int GraphScrlPosition;

		/// <summary>ファイル保存検知</summary>
		private bool FileSaves = true;
		/// <summary>ユーザーテキスト</summary>
		private String LogMasterName = "LogMaster Ver1.11  ";
		/// <summary>ユーザーテキスト</summary>
		private String FileName = "";
		/// <summary>比較ファイルネーム</summary>
		private String CompairFile1Name = "";
		/// <summary>
		/// Base name of comparison file 2, without its extension. It is handed to the second
		/// compare window as that window's FileName.
		/// </summary>
		private String CompairFile2Name = "";
		/// <summary>グラフ表示位置</summary>
		private bool set = true;
		/// <summary>
		/// デフォルトコンストラクター
		/// </summary>
		public FormFrame() {
			// Only builds the controls; reading settings and reopening windows wait until
			// FormFrame_Load.
			InitializeComponent();
		}
		/// <summary>
		/// ライン最大最小準備
		/// </summary>
		private void startupLineSetting() { 
			// Runs only when a log is loaded. Each of the 21 known channel types is handled in
			// turn: the first channel of that type gets its Maximum and Minimum from
			// DefoltLineSettings at the type's fixed slot. ROTATION uses slot 0, BOOST slot 1, and
			// so on up to GRAVITY_Z at slot 20, which is the order FormFrame_Load fills. Colour,
			// Visible and Highlight are left unchanged.
			if (logData != null) {
				// LineSettings is indexed by channel number, so a matched channel index must lie
				// inside that array. The fallback defaults build 8 entries.
				for (int LineChanel = 0; LineChanel < this.LogData.ChannelSettings.Length; LineChanel++) {
					if (this.LogData.ChannelSettings[LineChanel].Type == LogMaster.LogData.ChannelType.ROTATION) {
						//設定値のセット
						this.graphSetting.LineSettings[LineChanel].Maximum = this.graphSetting.DefoltLineSettings[0].Maximum;
						this.graphSetting.LineSettings[LineChanel].Minimum = this.graphSetting.DefoltLineSettings[0].Minimum;
						break;
					}
				}
				// The break after the first match means a second BOOST channel keeps its old
				// range. Example: if channel 3 is the first BOOST channel and the fallback
				// defaults are in use, LineSettings[3] becomes Maximum 2, Minimum -1.
				for (int LineChanel = 0; LineChanel < this.LogData.ChannelSettings.Length; LineChanel++) {
					if (this.LogData.ChannelSettings[LineChanel].Type == LogMaster.LogData.ChannelType.BOOST) {
						//設定値のセット
						this.graphSetting.LineSettings[LineChanel].Maximum = this.graphSetting.DefoltLineSettings[1].Maximum;
						this.graphSetting.LineSettings[LineChanel].Minimum = this.graphSetting.DefoltLineSettings[1].Minimum;
						break;
					}
				}
				for (int LineChanel = 0; LineChanel < this.LogData.ChannelSettings.Length; LineChanel++) {
					if (this.LogData.ChannelSettings[LineChanel].Type == LogMaster.LogData.ChannelType.FUEL) {
						//設定値のセット
						this.graphSetting.LineSettings[LineChanel].Maximum = this.graphSetting.DefoltLineSettings[2].Maximum;
						this.graphSetting.LineSettings[LineChanel].Minimum = this.graphSetting.DefoltLineSettings[2].Minimum;
						break;
					}
				}
				for (int LineChanel = 0; LineChanel < this.LogData.ChannelSettings.Length; LineChanel++) {
					if (this.LogData.ChannelSettings[LineChanel].Type == LogMaster.LogData.ChannelType.IGNITION) {
						//設定値のセット
						this.graphSetting.LineSettings[LineChanel].Maximum = this.graphSetting.DefoltLineSettings[3].Maximum;
						this.graphSetting.LineSettings[LineChanel].Minimum = this.graphSetting.DefoltLineSettings[3].Minimum;
						break;
					}
				}
				for (int LineChanel = 0; LineChanel < this.LogData.ChannelSettings.Length; LineChanel++) {
					if (this.LogData.ChannelSettings[LineChanel].Type == LogMaster.LogData.ChannelType.THROTTLE) {
						//設定値のセット
						this.graphSetting.LineSettings[LineChanel].Maximum = this.graphSetting.DefoltLineSettings[4].Maximum;
						this.graphSetting.LineSettings[LineChanel].Minimum = this.graphSetting.DefoltLineSettings[4].Minimum;
						break;
					}
				}
				for (int LineChanel = 0; LineChanel < this.LogData.ChannelSettings.Length; LineChanel++) {
					if (this.LogData.ChannelSettings[LineChanel].Type == LogMaster.LogData.ChannelType.CAR_SPEED) {
						//設定値のセット
						this.graphSetting.LineSettings[LineChanel].Maximum = this.graphSetting.DefoltLineSettings[5].Maximum;
						this.graphSetting.LineSettings[LineChanel].Minimum = this.graphSetting.DefoltLineSettings[5].Minimum;
						break;
					}
				}
				for (int LineChanel = 0; LineChanel < this.LogData.ChannelSettings.Length; LineChanel++) {
					if (this.LogData.ChannelSettings[LineChanel].Type == LogMaster.LogData.ChannelType.AF) {
						//設定値のセット
						this.graphSetting.LineSettings[LineChanel].Maximum = this.graphSetting.DefoltLineSettings[6].Maximum;
						this.graphSetting.LineSettings[LineChanel].Minimum = this.graphSetting.DefoltLineSettings[6].Minimum;
						break;
					}
				}
				for (int LineChanel = 0; LineChanel < this.LogData.ChannelSettings.Length; LineChanel++) {
					if (this.LogData.ChannelSettings[LineChanel].Type == LogMaster.LogData.ChannelType.AF2) {
						//設定値のセット
						this.graphSetting.LineSettings[LineChanel].Maximum = this.graphSetting.DefoltLineSettings[7].Maximum;
						this.graphSetting.LineSettings[LineChanel].Minimum = this.graphSetting.DefoltLineSettings[7].Minimum;
						break;
					}
				}
				for (int LineChanel = 0; LineChanel < this.LogData.ChannelSettings.Length; LineChanel++) {
					if (this.LogData.ChannelSettings[LineChanel].Type == LogMaster.LogData.ChannelType.WATER_TEMP) {
						//設定値のセット
						this.graphSetting.LineSettings[LineChanel].Maximum = this.graphSetting.DefoltLineSettings[8].Maximum;
						this.graphSetting.LineSettings[LineChanel].Minimum = this.graphSetting.DefoltLineSettings[8].Minimum;
						break;
					}
				}
				for (int LineChanel = 0; LineChanel < this.LogData.ChannelSettings.Length; LineChanel++) {
					if (this.LogData.ChannelSettings[LineChanel].Type == LogMaster.LogData.ChannelType.AIR_TEMP) {
						//設定値のセット
						this.graphSetting.LineSettings[LineChanel].Maximum = this.graphSetting.DefoltLineSettings[9].Maximum;
						this.graphSetting.LineSettings[LineChanel].Minimum = this.graphSetting.DefoltLineSettings[9].Minimum;
						break;
					}
				}
				for (int LineChanel = 0; LineChanel < this.LogData.ChannelSettings.Length; LineChanel++) {
					if (this.LogData.ChannelSettings[LineChanel].Type == LogMaster.LogData.ChannelType.EX_TEMP) {
						//設定値のセット
						this.graphSetting.LineSettings[LineChanel].Maximum = this.graphSetting.DefoltLineSettings[10].Maximum;
						this.graphSetting.LineSettings[LineChanel].Minimum = this.graphSetting.DefoltLineSettings[10].Minimum;
						break;
					}
				}
				for (int LineChanel = 0; LineChanel < this.LogData.ChannelSettings.Length; LineChanel++) {
					if (this.LogData.ChannelSettings[LineChanel].Type == LogMaster.LogData.ChannelType.FUEL_PRESS) {
						//設定値のセット
						this.graphSetting.LineSettings[LineChanel].Maximum = this.graphSetting.DefoltLineSettings[11].Maximum;
						this.graphSetting.LineSettings[LineChanel].Minimum = this.graphSetting.DefoltLineSettings[11].Minimum;
						break;
					}
				}
				for (int LineChanel = 0; LineChanel < this.LogData.ChannelSettings.Length; LineChanel++) {
					if (this.LogData.ChannelSettings[LineChanel].Type == LogMaster.LogData.ChannelType.AIR_FLOW) {
						//設定値のセット
						this.graphSetting.LineSettings[LineChanel].Maximum = this.graphSetting.DefoltLineSettings[12].Maximum;
						this.graphSetting.LineSettings[LineChanel].Minimum = this.graphSetting.DefoltLineSettings[12].Minimum;
						break;
					}
				}
				for (int LineChanel = 0; LineChanel < this.LogData.ChannelSettings.Length; LineChanel++) {
					if (this.LogData.ChannelSettings[LineChanel].Type == LogMaster.LogData.ChannelType.VOLT) {
						//設定値のセット
						this.graphSetting.LineSettings[LineChanel].Maximum = this.graphSetting.DefoltLineSettings[13].Maximum;
						this.graphSetting.LineSettings[LineChanel].Minimum = this.graphSetting.DefoltLineSettings[13].Minimum;
						break;
					}
				}
				for (int LineChanel = 0; LineChanel < this.LogData.ChannelSettings.Length; LineChanel++) {
					if (this.LogData.ChannelSettings[LineChanel].Type == LogMaster.LogData.ChannelType.KNOCK) {
						//設定値のセット
						this.graphSetting.LineSettings[LineChanel].Maximum = this.graphSetting.DefoltLineSettings[14].Maximum;
						this.graphSetting.LineSettings[LineChanel].Minimum = this.graphSetting.DefoltLineSettings[14].Minimum;
						break;
					}
				}
				for (int LineChanel = 0; LineChanel < this.LogData.ChannelSettings.Length; LineChanel++) {
					if (this.LogData.ChannelSettings[LineChanel].Type == LogMaster.LogData.ChannelType.OIL_TEMP) {
						//設定値のセット
						this.graphSetting.LineSettings[LineChanel].Maximum = this.graphSetting.DefoltLineSettings[15].Maximum;
						this.graphSetting.LineSettings[LineChanel].Minimum = this.graphSetting.DefoltLineSettings[15].Minimum;
						break;
					}
				}
				for (int LineChanel = 0; LineChanel < this.LogData.ChannelSettings.Length; LineChanel++) {
					if (this.LogData.ChannelSettings[LineChanel].Type == LogMaster.LogData.ChannelType.OIL_PRESS) {
						//設定値のセット
						this.graphSetting.LineSettings[LineChanel].Maximum = this.graphSetting.DefoltLineSettings[16].Maximum;
						this.graphSetting.LineSettings[LineChanel].Minimum = this.graphSetting.DefoltLineSettings[16].Minimum;
						break;
					}
				}
				for (int LineChanel = 0; LineChanel < this.LogData.ChannelSettings.Length; LineChanel++) {
					if (this.LogData.ChannelSettings[LineChanel].Type == LogMaster.LogData.ChannelType.SWITCH) {
						//設定値のセット
						this.graphSetting.LineSettings[LineChanel].Maximum = this.graphSetting.DefoltLineSettings[17].Maximum;
						this.graphSetting.LineSettings[LineChanel].Minimum = this.graphSetting.DefoltLineSettings[17].Minimum;
						break;
					}
				}
				for (int LineChanel = 0; LineChanel < this.LogData.ChannelSettings.Length; LineChanel++) {
					if (this.LogData.ChannelSettings[LineChanel].Type == LogMaster.LogData.ChannelType.GRAVITY_X) {
						//設定値のセット
						this.graphSetting.LineSettings[LineChanel].Maximum = this.graphSetting.DefoltLineSettings[18].Maximum;
						this.graphSetting.LineSettings[LineChanel].Minimum = this.graphSetting.DefoltLineSettings[18].Minimum;
						break;
					}
				}
				for (int LineChanel = 0; LineChanel < this.LogData.ChannelSettings.Length; LineChanel++) {
					if (this.LogData.ChannelSettings[LineChanel].Type == LogMaster.LogData.ChannelType.GRAVITY_Y) {
						//設定値のセット
						this.graphSetting.LineSettings[LineChanel].Maximum = this.graphSetting.DefoltLineSettings[19].Maximum;
						this.graphSetting.LineSettings[LineChanel].Minimum = this.graphSetting.DefoltLineSettings[19].Minimum;
						break;
					}
				}
				for (int LineChanel = 0; LineChanel < this.LogData.ChannelSettings.Length; LineChanel++) {
					if (this.LogData.ChannelSettings[LineChanel].Type == LogMaster.LogData.ChannelType.GRAVITY_Z) {
						//設定値のセット
						this.graphSetting.LineSettings[LineChanel].Maximum = this.graphSetting.DefoltLineSettings[20].Maximum;
						this.graphSetting.LineSettings[LineChanel].Minimum = this.graphSetting.DefoltLineSettings[20].Minimum;
						break;
					}
				}
				// One notification with a null name, sent after every range is written, tells
				// graph-setting listeners that any setting may have changed.
				this.graphSetting.NotifyPropertyChanged(null);
			}
		}
		/// <summary>
		/// ロードイベント
		/// </summary>
		private void FormFrame_Load(object sender, EventArgs e) {
			// Clearing all three logs first disables the write and playback controls and resets
			// the cursors before any child window exists. The cursor handler is not subscribed
			// yet, so GraphCursols_PropertyChanged is not called here.
			LogData = null;
			LogData2 = null;
			LogData3 = null;
			try {
				IFormatter formatter;
				// The settings file is the executable path plus ".ini". It holds two
				// BinaryFormatter objects in a fixed order, GraphSetting first and DisplaySetting
				// second. FormFrame_FormClosed writes them in the same order, so reading and
				// writing must change together.
				using (Stream stream = new FileStream(Application.ExecutablePath + ".ini", FileMode.Open, FileAccess.Read, FileShare.Read)) {
					formatter = new BinaryFormatter();
					// The as casts give null instead of throwing when the stream holds an object
					// of another type. Only exceptions from opening the file or deserializing lead
					// to the defaults below.
					graphSetting = formatter.Deserialize(stream) as GraphSetting;
					DisplaySetting.Default = formatter.Deserialize(stream) as DisplaySetting;
				}

			} catch (Exception) {
				// Any exception, including a settings file that does not exist yet, rebuilds every
				// setting from scratch. This also replaces a GraphSetting that was already read
				// before a failure on the second object.
				graphSetting = new GraphSetting();
				// By default the eight painted line slots map one-to-one to channels 0 to 7.
				graphSetting.PaintChannels = new int[8];
				for (int i = 0; i < graphSetting.PaintChannels.Length; i++) {
					graphSetting.PaintChannels[i] = i;
				}
				// Fallback range per channel type, one slot per type, in the order
				// startupLineSetting looks them up. The array must keep 21 entries so that lookup
				// stays in range.
				graphSetting.DefoltLineSettings = new GraphSetting.LineSetting[21];
				graphSetting.DefoltLineSettings[0].Maximum= 10000d;		// 0-rotation
				graphSetting.DefoltLineSettings[0].Minimum = 0d;		
				graphSetting.DefoltLineSettings[1].Maximum = 2d;		// 1-boost
				graphSetting.DefoltLineSettings[1].Minimum = -1d;		
				graphSetting.DefoltLineSettings[2].Maximum = 100d;		// 2-fuel
				graphSetting.DefoltLineSettings[2].Minimum = 0d;		
				graphSetting.DefoltLineSettings[3].Maximum = 60d;		// 3-advance
				graphSetting.DefoltLineSettings[3].Minimum = 0d;		
				graphSetting.DefoltLineSettings[4].Maximum = 100d;		// 4-throttle
				graphSetting.DefoltLineSettings[4].Minimum = 0d;		
				graphSetting.DefoltLineSettings[5].Maximum = 300d;		// 5-car speed
				graphSetting.DefoltLineSettings[5].Minimum = 0d;
				graphSetting.DefoltLineSettings[6].Maximum = 20d;		// 6-air/fuel
				graphSetting.DefoltLineSettings[6].Minimum = 8d;
				graphSetting.DefoltLineSettings[7].Maximum = 20d;		// 7-air/fuel2
				graphSetting.DefoltLineSettings[7].Minimum = 8d;
				graphSetting.DefoltLineSettings[8].Maximum = 100d;		// 8-water temp
				graphSetting.DefoltLineSettings[8].Minimum = 0d;		
				graphSetting.DefoltLineSettings[9].Maximum = 60d;		// 9-air temp
				graphSetting.DefoltLineSettings[9].Minimum = 0d;		
				graphSetting.DefoltLineSettings[10].Maximum = 1000d;	// 10-ex temp
				graphSetting.DefoltLineSettings[10].Minimum = 0d;		
				graphSetting.DefoltLineSettings[11].Maximum = 6d;		// 11-fuel press
				graphSetting.DefoltLineSettings[11].Minimum = 0d;		
				graphSetting.DefoltLineSettings[12].Maximum = 100d;		// 12-air flow
				graphSetting.DefoltLineSettings[12].Minimum = 0d;
				graphSetting.DefoltLineSettings[13].Maximum = 15d;		// 13-volt
				graphSetting.DefoltLineSettings[13].Minimum = 8d;
				graphSetting.DefoltLineSettings[14].Maximum = 100d;		// 14-knock
				graphSetting.DefoltLineSettings[14].Minimum = 0d;		
				graphSetting.DefoltLineSettings[15].Maximum = 100d;		// 15-oil temp
				graphSetting.DefoltLineSettings[15].Minimum = 0d;		
				graphSetting.DefoltLineSettings[16].Maximum = 10d;		// 16-oil press
				graphSetting.DefoltLineSettings[16].Minimum = 8d;
				graphSetting.DefoltLineSettings[17].Maximum = 100d;		// 17-swich
				graphSetting.DefoltLineSettings[17].Minimum = 0d;		
				graphSetting.DefoltLineSettings[18].Maximum = 2.5d;		// 18-gravityX
				graphSetting.DefoltLineSettings[18].Minimum = -2.5d;	
				graphSetting.DefoltLineSettings[19].Maximum = 2.5d;		// 19-gravityY
				graphSetting.DefoltLineSettings[19].Minimum = -2.5d;	
				graphSetting.DefoltLineSettings[20].Maximum = 2.5d;		// 20-gravityZ
				graphSetting.DefoltLineSettings[20].Minimum = -2.5d;	
				
				// Three comparison-line settings, all red and highlighted, each with a 0 to 10000
				// range.
				graphSetting.CompariLineSettings = new GraphSetting.LineSetting[3];
				graphSetting.CompariLineSettings[0].Highlight = true;
				graphSetting.CompariLineSettings[0].Maximum = 10000d;
				graphSetting.CompariLineSettings[0].Minimum = 0d;
				graphSetting.CompariLineSettings[0].Color = Color.Red;
				graphSetting.CompariLineSettings[1].Highlight = true;
				graphSetting.CompariLineSettings[1].Maximum = 10000d;
				graphSetting.CompariLineSettings[1].Minimum = 0d;
				graphSetting.CompariLineSettings[1].Color = Color.Red;
				graphSetting.CompariLineSettings[2].Highlight = true;
				graphSetting.CompariLineSettings[2].Maximum = 10000d;
				graphSetting.CompariLineSettings[2].Minimum = 0d;
				graphSetting.CompariLineSettings[2].Color = Color.Red;
				
				// Starting appearance of the eight graph lines, indexed by channel position, each
				// with its own colour and range. All lines start visible and none highlighted.
				graphSetting.LineSettings = new GraphSetting.LineSetting[8];
				graphSetting.LineSettings[0].Visible = true;
				graphSetting.LineSettings[0].Color = Color.White;
				graphSetting.LineSettings[0].Maximum = 10000d;
				graphSetting.LineSettings[0].Minimum = 0d;
				graphSetting.LineSettings[0].Highlight = false;
				graphSetting.LineSettings[1].Visible = true;
				graphSetting.LineSettings[1].Color = Color.Red;
				graphSetting.LineSettings[1].Maximum = 2d;
				graphSetting.LineSettings[1].Minimum = -1d;
				graphSetting.LineSettings[1].Highlight = false;
				graphSetting.LineSettings[2].Visible = true;
				graphSetting.LineSettings[2].Color = Color.Yellow;
				graphSetting.LineSettings[2].Maximum = 100d;
				graphSetting.LineSettings[2].Minimum = 0d;
				graphSetting.LineSettings[2].Highlight = false;
				graphSetting.LineSettings[3].Visible = true;
				graphSetting.LineSettings[3].Color = Color.Violet;
				graphSetting.LineSettings[3].Maximum = 60d;
				graphSetting.LineSettings[3].Minimum = 0d;
				graphSetting.LineSettings[3].Highlight = false;
				graphSetting.LineSettings[4].Visible = true;
				graphSetting.LineSettings[4].Color = Color.Blue;
				graphSetting.LineSettings[4].Maximum = 100d;
				graphSetting.LineSettings[4].Minimum = 0d;
				graphSetting.LineSettings[4].Highlight = false;
				graphSetting.LineSettings[5].Visible = true;
				graphSetting.LineSettings[5].Color = Color.Aqua;
				graphSetting.LineSettings[5].Maximum = 20d;
				graphSetting.LineSettings[5].Minimum = 8d;
				graphSetting.LineSettings[5].Highlight = false;
				graphSetting.LineSettings[6].Visible = true;
				graphSetting.LineSettings[6].Color = Color.Lime;
				graphSetting.LineSettings[6].Maximum = 300d;
				graphSetting.LineSettings[6].Minimum = 0d;
				graphSetting.LineSettings[6].Highlight = false;
				graphSetting.LineSettings[7].Visible = true;
				graphSetting.LineSettings[7].Color = Color.Gray;
				graphSetting.LineSettings[7].Maximum = 100d;
				graphSetting.LineSettings[7].Minimum = -10d;
				graphSetting.LineSettings[7].Highlight = false;
				graphSetting.BackColor = Color.Black;

				// Layout defaults for the frame and each child window. Only the main graph and the
				// first compare graph start visible.
				DisplaySetting.Default.FormFrame_Location = new System.Drawing.Point(0, 0);
				DisplaySetting.Default.FormFrame_Size = new System.Drawing.Size(800, 600);
				DisplaySetting.Default.FormFrame_WindowStateMaximized = false;
				DisplaySetting.Default.FormLogDataParameter_Visible = false;
				DisplaySetting.Default.FormLogDataDump_Visible = false;
				DisplaySetting.Default.FormLogDataGraph_Visible = true;
				DisplaySetting.Default.FormLogDataGraph2_Visible = true;
				DisplaySetting.Default.FormGraphSetting_Visible = false;
				DisplaySetting.Default.FormMeter_Visible = false;
				DisplaySetting.Default.FormLogDataParameter_Location = new System.Drawing.Point(0, 0);
				DisplaySetting.Default.FormLogDataDump_Location = new System.Drawing.Point(0, 0);
				DisplaySetting.Default.FormLogDataDump_Size = new System.Drawing.Size(700, 400);
				DisplaySetting.Default.FormLogDataGraph_Location = new System.Drawing.Point(0, 0);
				DisplaySetting.Default.FormLogDataGraph_Size = new System.Drawing.Size(700, 320);
				DisplaySetting.Default.FormLogDataGraph_pnlLeft_Width = 280;
				DisplaySetting.Default.FormLogDataGraph_MinMax_Checkd = true;
				DisplaySetting.Default.FormLogDataGraph2_Location = new System.Drawing.Point(0, 300);
				DisplaySetting.Default.FormLogDataGraph2_Size = new System.Drawing.Size(700, 320);
				DisplaySetting.Default.FormLogDataGraph2_pnlLeft_Width = 280;
				DisplaySetting.Default.FormLogDataGraph2_MinMax_Checkd = true;
				DisplaySetting.Default.FormLogDataGraph2_Syncro_Checkd = true;
				DisplaySetting.Default.FormLogDataGraph3_Location = new System.Drawing.Point(0, 400);
				DisplaySetting.Default.FormLogDataGraph3_Size = new System.Drawing.Size(700, 320);
				DisplaySetting.Default.FormLogDataGraph3_pnlLeft_Width = 280;
				DisplaySetting.Default.FormLogDataGraph3_MinMax_Checkd = true;
				DisplaySetting.Default.FormLogDataGraph3_Syncro_Checkd = true;
				DisplaySetting.Default.FormGraphSetting_Location = new System.Drawing.Point(0, 0);
				DisplaySetting.Default.FormMeter_Location = new System.Drawing.Point(0, 400);

			}
			// The bounds are applied before maximizing, so the saved normal bounds are what the
			// window returns to when it is restored from maximized.
			Location = DisplaySetting.Default.FormFrame_Location;
			Size = DisplaySetting.Default.FormFrame_Size;
			if (DisplaySetting.Default.FormFrame_WindowStateMaximized) {
				WindowState = FormWindowState.Maximized;
			}
			// Cursor colours are set here on every start and are not read from the settings file:
			// current cursor white, cursor 1 red, cursor 2 magenta, all at sample 0.
			graphCursors.GraphCursorCurrent.Position = 0;
			graphCursors.GraphCursorCurrent.Color = Color.White;
			graphCursors.GraphCursor1.Position = 0;
			graphCursors.GraphCursor1.Color = Color.Red;
			graphCursors.GraphCursor2.Position = 0;
			graphCursors.GraphCursor2.Color = Color.Magenta;
			// Reopens the windows that were open at the last exit by clicking their menu items, in
			// this order: parameter, dump, graph, first compare graph, graph settings, meter. The
			// second compare window, the FormG window and the emulator are not in this list.
			if (DisplaySetting.Default.FormLogDataParameter_Visible) {
				menuitemViewParameter.PerformClick();
			}
			if (DisplaySetting.Default.FormLogDataDump_Visible) {
				menuitemViewDump.PerformClick();
			}
			if (DisplaySetting.Default.FormLogDataGraph_Visible) {
				menuitemViewGraph.PerformClick();
			}
			if (DisplaySetting.Default.FormLogDataGraph2_Visible) {
				this.menuitemViewGraph2.PerformClick();
			}
			if (DisplaySetting.Default.FormGraphSetting_Visible) {
				menuitemViewGraphSetting.PerformClick();
			}
			if (DisplaySetting.Default.FormMeter_Visible) {
				menuitemViewMeter.PerformClick();
			}
			// The cursor handler is attached only after the startup windows exist. Cursor
			// notifications raised while those windows are created therefore do not reach it.
			graphCursols_PropertyChangedHandler = new PropertyChangedEventHandler(this.GraphCursols_PropertyChanged);
			graphCursors.PropertyChanged +=graphCursols_PropertyChangedHandler;
			// The title shows only the program name until a log is opened, saved or read from the
			// device.
			this.Text = string.Format("{0}", LogMasterName);
		}

		/// <summary>
		/// FormFrame閉じる時
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FormFrame_FormClosed(object sender, FormClosedEventArgs e) {
			// Bounds are stored only in the Normal state, so a maximized or minimized size never
			// replaces the remembered normal size. The maximized state is stored as its own flag.
			if (WindowState == FormWindowState.Normal) {
				DisplaySetting.Default.FormFrame_Location = Location;
				DisplaySetting.Default.FormFrame_Size = Size;
			}
			// The current log's name is cleared before saving, so the stored graph settings carry
			// no file name into the next start.
			graphSetting.FileName = "";
			DisplaySetting.Default.FormFrame_WindowStateMaximized = WindowState == FormWindowState.Maximized;
			IFormatter formatter = new BinaryFormatter();
			// FileMode.Create replaces any earlier settings file. FileShare.None keeps other
			// openers out while it is written.
			using (Stream stream = new FileStream(Application.ExecutablePath + ".ini", FileMode.Create, FileAccess.Write, FileShare.None)) {
				formatter.Serialize(stream, graphSetting);
				formatter.Serialize(stream, DisplaySetting.Default);
			}
		}
		/// <summary>
		/// ファイル終了メニューのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuitemExit_Click(object sender, EventArgs e) {
			// Close goes through FormFrame_FormClosing, so the unsaved-data prompt still appears
			// when the program is left from the menu.
			Close();
		}
		/// <summary>
		/// フォーム枠閉じる時
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FormFrame_FormClosing(object sender, FormClosingEventArgs e) {
			// FileSaves is false only after data came from the logger or from the gravity filter
			// and has not been saved since. In that case the user may cancel the close.
			if (!FileSaves) {
				if (MessageBox.Show(this, Messages.W0009_0, "ログファイルの保存", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel) {
					//変更をキャンセルする。
					e.Cancel = true;
				}
			}
			// The visibility flags are rebuilt from the child windows that are actually open, and
			// FormFrame_FormClosed then stores them. This also runs when the close was just
			// cancelled; in that case only the in-memory flags change.
			DisplaySetting.Default.FormLogDataParameter_Visible = false;
			DisplaySetting.Default.FormLogDataDump_Visible = false;
			DisplaySetting.Default.FormLogDataGraph_Visible = false;
			DisplaySetting.Default.FormLogDataGraph2_Visible = false;
			DisplaySetting.Default.FormLogDataGraph3_Visible = false;
			DisplaySetting.Default.FormGraphSetting_Visible = false;
			DisplaySetting.Default.FormMeter_Visible = false;
			foreach (Form form in MdiChildren) {
				if (form is FormLogDataParameter) {
					DisplaySetting.Default.FormLogDataParameter_Visible = true;
				}
				if (form is FormLogDataDump) {
					DisplaySetting.Default.FormLogDataDump_Visible = true;
				}
				if (form is FormLogDataGraph) {
					DisplaySetting.Default.FormLogDataGraph_Visible = true;
				}
				if (form is FormLogDataGraph2) {
					DisplaySetting.Default.FormLogDataGraph2_Visible = true;
				}
				if (form is FormGraphSetting) {
					DisplaySetting.Default.FormGraphSetting_Visible = true;
				}
				if (form is FormMeter) {
					DisplaySetting.Default.FormMeter_Visible = true;
				}
			}
		}
		/// <summary>
		/// GraphCursolsのPropertyChangedイベントハンドラ
		/// </summary>
		/// <param name="sender">イベントのソース</param>
		/// <param name="e">イベント情報を格納しているオブジェクト</param>
		private void GraphCursols_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			// FormGraph.Open on the shared cursors decides whether playback is possible. If the
			// graph closes while the timer runs, clicking Play toggles it off and stops playback
			// before the controls are disabled. Replay is disabled here but is enabled again only
			// when playback starts, not in the open branch.
			if (graphCursors.FormGraph.Open) {
				this.toolitemPlay.Enabled = true;
				this.toolitemFF.Enabled = true;
				this.toolitemSlow.Enabled = true;
				this.toolitemPlaySpeed.Enabled = true;
			} else {
				if (this.timer1.Enabled)   this.toolitemPlay.PerformClick();   
				this.toolitemPlay.Enabled = false;
				this.toolitemFF.Enabled = false;
				this.toolitemSlow.Enabled = false;
				this.toolitemPlaySpeed.Enabled = false;
				this.toolitemReplay.Enabled = false;
			}
		}
		/// <summary>
		/// ログデーターを開くメニューのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuitemFileOpen_Click(object sender, EventArgs e) {
			// With unsaved logger data, W0011_0 asks first. Cancel leaves the current log and
			// title unchanged.
			if (!FileSaves) {
				if (MessageBox.Show(this, Messages.W0011_0, "本体ログデーターの保存", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel) {
					return;
				}
			}
			string filename;
			using (OpenFileDialog ofd = new OpenFileDialog()) {
				ofd.Filter = "LogMaster files (*.lm)|*.lm";
				ofd.FilterIndex = 1;
				if (ofd.ShowDialog(this) != DialogResult.OK) {
					return;
				}
				filename = ofd.FileName;

				// FileName keeps only the base name, so run1.lm becomes run1. The title shows it
				// between the program name and the brackets.
				FileName = System.IO.Path.GetFileNameWithoutExtension(ofd.FileName);
				this.Text = string.Format("{0}- [{1}] -", LogMasterName, FileName);
			}
			LogData LogData;

			IFormatter formatter = new BinaryFormatter();
			// LogData.FileBinder becomes the formatter's Binder, so type resolution during reading
			// goes through it. The save methods write without a binder.
			formatter.Binder = new LogData.FileBinder();
			using (Stream fileStream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read)) {
				// A file that holds another type gives null through the as cast. The setter then
				// treats that the same as having no log loaded.
				LogData = formatter.Deserialize(fileStream) as LogData;
			}
			// The setter pushes the log to every open child and resets the cursors.
			// startupLineSetting has to run after this assignment because it reads the new log's
			// channel types.
			this.LogData = LogData;

			//波形色未設定の場合、発色させない。初期化
			startupLineSetting();

			graphSetting.FileName = FileName;
			graphSetting.NotifyPropertyChanged(null);
			// With no children open, the graph window is opened. Otherwise each child that is not
			// a FormLogDataGraph clicks the graph menu, which creates the graph window once and
			// later only activates it. The result is that a graph window exists whenever any child
			// is open.
			if (this.MdiChildren.Length == 0) menuitemViewGraph.PerformClick();
			foreach (Form form in this.MdiChildren) {
				if (form is FormLogDataGraph) {
					//フォームグラフ表示中
				} else {
					menuitemViewGraph.PerformClick();
				}
			}
			// The loaded data now matches a file on disk, so closing or loading again needs no
			// prompt.
			FileSaves = true;
		}
		/// <summary>
		/// 比較対象データーファイルを開くメニューのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuitemCompari1FileOpen_Click(object sender, EventArgs e) {
			// Loads a .lm file as comparison 1 without touching the main log, so there is no
			// unsaved-data prompt. The name is stored before the LogData2 setter runs, because
			// that setter copies CompairFile1Name into an open compare window.
			string filename;
			using (OpenFileDialog ofd = new OpenFileDialog())
			{
				ofd.Filter = "LogMaster files (*.lm)|*.lm";
				ofd.FilterIndex = 1;
				if (ofd.ShowDialog(this) != DialogResult.OK) {
					return;
				}
				filename = ofd.FileName;

				this.CompairFile1Name = System.IO.Path.GetFileNameWithoutExtension(ofd.FileName);
			}
			LogData logData;

			IFormatter formatter = new BinaryFormatter();
			formatter.Binder = new LogData.FileBinder();
			using (Stream fileStream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read)) {
				logData = formatter.Deserialize(fileStream) as LogData;
			}
		  // The setter hands the comparison log both to the first compare window and to the main
		  // graph window's overlay.
		  this.LogData2 = logData;		//比較　ロードデーター

			// Same window logic as menuitemFileOpen_Click, but aimed at the first compare window.
			if (this.MdiChildren.Length == 0) this.menuitemViewGraph2.PerformClick();
			foreach (Form form in this.MdiChildren) {
				if (form is FormLogDataGraph2) {
					//フォームグラフ表示中
				} else {
					this.menuitemViewGraph2.PerformClick();
				}
			}
		}

		/// <summary>
		/// 比較対象データーファイルを開くメニューのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuitemCompari2FileOpen_Click(object sender, EventArgs e)
		{
			// Mirror of menuitemCompari1FileOpen_Click for the second comparison slot: it uses
			// CompairFile2Name, the LogData3 setter and the second compare window.
			string filename;
			using (OpenFileDialog ofd = new OpenFileDialog())
			{
				ofd.Filter = "LogMaster files (*.lm)|*.lm";
				ofd.FilterIndex = 1;
				if (ofd.ShowDialog(this) != DialogResult.OK) {
					return;
				}
				filename = ofd.FileName;

				this.CompairFile2Name = System.IO.Path.GetFileNameWithoutExtension(ofd.FileName);
			}
			LogData logData;

			IFormatter formatter = new BinaryFormatter();
			formatter.Binder = new LogData.FileBinder();
			using (Stream fileStream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read)) {
				logData = formatter.Deserialize(fileStream) as LogData;
			}
			this.LogData3 = logData;		//比較　ロードデーター

			if (this.MdiChildren.Length == 0) this.menuitemViewGraph3.PerformClick();
			foreach (Form form in this.MdiChildren) {
				if (form is FormLogDataGraph3) {
					//フォームグラフ表示中
				} else {
					this.menuitemViewGraph3.PerformClick();
				}
			}
		}
		/// <summary>
		/// データーに名前を付けて保存メニューのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuitemFileSaveAs_Click(object sender, EventArgs e) {
			// Nothing can be saved without a log. FileName and the title switch to the chosen name
			// as soon as the dialog returns OK, before the file is written.
			if (LogData == null) {
				return;
			}
			string filename;
			using (SaveFileDialog sfd = new SaveFileDialog()) {
				sfd.Filter = "LogMaster files (*.lm)|*.lm";
				sfd.FilterIndex = 1;
				if (sfd.ShowDialog(this) != DialogResult.OK) {
					return;
				}
				filename = sfd.FileName;

				FileName = System.IO.Path.GetFileNameWithoutExtension(sfd.FileName);
				this.Text = string.Format("{0}- [{1}] -", LogMasterName, FileName);
			}

			// No Binder is set for writing. menuitemFileOpen_Click reads the file back using
			// LogData.FileBinder.
			IFormatter formatter = new BinaryFormatter();
			using (Stream fileStream = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.None)) {
				formatter.Serialize(fileStream, LogData);
			}
			// Marks the data as saved and tells graph-setting listeners about the new file name.
			FileSaves = true;
			graphSetting.FileName = FileName;
			graphSetting.NotifyPropertyChanged(null);
		}

		/// <summary>
		/// Saves only the samples between cursor 1 and cursor 2 as a new .lm file, and the
		/// in-memory log becomes that extract. Cursor 1 must be above 0, and cursor 2 must be above
		/// cursor 1 and below RecordedCount; each failed check shows the same E0012_4 message.
		/// Example: cursor 1 at 100 and cursor 2 at 250 give a count of 150. Rows 0 to 149 are
		/// filled from samples 100 to 249, and RecordedCount becomes 150.
		/// </summary>
		private void menuItemShortFileSaveAs_Click(object sender, EventArgs e)
		{

			if (LogData == null) {
				return;
			}
			int start = graphCursors.GraphCursor1.Position;
			int end = graphCursors.GraphCursor2.Position;
			int count = end - start;
			
			//カーソル配置
			if ( start >= end) {
				MessageBox.Show(this, Messages.E0012_4, "カーソル配置エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if ( end >= this.LogData.RecordedCount) {
				MessageBox.Show(this, Messages.E0012_4, "カーソル配置エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if ( start <= 0) {
				MessageBox.Show(this, Messages.E0012_4, "カーソル配置エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			
			// Unsaved logger data needs two confirmations, W0012_1 and then W0012_0. Saved data
			// needs only W0012_3. A Cancel at any of them returns before anything changes.
			if (!FileSaves) {
				if (MessageBox.Show(this, Messages.W0012_1, "本体ログデーターの保存", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel) {
					return;
				}
				if (MessageBox.Show(this, Messages.W0012_0, "ログデーターの抽出保存",	MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel) {
					return;
				}
			} else
			{
				if (MessageBox.Show(this, Messages.W0012_3, "ログデーターの抽出保存", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel) {
					return;
				}

			}

			string filename;
			using (SaveFileDialog sfd = new SaveFileDialog()) {
				sfd.Filter = "LogMaster files (*.lm)|*.lm";
				sfd.FilterIndex = 1;
				if (sfd.ShowDialog(this) != DialogResult.OK) {
					return;
				}
				filename = sfd.FileName;

				// FileName and the title switch to the extract's name here. If the user cancels
				// the dialog, the old name stays.
				FileName = System.IO.Path.GetFileNameWithoutExtension(sfd.FileName);
				this.Text = string.Format("{0}- [{1}] -", LogMasterName, FileName);
			}

			//抽出保存
			ushort[,] chs = new ushort[end, 8];
			
			// The new array has end rows and 8 columns. Only the first count rows are filled; the
			// rows after them are zero and lie beyond the new RecordedCount. Each painted slot
			// chSel names a channel through PaintChannels, and visibility is read from
			// LineSettings at that channel number. Hidden channels are skipped, so their columns
			// stay zero in the extract.
			for (int chSel = 0; chSel < this.graphSetting.LineSettings.Length; chSel++) {
				int channel = this.graphSetting.PaintChannels[chSel];
				GraphSetting.LineSetting config = this.graphSetting.LineSettings[channel];
				if (!config.Visible) {
					continue;
				}
				for (int i = start; i < end; i++) {
					chs[i - start, channel] = this.LogData.Channels[i, channel];
				}
			}
			// The fields are assigned directly rather than through the LogData setter. Open
			// windows and cursor positions are therefore not refreshed by the setter; only the
			// graph-setting notification below is raised.
			this.LogData.Channels = chs;
			this.LogData.RecordedCount = count;

			IFormatter formatter = new BinaryFormatter();
			using (Stream fileStream = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.None)) {
				formatter.Serialize(fileStream, this.LogData);
			}

			FileSaves = true;
			graphSetting.FileName = FileName;
			graphSetting.NotifyPropertyChanged(null);
		}

		/// <summary>
		/// CSV (Excel)メニューのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuitemFileExportCsv_Click(object sender, EventArgs e) {
			// Writes a Shift_JIS text file in this order: four header rows (serial number,
			// version, record interval, record count), a blank row, a column-title row, then one
			// row per sample.
			if (this.LogData == null) {
				return;
			}
			string filename;
			using (SaveFileDialog sfd = new SaveFileDialog()) {
				sfd.Filter = "CSVファイル(*.CSV)|*.CSV";
				if (sfd.ShowDialog(this) != DialogResult.OK) {
					return;
				}
				filename = sfd.FileName;
			}
			Cursor cursor = this.Cursor;
			this.Cursor = Cursors.WaitCursor;
			try {
				// The false argument overwrites an existing file instead of appending to it.
				using (StreamWriter writer = new StreamWriter(filename, false, Encoding.GetEncoding("shift_jis"))) {
					writer.WriteLine(string.Format("シリアル番号,{0}", this.LogData.SerialNumber));
					writer.WriteLine(string.Format("バージョン,{0}.{1}", this.LogData.MajorVersion, this.LogData.MinorVersion));
					writer.WriteLine(string.Format("記録間隔,{0},[msec.]", this.LogData.RecordInterval));
					writer.WriteLine(string.Format("記録数,{0}", this.LogData.RecordedCount));
					writer.WriteLine();
					writer.Write("時刻[msec.]");
					for (int j = 0; j < this.LogData.ChannelSettings.Length; j++) {
						writer.Write(",");
						// Column titles come from GetDisplayName for each channel, so every row
						// has ChannelSettings.Length value columns after the time column.
						writer.Write(this.LogData.GetDisplayName(j));
					}
					writer.WriteLine();
					for (int i = 0; i < this.LogData.RecordedCount; i++) {
						// The time column is the sample index times the record interval. With a 50
						// ms interval the rows read 0, 50, 100 and so on.
						writer.Write(i * this.LogData.RecordInterval);
						for (int j = 0; j < this.LogData.ChannelSettings.Length; j++) {
							writer.Write(",");
							// Values come from GetDisplayValue, which gives display values rather
							// than the raw stored channel numbers.
							writer.Write(this.LogData.GetDisplayValue(i, j).ToString());
						}
						writer.WriteLine();
					}
				}
			} finally {
				// The previous mouse cursor is put back even if writing throws.
				this.Cursor = cursor;
			}
		}
		/// <summary>
		/// Fコン ログファイルメニューのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuitemFileExportFcon_Click(object sender, EventArgs e) {
			// Writes the log in one of four binary layouts, chosen by the dialog's filter index 1
			// to 4. All four have the same shape: a channel-count byte and a zero byte, then two
			// bytes per channel (a type code and a zero). Next comes the record interval, written
			// twice as two Make8 results each, and then every sample row by row, each channel as
			// two Make8 results. The layouts differ only in the type-code table and in how
			// throttle values are scaled.
			if (this.LogData == null) {
				return;
			}
			int filterIndex;
			string filename;
			using (SaveFileDialog sfd = new SaveFileDialog()) {
				sfd.Filter = "FCONVPro V3.0 ログファイル(LG5)|*.LG5|FCONVPro V3.1 ログファイル(LGP)|*.LGP|FCONVPro V3.2 ログファイル(LF5)|*.LF5|FCONVPro V3.24 ログファイル(LR5)|*.LR5";
				sfd.FilterIndex = 1;
				if (sfd.ShowDialog(this) != DialogResult.OK) {
					return;
				}
				// FilterIndex is read after an OK result, so it holds the entry the user picked,
				// counted from 1 in filter order.
				filterIndex = sfd.FilterIndex;
				filename = sfd.FileName;
			}
			Cursor cursor = this.Cursor;
			this.Cursor = Cursors.WaitCursor;
			try {
				FileStream stream;
				BinaryWriter writer;
				byte[] types;
				// The four cases repeat the same writing code, so a change to the shared layout
				// has to be made in each case.
				switch (filterIndex) {
					case 1:
						stream = new FileStream(filename, FileMode.Create);
						try {
							writer = new BinaryWriter(stream);
							try {
								// Fコン log3形式ファイル出力
								writer.Write((byte)this.LogData.ChannelSettings.Length);    //記録項目数 
								writer.Write((byte)0);                                      //Time Step 
								// The table is indexed by the numeric ChannelType value, so a type
								// below 100 must be smaller than the table's length of 21.
								types = new byte[]{   1,
								                      2,
								                      14,
								                      16,
								                      3,//advance
								                      4, 5, 8, 9, 11, 7,
								                      6,//water temp
								                      3, 3, 3, 10, 21, 3, 3, 3, 3
								                  };
								for (int i = 0; i < this.LogData.ChannelSettings.Length; i++) {
									// Extended types numbered 100 or above skip the table and all
									// get code 3.
									if ((int)this.LogData.ChannelSettings[i].Type >= 100) {
										writer.Write((byte)3);  // 拡張項目はFコンに個別に取り込まれないのでFuelにしておく
										writer.Write((byte)0);  // reserve
									} else {
										writer.Write(types[(int)this.LogData.ChannelSettings[i].Type]);
										writer.Write((byte)0);  // reserve
									}
								}
								// Make8 with index 0 and then index 1 gives the two values written
								// for one number. The interval is written twice, once for each of
								// the two header fields.
								writer.Write(SelvirelMath.Make8(this.LogData.RecordInterval, 0));	// タイマ値ファイル書き出し設定
								writer.Write(SelvirelMath.Make8(this.LogData.RecordInterval, 1));	// (専用解釈)
								writer.Write(SelvirelMath.Make8(this.LogData.RecordInterval, 0));	// タイムステップ
								writer.Write(SelvirelMath.Make8(this.LogData.RecordInterval, 1));	// (専用解釈)
								// Samples are written in order. Within each sample, channels
								// follow ChannelSettings order, the same order as the type codes
								// written above.
								for (int j = 0; j < this.LogData.RecordedCount; j++) {
									for (int i = 0; i < this.LogData.ChannelSettings.Length; i++) {
										// For this layout, in VPRO_V32 mode the throttle value is
										// divided by 10 with integer division, so a stored 456 is
										// written as 45. Other channels, and throttle in other
										// modes, are written as stored.
										if (this.LogData.VproMode == LogData.VproType.VPRO_V32 && this.LogData.ChannelSettings[i].Type == LogData.ChannelType.THROTTLE) {
											//スロットル　Ｖ３レベル調整(扱い値が1/10ちがう)
											writer.Write(SelvirelMath.Make8(this.LogData.Channels[j, i]/10, 0));
											writer.Write(SelvirelMath.Make8(this.LogData.Channels[j, i]/10, 1));
										}else{
											writer.Write(SelvirelMath.Make8(this.LogData.Channels[j, i], 0));
											writer.Write(SelvirelMath.Make8(this.LogData.Channels[j, i], 1));
										}
									}
								}
							} finally {
								// The writer is disposed before the stream in nested finally
								// blocks, so both are released even if a write throws.
								if (writer != null)   writer.Dispose();
							}
						} finally {
							if (stream != null)   stream.Dispose();
						}
						break;

					// Same as the LG5 case except for the type-code table.
					case 2://LGP
						stream = new FileStream(filename, FileMode.Create);
						try {
							writer = new BinaryWriter(stream);
							try {
								// Fコン log3形式ファイル出力
								writer.Write((byte)this.LogData.ChannelSettings.Length);    //記録項目数 
								writer.Write((byte)0);                                      //Time Step 
								types = new byte[]{   1,
								                      2,
								                      14,
								                      16,
								                      3,//advance
								                      4, 5, 8, 9, 11, 7,
								                      6,//water temp
								                      3, 3, 20, 10, 3, 3, 3, 3, 3//水温等解析あり
								                  };
								for (int i = 0; i < this.LogData.ChannelSettings.Length; i++) {
									if ((int)this.LogData.ChannelSettings[i].Type >= 100) {
										writer.Write((byte)3);  // 拡張項目はFコンに個別に取り込まれないのでFuelにしておく
										writer.Write((byte)0);  // reserve
									} else {
										writer.Write(types[(int)this.LogData.ChannelSettings[i].Type]);
										writer.Write((byte)0);  // reserve
									}
								}
								writer.Write(SelvirelMath.Make8(this.LogData.RecordInterval, 0));	// タイマ値ファイル書き出し設定
								writer.Write(SelvirelMath.Make8(this.LogData.RecordInterval, 1));	// (専用解釈)
								writer.Write(SelvirelMath.Make8(this.LogData.RecordInterval, 0));	// タイムステップ
								writer.Write(SelvirelMath.Make8(this.LogData.RecordInterval, 1));	// (専用解釈)
								for (int j = 0; j < this.LogData.RecordedCount; j++) {
									for (int i = 0; i < this.LogData.ChannelSettings.Length; i++) {
										if (this.LogData.VproMode == LogData.VproType.VPRO_V32 && this.LogData.ChannelSettings[i].Type == LogData.ChannelType.THROTTLE) {
											//スロットル　Ｖ３レベル調整(扱い値が1/10ちがう)
											writer.Write(SelvirelMath.Make8(this.LogData.Channels[j, i]/10, 0));
											writer.Write(SelvirelMath.Make8(this.LogData.Channels[j, i]/10, 1));
										}else{
											writer.Write(SelvirelMath.Make8(this.LogData.Channels[j, i], 0));
											writer.Write(SelvirelMath.Make8(this.LogData.Channels[j, i], 1));
										}
									}
								}
							} finally {
								if (writer != null)   writer.Dispose();
							}
						} finally {
							if (stream != null)   stream.Dispose();
						}
						break;
					// LF5 uses its own type table and reverses the throttle rule. Throttle is
					// multiplied by 10 when the log is not in VPRO_V32 mode, so 45 is written as
					// 450, and it is written as stored in V32 mode.
					case 3://LF5
						stream = new FileStream(filename, FileMode.Create);
						try {
							writer = new BinaryWriter(stream);
							try {
								// Fコン log3形式ファイル出力
								writer.Write((byte)this.LogData.ChannelSettings.Length);    //記録項目数 
								writer.Write((byte)0);                                      //Time Step 
								types = new byte[]{   1,
								                      2,
								                      27,//O2 2bank
								                      31,//PS 
								                      3,//advance
								                      4, 5, 9, 10, 12, 8, 7,
								                      3, 3,
								                      13, 11,//32 33(特殊)
								                      26,//31
								                      6,
								                      3, 3, 3
								                  };
								for (int i = 0; i < this.LogData.ChannelSettings.Length; i++) {
									if ((int)this.LogData.ChannelSettings[i].Type >= 100) {
										writer.Write((byte)3);  // 拡張項目はFコンに個別に取り込まれないのでFuelにしておく
										writer.Write((byte)0);  // reserve
									} else {
										writer.Write(types[(int)this.LogData.ChannelSettings[i].Type]);
										writer.Write((byte)0);  // reserve
									}
								}
								writer.Write(SelvirelMath.Make8(this.LogData.RecordInterval, 0));	// タイマ値ファイル書き出し設定
								writer.Write(SelvirelMath.Make8(this.LogData.RecordInterval, 1));	// (専用解釈)
								writer.Write(SelvirelMath.Make8(this.LogData.RecordInterval, 0));	// タイムステップ
								writer.Write(SelvirelMath.Make8(this.LogData.RecordInterval, 1));	// (専用解釈)
								for (int j = 0; j < this.LogData.RecordedCount; j++) {
									for (int i = 0; i < this.LogData.ChannelSettings.Length; i++) {
										if (this.LogData.VproMode != LogData.VproType.VPRO_V32 && this.LogData.ChannelSettings[i].Type == LogData.ChannelType.THROTTLE) {
											//スロットル　Ｖ３レベル調整(扱い値が1/10ちがう)
											writer.Write(SelvirelMath.Make8(this.LogData.Channels[j, i]*10, 0));
											writer.Write(SelvirelMath.Make8(this.LogData.Channels[j, i]*10, 1));
										}else{
											writer.Write(SelvirelMath.Make8(this.LogData.Channels[j, i], 0));
											writer.Write(SelvirelMath.Make8(this.LogData.Channels[j, i], 1));
										}
									}
								}
							} finally {
								if (writer != null)   writer.Dispose();
							}
						} finally {
							if (stream != null)   stream.Dispose();
						}
						break;
					// LR5 follows the same throttle rule as LF5 and differs from it only in the
					// type table.
					case 4://LR5
						stream = new FileStream(filename, FileMode.Create);
						try {
							writer = new BinaryWriter(stream);
							try {
								// Fコン log3形式ファイル出力
								writer.Write((byte)this.LogData.ChannelSettings.Length);    //記録項目数 
								writer.Write((byte)0);                                      //Time Step 
								types = new byte[]{   1,
								                      2,
								                      32,//学習値
								                      36,//VPROADV
								                      3, 5, 6, 10, 14, 16, 9, 8, 11, 13, 17, 15,//32 17 18:mixon mixcur
								                      31,//VPRO Target A/F
								                      7,
								                      3, 3, 3
								                  };
								for (int i = 0; i < this.LogData.ChannelSettings.Length; i++) {
									if ((int)this.LogData.ChannelSettings[i].Type >= 100) {
										writer.Write((byte)3);  // 拡張項目はFコンに個別に取り込まれないのでFuelにしておく
										writer.Write((byte)0);  // reserve
									} else {
										writer.Write(types[(int)this.LogData.ChannelSettings[i].Type]);
										writer.Write((byte)0);  // reserve
									}
								}
								writer.Write(SelvirelMath.Make8(this.LogData.RecordInterval, 0));	// タイマ値ファイル書き出し設定
								writer.Write(SelvirelMath.Make8(this.LogData.RecordInterval, 1));	// (専用解釈)
								writer.Write(SelvirelMath.Make8(this.LogData.RecordInterval, 0));	// タイムステップ
								writer.Write(SelvirelMath.Make8(this.LogData.RecordInterval, 1));	// (専用解釈)
								for (int j = 0; j < this.LogData.RecordedCount; j++) {
									for (int i = 0; i < this.LogData.ChannelSettings.Length; i++) {
										if (this.LogData.VproMode != LogData.VproType.VPRO_V32 && this.LogData.ChannelSettings[i].Type == LogData.ChannelType.THROTTLE) {
											//スロットル　Ｖ３レベル調整(扱い値が1/10ちがう)
											writer.Write(SelvirelMath.Make8(this.LogData.Channels[j, i]*10, 0));
											writer.Write(SelvirelMath.Make8(this.LogData.Channels[j, i]*10, 1));
										}else{
											writer.Write(SelvirelMath.Make8(this.LogData.Channels[j, i], 0));
											writer.Write(SelvirelMath.Make8(this.LogData.Channels[j, i], 1));
										}
									}
								}
							} finally {
								if (writer != null)   writer.Dispose();
							}
						} finally {
							if (stream != null)   stream.Dispose();
						}
						break;
				}
			} finally {
				// The mouse cursor is restored whichever layout was written, and also when
				// creating or writing the file throws.
				this.Cursor = cursor;
			}
		}
		/// <summary>
		/// パラメーターを表示するメニューのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuitemViewParameter_Click(object sender, EventArgs e) {
			// Only one parameter window exists at a time: if one is already open it is brought
			// forward and no new one is created. The other view commands follow the same pattern.
			foreach (Form form in this.MdiChildren) {
				if (form is FormLogDataParameter) {
					form.Activate();
					return;
				}
			}
			FormLogDataParameter formLogDataParameter = new FormLogDataParameter();
			formLogDataParameter.MdiParent = this;
			formLogDataParameter.Show();
			// The log is assigned after Show. Logs loaded later reach this window through the
			// LogData setter.
			formLogDataParameter.LogData = this.LogData;
		}
		/// <summary>
		/// ダンプを表示するメニューのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuitemViewDump_Click(object sender, EventArgs e) {
			foreach (Form form in this.MdiChildren) {
				if (form is FormLogDataDump) {
					form.Activate();
					return;
				}
			}
			FormLogDataDump formLogDataDump = new FormLogDataDump();
			formLogDataDump.MdiParent = this;
			formLogDataDump.Show();
			formLogDataDump.LogData = this.LogData;
		}
		/// <summary>
		/// グラフを表示するメニューのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuitemViewGraph_Click(object sender, EventArgs e) {
			foreach (Form form in this.MdiChildren) {
				if (form is FormLogDataGraph) {
					form.Activate();
					return;
				}
			}
			// The graph window shares this frame's GraphSetting and GraphCursors instances, so
			// cursor moves and setting changes made there are seen by every other window holding
			// the same objects. It also receives comparison 1 as its overlay LogData2.
			FormLogDataGraph formLogDataGraph = new FormLogDataGraph();
			formLogDataGraph.MdiParent = this;
			formLogDataGraph.GraphSetting = this.graphSetting;
			formLogDataGraph.GraphCursors = this.graphCursors;
			formLogDataGraph.Show();
			formLogDataGraph.LogData = this.LogData;
			formLogDataGraph.LogData2 = this.LogData2;
			// Keeps a reference to the graph window created most recently.
			this.LogDataGraph = formLogDataGraph;
		}
		/// <summary>
		/// 比較グラフ１を表示するメニューのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuitemViewGraph2_Click(object sender, EventArgs e) {
			foreach (Form form in this.MdiChildren) {
				if (form is FormLogDataGraph2) {
					form.Activate();
					return;
				}
			}
			// Roles are swapped in the compare window: comparison 1 is its primary LogData, and
			// the main log is its LogData2. FileName names the comparison file.
			FormLogDataGraph2 formLogDataGraph2 = new FormLogDataGraph2();
			formLogDataGraph2.MdiParent = this;
			
			formLogDataGraph2.GraphSetting = this.graphSetting;
			formLogDataGraph2.GraphCursors = this.graphCursors;
			formLogDataGraph2.Show();
			formLogDataGraph2.FileName = CompairFile1Name;
			formLogDataGraph2.LogData = this.LogData2;
			formLogDataGraph2.LogData2 = this.LogData;
		}
		/// <summary>
		/// 比較グラフ2を表示するメニューのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuitemViewGraph3_Click(object sender, EventArgs e) {
			foreach (Form form in this.MdiChildren) {
				if (form is FormLogDataGraph3) {
					form.Activate();
					return;
				}
			}
			// Same as the first compare window, but fed comparison 2 and that file's name.
			FormLogDataGraph3 formLogDataGraph3 = new FormLogDataGraph3();
			formLogDataGraph3.MdiParent = this;
			
			formLogDataGraph3.GraphSetting = this.graphSetting;
			formLogDataGraph3.GraphCursors = this.graphCursors;
			formLogDataGraph3.Show();
			formLogDataGraph3.FileName = CompairFile2Name;
			formLogDataGraph3.LogData = this.LogData3;
			formLogDataGraph3.LogData2 = this.LogData;
		}
		/// <summary>
		/// グラフ設定を表示するメニューのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuitemViewGraphSetting_Click(object sender, EventArgs e) {
			foreach (Form form in this.MdiChildren) {
				if (form is FormGraphSetting) {
					form.Activate();
					return;
				}
			}
			// Unlike the other view windows, the settings window receives logData before Show.
			FormGraphSetting formGraphSetting = new FormGraphSetting();
			formGraphSetting.MdiParent = this;
			formGraphSetting.GraphSetting = this.graphSetting;
			formGraphSetting.LogData = this.logData;
			formGraphSetting.GraphCursors = this.graphCursors;
			formGraphSetting.Show();
		}
		/// <summary>
		/// メーターを表示するメニューのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuitemViewMeter_Click(object sender, EventArgs e) {
			foreach (Form form in this.MdiChildren) {
				if (form is FormMeter) {
					form.Activate();
					return;
				}
			}
			// The meter shares the cursors but not the graph settings.
			FormMeter formMeter = new FormMeter();
			formMeter.MdiParent = this;
			formMeter.GraphCursors = this.graphCursors;
			formMeter.Show();
			formMeter.LogData = this.LogData;
		}
		/// <summary>
		/// ログデーターを読み取るメニューのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuitemReadLogData_Click(object sender, EventArgs e) {

			// Reads a log from the connected logger. The connection loop keeps calling NewInstance
			// while the user answers Retry to a not-found error, and any other answer ends the
			// command. Only PortableLoggerNotFoundException is caught here; the write and settings
			// commands also retry on PortableLoggerUnmatchedKey.
			if (!FileSaves) {
				if (MessageBox.Show(this, Messages.W0011_0, "本体ログデーターの保存", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel) {
					return;
				}
			}
			if (portableLogger == null) {
				do {
					try {
						portableLogger = PortableLogger.NewInstance();
					} catch (PortableLoggerNotFoundException) {
						if (MessageBox.Show(this, Messages.E0002_0, null, MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) != DialogResult.Retry) {
							return;
						}
					}
				} while (portableLogger == null);
			}
			// Whatever the dialog returns, and even if it throws, the connection is closed,
			// disposed and cleared. Each device command therefore opens a fresh connection.
			try {
				using (FormReadLogData form = new FormReadLogData()) {
					form.PortableLogger = portableLogger;
					if (form.ShowDialog(this) != DialogResult.OK) {
						return;
					}
					// Only an OK result replaces the current log, and it does so through the
					// setter.
					this.LogData = form.LogData;
				}
			} finally {
				portableLogger.Close();
				portableLogger.Dispose();
				portableLogger = null;
			}

			//波形色未設定の場合、発色させない。初期化
			startupLineSetting();
			
			// A fixed name marks data that came straight from the device. FileSaves becomes false,
			// so closing, opening a file or extracting prompts about unsaved data.
			FileName="本体ログデーター";
			this.Text = string.Format("{0}- [{1}] -", LogMasterName, FileName);
			
			graphSetting.FileName = FileName;
			graphSetting.NotifyPropertyChanged(null);
			
			FileSaves = false;
		}
		/// <summary>
		/// ログデーターを書き込むメニューのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuitemWriteLogData_Click(object sender, EventArgs e) {
			// Needs a loaded log and two confirmations, W0004_0 and then W0004_1, before any
			// connection is attempted.
			if (LogData == null) {
				return;
			}
			if (MessageBox.Show(this, Messages.W0004_0, "ログデーター書き込み", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != System.Windows.Forms.DialogResult.OK) {
				return;
			}
			if (MessageBox.Show(this, Messages.W0004_1, "本体設定の書き込み", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != System.Windows.Forms.DialogResult.OK) {
				return;
			}
			// Retries on both PortableLoggerNotFoundException (E0002_0) and
			// PortableLoggerUnmatchedKey (E0003_0). Any answer other than Retry ends the command.
			if (portableLogger == null) {
				do {
					try {
						portableLogger = PortableLogger.NewInstance();
					} catch (PortableLoggerNotFoundException) {
						if (MessageBox.Show(this, Messages.E0002_0, null, MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) != DialogResult.Retry) {
							return;
						}
					} catch (PortableLoggerUnmatchedKey) {
						if (MessageBox.Show(this, Messages.E0003_0, null, MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) != DialogResult.Retry) {
							return;
						}
					}
				} while (portableLogger == null);
			}
			try {
				// FormWriteLogData receives both the connection and the current log. Its result
				// changes no state in this frame.
				using (FormWriteLogData form = new FormWriteLogData()) {
					form.PortableLogger = portableLogger;
					form.LogData = this.LogData;
					if (form.ShowDialog(this) != DialogResult.OK) {
						return;
					}
				}
			} finally {
				portableLogger.Close();
				portableLogger.Dispose();
				portableLogger = null;
			}
		}
		/// <summary>
		/// PortableLoggerの設定メニューのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuitemSettingPortableLogger_Click(object sender, EventArgs e) {
			// Same connect, dialog and release sequence as the write command, but it does not need
			// a loaded log.
			if (portableLogger == null) {
				do {
					try {
						portableLogger = PortableLogger.NewInstance();
					} catch (PortableLoggerNotFoundException) {
						if (MessageBox.Show(this, Messages.E0002_0, null, MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) != DialogResult.Retry) {
							return;
						}
					} catch (PortableLoggerUnmatchedKey) {
						if (MessageBox.Show(this, Messages.E0003_0, null, MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) != DialogResult.Retry) {
							return;
						}
					}
				} while (portableLogger == null);
			}
			try {
				using (FormSettingPortableLogger form = new FormSettingPortableLogger()) {
					form.PortableLogger = portableLogger;
					if (form.ShowDialog(this) != DialogResult.OK) {
						return;
					}
				}
			} finally {
				portableLogger.Close();
				portableLogger.Dispose();
				portableLogger = null;
			}
		}
		/// <summary>
		/// Vproエミュレータメニューのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuitemVproEmulator_Click(object sender, EventArgs e) {
			// There is no single-instance check, so each click opens another emulator window.
			FormVproEmulator form = new FormVproEmulator();
			form.MdiParent = this;
			form.Show();
		}
		/// <summary>
		/// オプションメニューのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuitemOption_Click(object sender, EventArgs e) {
			// The dialog result leads to no further action in this method.
			using (FormOption form = new FormOption()) {
				if (form.ShowDialog(this) != DialogResult.OK) {
					return;
				}
			}
		}
		/// <summary>
		/// 上下に並べて表示メニューのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuitemWindowTileHorizontal_Click(object sender, EventArgs e) {
			this.LayoutMdi(MdiLayout.TileHorizontal);
		}
		/// <summary>
		/// 左右に並べて表示メニューのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuitemWindowTileVertical_Click(object sender, EventArgs e) {
			this.LayoutMdi(MdiLayout.TileVertical);
		}
		/// <summary>
		/// 重ねて表示メニューのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuitemWindowCascade_Click(object sender, EventArgs e) {
			this.LayoutMdi(MdiLayout.Cascade);
		}
		/// <summary>
		/// バージョン情報メニューのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuitemVersion_Click(object sender, EventArgs e) {
			using (FormVersion form = new FormVersion()) {
				form.ShowDialog(this);
			}
		}
		/// <summary>
		/// ログデーターを開くボタンのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolitemFileOpen_Click(object sender, EventArgs e) {
			// Tool buttons call PerformClick on the matching menu item, so the button and the menu
			// run the same handler.
			menuitemFileOpen.PerformClick();
		}
		/// <summary>
		/// データーに名前を付けて保存ボタンのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolitemFileSaveAs_Click(object sender, EventArgs e) {
			menuitemFileSaveAs.PerformClick();
		}
		/// <summary>
		/// ログデーターを読み取るボタンのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolitemReadLogData_Click(object sender, EventArgs e) {
			menuitemReadLogData.PerformClick();
		}
		/// <summary>
		/// ログデーターを書き込むメニューのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolitemWriteLogData_Click(object sender, EventArgs e) {
			menuitemWriteLogData.PerformClick();
		}
		/// <summary>
		/// パラメーターを表示するボタンのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolitemViewParameter_Click(object sender, EventArgs e) {
			menuitemViewParameter.PerformClick();
		}
		/// <summary>
		/// ダンプを表示するボタンのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolitemViewDump_Click(object sender, EventArgs e) {
			menuitemViewDump.PerformClick();
		}
		/// <summary>
		/// グラフを表示するボタンのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolitemViewGraph_Click(object sender, EventArgs e) {
			menuitemViewGraph.PerformClick();
		}
		/// <summary>
		/// PortableLoggerの設定ボタンのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolitemSettingPortableLogger_Click(object sender, EventArgs e) {
			menuitemSettingPortableLogger.PerformClick();
		}
		/// <summary>
		/// メーターを表示するボタンのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolitemViewMeter_Click(object sender, EventArgs e) {
			menuitemViewMeter.PerformClick();
		}
		/// <summary>
		/// グラフ設定ボタンのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolitemViewGraphSetting_Click(object sender, EventArgs e) {
			menuitemViewGraphSetting.PerformClick();
		}
		/// <summary>
		/// G画面ボタンのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolitemViewMeterG_Click(object sender, EventArgs e) {
			// The FormG window follows the same single-instance pattern and shares the cursors. It
			// is opened only by this button; no menu item opens it.
			foreach (Form form in this.MdiChildren) {
				if (form is FormG) {
					form.Activate();
					return;
				}
			}
			FormG formG = new FormG();
			formG.MdiParent = this;
			formG.GraphCursors = this.graphCursors;
			formG.Show();
			formG.LogData = this.LogData;
		}
		/// <summary>
		/// プレイタイマーのティックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void timer1_Tick(object sender, EventArgs e) {
			// Each tick does one playback step. If cursor 1 and cursor 2 are equal, playback stops
			// through a click on Play. While set is true, the graph windows' cursol() is called as
			// long as the current cursor is before cursor 1. Once it is not, set becomes false and
			// the meter and FormG windows get GraphCursorCurrent false. From then on, each tick
			// moves every graph window's scrlGraph up by one.
			if (graphCursors.GraphCursor2.Position == graphCursors.GraphCursor1.Position) {
				this.toolitemPlay.PerformClick();
			} else {
				if (this.set) {
					if (graphCursors.GraphCursorCurrent.Position + 1 <= graphCursors.GraphCursor1.Position) {
						foreach (Form form in this.MdiChildren) {
							if (form is FormLogDataGraph) (form as FormLogDataGraph).cursol();
						}
					} else {
						this.set = false;
						foreach (Form form in this.MdiChildren) {
							if (form is FormMeter) (form as FormMeter).GraphCursorCurrent = false;
							if (form is FormG) (form as FormG).GraphCursorCurrent = false;
						}
					}
				} else {
					foreach (Form form in this.MdiChildren) {
						if (form is FormLogDataGraph) (form as FormLogDataGraph).scrlGraph.Value += 1;
					}
				}
			}
		}
		/// <summary>
		/// ストップ / プレイボタンのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolitemPlay_Click(object sender, EventArgs e) {
			// CheckOnClick has already toggled Checked when this handler runs, so Checked true
			// means start and false means stop. A current cursor past cursor 1, or a cursor 2
			// before cursor 1, shows a warning. The box has only an OK button, so its result is
			// never Abort and either warning ends the click.
			if (graphCursors.GraphCursorCurrent.Position >= graphCursors.GraphCursor1.Position + 1) {
				if (MessageBox.Show(this, Messages.W0007_0, "カーソル配置エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand) != DialogResult.Abort) {
					return;
				}
			}
			if (graphCursors.GraphCursor2.Position + 1 <= graphCursors.GraphCursor1.Position) {
				if (MessageBox.Show(this, Messages.W0008_0, "カーソル配置エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand) != DialogResult.Abort) {
					return;
				}
			}

			// Starting playback first closes both compare windows, each after its own OK. A Cancel
			// on either one stops the start.
			foreach (Form form in this.MdiChildren) {
				if (this.toolitemPlay.Checked) {
					if (form is FormLogDataGraph2) {
						if (MessageBox.Show(this, Messages.W0013_0, "比較グラフを閉じます。", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand) != DialogResult.OK) {
							return;
						}
						(form as FormLogDataGraph2).Close();
					}
					if (form is FormLogDataGraph3) {
						if (MessageBox.Show(this, Messages.W0013_0, "比較グラフを閉じます。", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand) != DialogResult.OK) {
							return;
						}
						(form as FormLogDataGraph3).Close();
					}
				}
			}
			// The start and stop steps sit inside the loop over children, so they repeat once per
			// child and run only when at least one child is open. Start saves the three cursor
			// positions and the scroll position for Replay, shows the stop icon, enables Replay,
			// resets set and starts the timer. Graph windows switch off their comparison line and
			// lose mouse input and their scroll bar.
			foreach (Form form in this.MdiChildren) {
				if (this.toolitemPlay.Checked) {
					this.CursorCurrentPosition = graphCursors.GraphCursorCurrent.Position;
					this.Cursor1Position = graphCursors.GraphCursor1.Position;
					this.Cursor2Position = graphCursors.GraphCursor2.Position;
					this.toolitemPlay.Image = global::LogMaster.Properties.Resources.icoStop;
					this.toolitemReplay.Enabled = true;
					this.set = true;
					// The timer interval is the speed box's text read as milliseconds.
					// toolitemPlaySpeed_TextChanged keeps that text parseable.
					timer1.Interval = Int32.Parse(this.toolitemPlaySpeed.Text);
					timer1.Enabled = true;
					if (form is FormMeter) (form as FormMeter).GraphCursorCurrent = true;
					if (form is FormG) (form as FormG).GraphCursorCurrent = true;
					if (form is FormLogDataGraph) {
						if ((form as FormLogDataGraph).toolitemCompariLine.Checked) {
							(form as FormLogDataGraph).toolitemCompariLine.PerformClick();
						}
						(form as FormLogDataGraph).mouseEnable = false;
						(form as FormLogDataGraph).scrlGraph.Enabled = false;
						this.GraphScrlPosition = (form as FormLogDataGraph).scrlGraph.Value;
					}
				} else {
					// Stop halts the timer, restores the play icon and gives graph windows their
					// mouse input and scroll bar back. It also resets the speed box to the log's
					// record interval, which undoes any FF or Slow changes.
					timer1.Enabled = false;
					this.set = true;
					this.toolitemPlay.Image = global::LogMaster.Properties.Resources.icoPlay;
					if (form is FormMeter) (form as FormMeter).GraphCursorCurrent = true;
					if (form is FormG) (form as FormG).GraphCursorCurrent = true;
					if (form is FormLogDataGraph) {
						(form as FormLogDataGraph).mouseEnable = true;
						(form as FormLogDataGraph).scrlGraph.Enabled = true;
					}
					this.toolitemPlaySpeed.Text = this.LogData.RecordInterval.ToString();
				}
			}
		}
		/// <summary>
		/// 早送りボタンのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolitemFF_Click(object sender, EventArgs e) {
			// Halves the interval with integer division and a floor of 1: 50 becomes 25, 3 becomes
			// 1, and 1 stays 1. Setting Text from code does not raise Validating, so FF can go
			// below the 50 minimum that toolitemPlaySpeed_Validating applies to typed values. If
			// playback is stopped, it is started.
			this.toolitemPlaySpeed.Text = Math.Max(1, Int32.Parse(this.toolitemPlaySpeed.Text) / 2).ToString();
			timer1.Interval = Int32.Parse(this.toolitemPlaySpeed.Text);
			if (!timer1.Enabled) {
				this.toolitemPlay.PerformClick();
			}
		}
		/// <summary>
		/// スローボタンのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolitemSlow_Click(object sender, EventArgs e) {
			// Doubles the interval, so 50 becomes 100, with no upper limit. If playback is
			// stopped, it is started.
			this.toolitemPlaySpeed.Text = (Int32.Parse(this.toolitemPlaySpeed.Text) * 2).ToString();
			timer1.Interval = Int32.Parse(this.toolitemPlaySpeed.Text);
			if (!timer1.Enabled) {
				this.toolitemPlay.PerformClick();
			}
		}
		/// <summary>
		/// リプレイボタンのクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolitemReplay_Click(object sender, EventArgs e) {
			// Restores the scroll position and the cursor positions saved when Play last started.
			// It then turns cursor following back on for meter and FormG windows and resets set,
			// so the next ticks walk the current cursor again. The body runs once per open child,
			// repeating the cursor restore and the notification each time.
			foreach (Form form in this.MdiChildren) {
				if (form is FormLogDataGraph) (form as FormLogDataGraph).scrlGraph.Value = this.GraphScrlPosition;
				graphCursors.GraphCursorCurrent.Position = this.CursorCurrentPosition;
				graphCursors.GraphCursor1.Position = this.Cursor1Position;
				graphCursors.GraphCursor2.Position = this.Cursor2Position;
				this.graphCursors.NotifyPropertyChanged(null);
				if (form is FormMeter) (form as FormMeter).GraphCursorCurrent = true;
				if (form is FormG) (form as FormG).GraphCursorCurrent = true;
				this.set = true;
			}
			// If playback had stopped, clicking Play restarts it from the restored positions.
			if (!timer1.Enabled) {
				this.toolitemPlay.PerformClick();
			}
		}
		/// <summary>
		/// プレイスピードのテキスト変更イベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolitemPlaySpeed_TextChanged(object sender, EventArgs e) {
			int speed;
			// Text that is not an integer, including an empty box, beeps and is replaced by the
			// log's record interval. The replacement raises TextChanged again, and this time it
			// parses.
			if (!Int32.TryParse(this.toolitemPlaySpeed.Text, out speed)) {
				System.Media.SystemSounds.Beep.Play();
				this.toolitemPlaySpeed.Text = this.LogData.RecordInterval.ToString();
			}
		}
		/// <summary>
		/// プレイスピードの検証イベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolitemPlaySpeed_Validating(object sender, CancelEventArgs e) {
			int speed;
			// A typed value of 49 or less, including 0 and negative numbers, shows W0010_0 and is
			// set to 50. The box has only an OK button, so its result is never Cancel and the
			// value is always replaced. e.Cancel is not set, so focus can still leave the box.
			if (Int32.TryParse(this.toolitemPlaySpeed.Text, out speed) && speed <= 49) {
				if (MessageBox.Show(this, Messages.W0010_0, "プレイスピードエラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation) != DialogResult.Cancel) {
					this.toolitemPlaySpeed.Text = "50";
				}
			}
		}
		/// <summary>
		/// ディジタルフィルター　重力X,Y,Z のクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuitemDigitalFilterGravityXYZ_Click(object sender, EventArgs e)
		{
			// Smooths every GRAVITY_X, GRAVITY_Y and GRAVITY_Z channel with a fixed 31-coefficient
			// weighted sum over neighbouring samples, then installs the result as the current log.
			// Sums read from this.LogData, and the results go into the log returned by Clone.
			if (this.LogData == null) {
				return;
			}
			//コピー
			LogData ChkLog = (LogData)this.LogData.Clone();
			
			//フィルター係数
			double[] DFilter = new double[] {0.001697652726313551, 0.001203468256554929, -0.0009062205098473442, -0.004234500608097007,
											-0.005435971292154575, 3.625180074677876E-18D, 0.01138379345388831, 0.0186147931704898,
											0.008263673416266128, -0.02127139910497269, -0.04901972247230377, -0.03965539443147849,
											0.02990724854588104, 0.1453456837490316, 0.2549295086896969, 0.3, 0.2549295086896969,
											0.1453456837490316, 0.02990724854588104, -0.03965539443147849, -0.04901972247230377,
											-0.02127139910497269, 0.008263673416266128, 0.0186147931704898, 0.01138379345388831,
											3.625180074677876E-18, -0.005435971292154575, -0.004234500608097007, -0.0009062205098473442,
											0.001203468256554929, 0.001697652726313551};
				//重力X Y Zの処理
			for (int compt = 0; compt < ChkLog.ChannelSettings.Length; compt++)
			{
				// Channels of every other type are skipped and keep the values the clone holds.
				if (ChkLog.ChannelSettings[compt].Type == LogData.ChannelType.GRAVITY_X ||
				    ChkLog.ChannelSettings[compt].Type == LogData.ChannelType.GRAVITY_Y ||
				    ChkLog.ChannelSettings[compt].Type == LogData.ChannelType.GRAVITY_Z)
				{
					// Only samples 15 through RecordedCount - 16 are filtered, so every sum has 15
					// neighbours on each side. The first and last 15 samples keep their values,
					// and a log of 30 or fewer samples is not changed.
					for (int Cnt = 15; Cnt < this.LogData.RecordedCount - 15; Cnt++)
					{
						double temp = 0;
						// The coefficient table is symmetric around its centre value 0.3 at index
						// 15. The sample at Cnt + i is weighted by DFilter[i + 15], so i runs from
						// -15 to 15.
						for (int i = -15; i <=15; i++)
						{
							// Each neighbour contributes its display value plus the channel's
							// GravityZero, read from this.LogData.
							temp += DFilter[i+15] * (this.LogData.GetDisplayValue(Cnt + i, compt) + this.LogData.ChannelSettings[compt].GravityZero);
						}
						//リミットチェック
						if (temp < -2.5)
						{
							// Lower limit: results below -2.5 are set to -2.5 before conversion.
							temp = -2.5;
						}
						// Upper limit. The conversion after it maps -2.5..2.5 onto 0..65536 and
						// caps the result at ushort.MaxValue. For example, -2.5 gives 0, 0 gives
						// 32768, 1.0 gives 3.5 × 65536 / 5 = 45875.2 stored as 45875, and 2.5
						// gives 65536, which is capped to 65535.
						if (temp > 2.5)
						{
							temp = 2.5;
						}
						//加速度ｘ→データ値に変換
						ChkLog.Channels[Cnt , compt] = (ushort)Math.Min((temp + 2.5)*65536/5, ushort.MaxValue);
					}
				}
			}
			// Assigning through the setter pushes the filtered log to every open child and resets
			// all cursors to 0.
			this.LogData = ChkLog;
			
			// The filtered data exists only in memory, so closing or opening another log prompts
			// first.
			FileSaves = false;
		}
	}
}
