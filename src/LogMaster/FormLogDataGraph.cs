/*
 * Draws up to eight channels of a loaded LogData as a scrollable, zoomable line graph in picGraph,
 * and lists in pnlLeft each channel's value at three vertical cursors plus the maximum and minimum
 * between cursors 1 and 2. Two pieces of view state drive everything: recordPosition, the record
 * index at the left edge, and recordMagnification, the pixels per record. Zooming, panning and the
 * scroll bar change them, and UpdateDisplay clamps them, refreshes every label and invalidates the
 * graph so picGraph_Paint redraws. Cursor positions live in the shared GraphCursors object; mouse
 * handlers change them and broadcast with NotifyPropertyChanged, which calls back into
 * UpdateDisplay while the form is subscribed. GraphSetting and GraphCursors must be assigned
 * before Load, and LogData only once the form is visible.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace LogMaster {
	// ログデータ描画フォームクラス
	public partial class FormLogDataGraph : Form {
		/// <summary>
		/// Assigning a log resets the view to its start and rebuilds channel names, scroll range
		/// and zoom limits. Assigning null restores the placeholder labels. Either way
		/// UpdateDisplay runs at the end.
		/// </summary>
		public LogData LogData {
			get { return logData; }
			set {
				// The setter throws InvalidOperationException unless the form is shown, so callers
				// must assign it after Show.
				if (!this.Visible) throw new InvalidOperationException();
				logData = value;
				// 記録時間がｎ．ｎｎでてしまうので、プロパティを変更
				if (logData == null) {
					recordPosition = 0;
					recordMagnification = 1D;

					lblCh0.Text = "Ch0";
					lblCh1.Text = "Ch1";
					lblCh2.Text = "Ch2";
					lblCh3.Text = "Ch3";
					lblCh4.Text = "Ch4";
					lblCh5.Text = "Ch5";
					lblCh6.Text = "Ch6";
					lblCh7.Text = "Ch7";

					toolitemRecordedTime.Text = "XXXXX";

				} else {
					recordPosition = 0;
					// Magnification is pixels per record. With a 10 ms interval it is 0.01, so one
					// pixel covers 100 records and a 700 pixel graph spans 70,000 records, or
					// 700,000 ms.
					recordMagnification = logData.RecordInterval / 1000.0 / 1.0;
					// partsの Comboにデータセット
					toolitemCmbName.Items.Clear();
					// ログ周期の設定
					this.GraphCursors.RecordInterval.Interval = this.LogData.RecordInterval;

					// ｽｸﾛｰﾙﾊﾞｰの値設定
					recordPositionMaximum = logData != null ? Math.Max(logData.RecordedCount - 1, 0) : 0; // ｽｸﾛｰﾙﾊﾞｰの設定
					// The scroll range runs from record 0 to the last record index. An empty log
					// still gets a maximum of 0 rather than -1.
					recordPositionMinimum = 0;

					scrlGraph.Maximum = recordPositionMaximum;
					scrlGraph.Minimum = recordPositionMinimum;
					// Resetting this baseline matters because scrlGraph_ValueChanged moves cursor
					// 1 by Value minus scrlcount.
					scrlcount = 0;


					// チャンネル名の表示
					lblCh0.Text = logData.GetDisplayName(0);
					lblCh1.Text = logData.GetDisplayName(1);
					lblCh2.Text = logData.GetDisplayName(2);
					lblCh3.Text = logData.GetDisplayName(3);
					lblCh4.Text = logData.GetDisplayName(4);
					lblCh5.Text = logData.GetDisplayName(5);
					lblCh6.Text = logData.GetDisplayName(6);
					lblCh7.Text = logData.GetDisplayName(7);

					// チャンネル名のコンボボックスへの表示
					toolitemCmbName.Items.Add(logData.GetDisplayName(0));
					toolitemCmbName.Items.Add(logData.GetDisplayName(1));
					toolitemCmbName.Items.Add(logData.GetDisplayName(2));
					toolitemCmbName.Items.Add(logData.GetDisplayName(3));
					toolitemCmbName.Items.Add(logData.GetDisplayName(4));
					toolitemCmbName.Items.Add(logData.GetDisplayName(5));
					toolitemCmbName.Items.Add(logData.GetDisplayName(6));
					toolitemCmbName.Items.Add(logData.GetDisplayName(7));

					// After Items.Clear the selection is -1, so setting 0 raises
					// toolitemCmbName_SelectedIndexChanged. That handler runs UpdateDisplay and
					// copies channel 0's scale to the comparison line, so GraphSetting must
					// already be assigned.
					toolitemCmbName.SelectedIndex = 0;


					// 記録時間の表示
					toolitemRecordedTime.Text =
						(logData.RecordedCount * logData.RecordInterval).ToString("n0");

					//表示時間の表示
					toolitemViewTime.Text = ((int)Math.Round((double)picGraph.Width / recordMagnification) * LogData.RecordInterval).ToString("n0");


					//最大時間の設定
					if (logData.RecordedCount * logData.RecordInterval > 5000) {
						// For logs longer than 5000 ms this rate zooms out until the whole log
						// fills the width, and that zoom becomes the zoom-out limit. The view time
						// label, whose "n0" group separators double.Parse accepts, is about width
						// × interval ms, so the rate is about width / (magnification × count).
						// Example: width 700, interval 10 and 10,000 records give 700,000 / 1000 /
						// 0.01 / 10,000 = 7, so magnification becomes 0.07 and all 10,000 records
						// are shown. Zooming then clamps at exactly this limit and disables
						// zoom-out.
						double rate;
						rate = double.Parse(toolitemViewTime.Text) / 1000 / recordMagnification / logData.RecordedCount;
						ZoomingMinimamRate = rate;
						Zooming(rate, recordPosition);
						toolitemZoomIn.Enabled = true;
					} else {
						// Short logs keep the initial magnification as their limit and cannot be
						// zoomed in.
						ZoomingMinimamRate = 1.0d;
						toolitemZoomIn.Enabled = false;

					}


					//Ｌｏｇ周期の算出
					toolLblRecordInterval.Text = string.Format("{0}msec.", LogData.RecordInterval);
					scrlGraph.Enabled = true;
					// Zoom-out starts disabled in both branches because the magnification already
					// sits at its lower limit.
					this.toolitemZoomOut.Enabled = false;
				}
				UpdateDisplay();
			}
		}

		LogData logData = null;
		public string FileName = "";
		string TitleName = "メイングラフ";

		// ログデータグラフ描画セット
		int recordPosition = 0;
		/// <summary>
		/// Together with recordPosition, the record index at the left edge, this pixels-per-record
		/// factor maps records to pixels: x = (record - recordPosition) × recordMagnification, in
		/// every drawing and hit-test.
		/// </summary>
		double recordMagnification = 1.0;
		int recordPositionMaximum = 0;
		int recordPositionMinimum = 0;
		/// <summary>
		/// Factor applied to the base magnification RecordInterval/1000 to get the smallest
		/// magnification Zooming allows. It is set when a log is assigned.
		/// </summary>
		double ZoomingMinimamRate = 0;

		// マウスホイールでの拡大縮小中
		bool mouseWheelZoom = false;

		// Cursol全体設定
		public bool mouseEnable = true;


		// pan用取得調整変数
		Point panPoint;
		/// <summary>
		/// Record position and cursor 1 as they were when the middle button went down. Panning
		/// measures from these.
		/// </summary>
		int panRecordPosition;
		int panCursor1Position;

		//Cursor（位置調整）
		int cursolCurrentPositionY;
		/// <summary>
		/// Y pixels of the current-cursor and cursor-1 horizontal lines. Mouse move and left click
		/// record them, and cursorY and picGraph_Paint read them.
		/// </summary>
		int cursol1PositionY;

		// 新しいスクロールバー
		public int scrlcount;

		/// <summary>
		/// Shared settings object assigned by the owner before Load. Load subscribes to it, and
		/// painting reads line colors, scales and paint order from it.
		/// </summary>
		public GraphSetting GraphSetting;
		/// <summary>
		/// The handler is kept in a field so FormLogDataGraph_FormClosed can unsubscribe the same
		/// delegate.
		/// </summary>
		PropertyChangedEventHandler graphSetting_PropertyChangedHandler;

		/// <summary>
		/// Shared cursor state, also assigned before Load. Its current, 1 and 2 cursors hold record
		/// indices of LogData, and Graph2Cursor1 holds the LogData2 index aligned with cursor 1.
		/// </summary>
		public GraphCursors GraphCursors;
		/// <summary>
		/// Kept for removal on close, like the GraphSetting handler.
		/// </summary>
		PropertyChangedEventHandler graphCursors_PropertyChangedHandler;

		public FormLogDataGraph() {
			InitializeComponent();
		}

		private LogData logData2 = null;
		/// <summary>
		/// A second log overlaid as a comparison line. The toolbar toggle is enabled only while one
		/// is set.
		/// </summary>
		public LogData LogData2 {
			get { return logData2; }
			set {
				logData2 = value;
				if(logData2 == null) {
					toolitemCompariLine.Enabled = false;
				}else {
					toolitemCompariLine.Enabled = true;
				}
			}
		}



		/// <summary>
		/// Restores the saved window bounds, panel width and toggle states, then subscribes to the
		/// shared settings and cursors. Both GraphSetting and GraphCursors must be non-null here,
		/// or subscribing throws.
		/// </summary>
		void FormLogDataGraph_Load(object sender, EventArgs e) {

			Location = DisplaySetting.Default.FormLogDataGraph_Location;
			Size = DisplaySetting.Default.FormLogDataGraph_Size;
			pnlLeft.Width = DisplaySetting.Default.FormLogDataGraph_pnlLeft_Width;
			// If the saved state differs from the designer default (checked), setting Checked
			// raises toolitemMinMax_CheckedChanged. That handler resizes pnlLeft to 185 or 280,
			// which replaces the width restored just above.
			toolitemMinMax.Checked = DisplaySetting.Default.FormLogDataGraph_MinMax_Checkd;
			toolitemCursorY.Checked = DisplaySetting.Default.FormLogDataGraph_CursorY_Checkd;

			// Wheel events are taken at form level. The handler converts the pointer position into
			// picGraph coordinates itself.
			MouseWheel += new MouseEventHandler(this.FormLogDataGraph_MouseWheel);

			// グラフセッティングに初期値を設定
			this.graphSetting_PropertyChangedHandler = new PropertyChangedEventHandler(GraphSetting_PropertyChanged);
			this.GraphSetting.PropertyChanged += this.graphSetting_PropertyChangedHandler;

			// グラフカーソルに初期値を設定
			graphCursors_PropertyChangedHandler = new PropertyChangedEventHandler(this.GraphCursors_PropertyChanged);
			this.GraphCursors.PropertyChanged += this.graphCursors_PropertyChangedHandler;

			// グラフカーソル初期値設定（現在）
			this.GraphCursors.GraphCursorCurrent.Position = 0;
			// These colors match the designer's label colors for the three cursor columns: white,
			// red and magenta.
			this.GraphCursors.GraphCursorCurrent.Color = Color.White;

			// グラフカーソル初期値設定（１）
			this.GraphCursors.GraphCursor1.Position = 0;
			this.GraphCursors.GraphCursor1.Color = Color.Red;

			// グラフカーソル初期値設定（２）
			this.GraphCursors.GraphCursor2.Position = 0;
			this.GraphCursors.GraphCursor2.Color = Color.Magenta;

			// Applies label and background colors once at start, since no property change has been
			// raised yet.
			this.GraphSetting_PropertyChanged(this, new PropertyChangedEventArgs(null));

			// フォームのタイトル設定
			this.Text = string.Format("{0}", TitleName);

			//　比較ライン
			toolitemCompariLine.Enabled = false;
		}

		// グラフ閉じた後に、記録
		void FormLogDataGraph_FormClosed(Object sender, FormClosedEventArgs e) {
			// 表示設定を登録
			if (WindowState == FormWindowState.Normal) {
				// Bounds are saved only in the normal state, so a maximized or minimized size is
				// not stored as the restore size.
				DisplaySetting.Default.FormLogDataGraph_Location = Location;
				DisplaySetting.Default.FormLogDataGraph_Size = Size;
			}
			DisplaySetting.Default.FormLogDataGraph_pnlLeft_Width = pnlLeft.Width;
			DisplaySetting.Default.FormLogDataGraph_MinMax_Checkd = toolitemMinMax.Checked;
			DisplaySetting.Default.FormLogDataGraph_CursorY_Checkd = toolitemCursorY.Checked;

			// グラフセッティングの変更通知ハンドラ削除
			this.GraphSetting.PropertyChanged -= this.graphSetting_PropertyChangedHandler;

			// グラフカーソルの変更通知ハンドラ削除
			this.GraphCursors.PropertyChanged -= this.graphCursors_PropertyChangedHandler;

			// Marks the graph form closed in the shared cursor state and notifies other listeners.
			// This form's own handler was removed just above, so it no longer reacts.
			this.GraphCursors.FormGraph.Open = false;

			this.GraphCursors.NotifyPropertyChanged(null);
		}

		/// <summary>
		/// Runs on any GraphSetting change and once at Load. It recolors the channel name, three
		/// cursor value, maximum and minimum labels from LineSettings[0] to [7], sets both
		/// backgrounds and refreshes. LineSettings needs at least eight entries.
		/// </summary>
		private void GraphSetting_PropertyChanged(Object sender, PropertyChangedEventArgs e) {
			if (this.LogData != null) {
				// The title shows the settings file name only while a log is loaded.
				this.Text = String.Format("{0}　- [{1}] -", TitleName, this.GraphSetting.FileName);
			}

			lblCh0.ForeColor = this.GraphSetting.LineSettings[0].Color;
			lblCh1.ForeColor = this.GraphSetting.LineSettings[1].Color;
			lblCh2.ForeColor = this.GraphSetting.LineSettings[2].Color;
			lblCh3.ForeColor = this.GraphSetting.LineSettings[3].Color;
			lblCh4.ForeColor = this.GraphSetting.LineSettings[4].Color;
			lblCh5.ForeColor = this.GraphSetting.LineSettings[5].Color;
			lblCh6.ForeColor = this.GraphSetting.LineSettings[6].Color;
			lblCh7.ForeColor = this.GraphSetting.LineSettings[7].Color;

			lblCursor0Ch0.ForeColor = this.GraphSetting.LineSettings[0].Color;
			lblCursor0Ch1.ForeColor = this.GraphSetting.LineSettings[1].Color;
			lblCursor0Ch2.ForeColor = this.GraphSetting.LineSettings[2].Color;
			lblCursor0Ch3.ForeColor = this.GraphSetting.LineSettings[3].Color;
			lblCursor0Ch4.ForeColor = this.GraphSetting.LineSettings[4].Color;
			lblCursor0Ch5.ForeColor = this.GraphSetting.LineSettings[5].Color;
			lblCursor0Ch6.ForeColor = this.GraphSetting.LineSettings[6].Color;
			lblCursor0Ch7.ForeColor = this.GraphSetting.LineSettings[7].Color;

			lblCursor1Ch0.ForeColor = this.GraphSetting.LineSettings[0].Color;
			lblCursor1Ch1.ForeColor = this.GraphSetting.LineSettings[1].Color;
			lblCursor1Ch2.ForeColor = this.GraphSetting.LineSettings[2].Color;
			lblCursor1Ch3.ForeColor = this.GraphSetting.LineSettings[3].Color;
			lblCursor1Ch4.ForeColor = this.GraphSetting.LineSettings[4].Color;
			lblCursor1Ch5.ForeColor = this.GraphSetting.LineSettings[5].Color;
			lblCursor1Ch6.ForeColor = this.GraphSetting.LineSettings[6].Color;
			lblCursor1Ch7.ForeColor = this.GraphSetting.LineSettings[7].Color;

			lblCursor2Ch0.ForeColor = this.GraphSetting.LineSettings[0].Color;
			lblCursor2Ch1.ForeColor = this.GraphSetting.LineSettings[1].Color;
			lblCursor2Ch2.ForeColor = this.GraphSetting.LineSettings[2].Color;
			lblCursor2Ch3.ForeColor = this.GraphSetting.LineSettings[3].Color;
			lblCursor2Ch4.ForeColor = this.GraphSetting.LineSettings[4].Color;
			lblCursor2Ch5.ForeColor = this.GraphSetting.LineSettings[5].Color;
			lblCursor2Ch6.ForeColor = this.GraphSetting.LineSettings[6].Color;
			lblCursor2Ch7.ForeColor = this.GraphSetting.LineSettings[7].Color;

			lblMaximumCh0.ForeColor = this.GraphSetting.LineSettings[0].Color;
			lblMaximumCh1.ForeColor = this.GraphSetting.LineSettings[1].Color;
			lblMaximumCh2.ForeColor = this.GraphSetting.LineSettings[2].Color;
			lblMaximumCh3.ForeColor = this.GraphSetting.LineSettings[3].Color;
			lblMaximumCh4.ForeColor = this.GraphSetting.LineSettings[4].Color;
			lblMaximumCh5.ForeColor = this.GraphSetting.LineSettings[5].Color;
			lblMaximumCh6.ForeColor = this.GraphSetting.LineSettings[6].Color;
			lblMaximumCh7.ForeColor = this.GraphSetting.LineSettings[7].Color;

			lblMinimumCh0.ForeColor = this.GraphSetting.LineSettings[0].Color;
			lblMinimumCh1.ForeColor = this.GraphSetting.LineSettings[1].Color;
			lblMinimumCh2.ForeColor = this.GraphSetting.LineSettings[2].Color;
			lblMinimumCh3.ForeColor = this.GraphSetting.LineSettings[3].Color;
			lblMinimumCh4.ForeColor = this.GraphSetting.LineSettings[4].Color;
			lblMinimumCh5.ForeColor = this.GraphSetting.LineSettings[5].Color;
			lblMinimumCh6.ForeColor = this.GraphSetting.LineSettings[6].Color;
			lblMinimumCh7.ForeColor = this.GraphSetting.LineSettings[7].Color;

			pnlLeft.BackColor = this.GraphSetting.BackColor;
			picGraph.BackColor = this.GraphSetting.BackColor;

			UpdateDisplay();
		}


		/// <summary>
		/// Every cursor change broadcast through GraphCursors comes back here, including the ones
		/// this form raises. Handlers that notify and then call UpdateDisplay therefore refresh
		/// twice.
		/// </summary>
		private void GraphCursors_PropertyChanged(Object sender, PropertyChangedEventArgs e) {
			UpdateDisplay();
		}


		/// <summary>
		/// Recomputes every value label from the current state and invalidates picGraph; the
		/// drawing itself happens in picGraph_Paint. With no log it disables navigation and shows
		/// the XXXXX placeholders.
		/// </summary>
		public void UpdateDisplay() {
			if (LogData == null) {
				toolitemZoomIn.Enabled = false;
				toolitemZoomOut.Enabled = false;
				scrlGraph.Enabled = false;
				toolitemViewTime.Text = "XXXXX";
				toolLblCursol0_1DiffTime.Text = "XXXXX";
				toolLblCursol1_2DiffTime.Text = "XXXXX";
				toolLblData0_1.Text = "XXXXX";
				lblCursor0Time.Text = "XXXXX";
				lblCursor0Ch0.Text = "XXXXX";
				lblCursor0Ch1.Text = "XXXXX";
				lblCursor0Ch2.Text = "XXXXX";
				lblCursor0Ch3.Text = "XXXXX";
				lblCursor0Ch4.Text = "XXXXX";
				lblCursor0Ch5.Text = "XXXXX";
				lblCursor0Ch6.Text = "XXXXX";
				lblCursor0Ch7.Text = "XXXXX";
				lblCursor1Time.Text = "XXXXX";
				lblCursor1Ch0.Text = "XXXXX";
				lblCursor1Ch1.Text = "XXXXX";
				lblCursor1Ch2.Text = "XXXXX";
				lblCursor1Ch3.Text = "XXXXX";
				lblCursor1Ch4.Text = "XXXXX";
				lblCursor1Ch5.Text = "XXXXX";
				lblCursor1Ch6.Text = "XXXXX";
				lblCursor1Ch7.Text = "XXXXX";
				lblCursor2Time.Text = "XXXXX";
				lblCursor2Ch0.Text = "XXXXX";
				lblCursor2Ch1.Text = "XXXXX";
				lblCursor2Ch2.Text = "XXXXX";
				lblCursor2Ch3.Text = "XXXXX";
				lblCursor2Ch4.Text = "XXXXX";
				lblCursor2Ch5.Text = "XXXXX";
				lblCursor2Ch6.Text = "XXXXX";
				lblCursor2Ch7.Text = "XXXXX";
				lblMaximumCh0.Text = "XXXXX";
				lblMaximumCh1.Text = "XXXXX";
				lblMaximumCh2.Text = "XXXXX";
				lblMaximumCh3.Text = "XXXXX";
				lblMaximumCh4.Text = "XXXXX";
				lblMaximumCh5.Text = "XXXXX";
				lblMaximumCh6.Text = "XXXXX";
				lblMaximumCh7.Text = "XXXXX";
				lblMinimumCh0.Text = "XXXXX";
				lblMinimumCh1.Text = "XXXXX";
				lblMinimumCh2.Text = "XXXXX";
				lblMinimumCh3.Text = "XXXXX";
				lblMinimumCh4.Text = "XXXXX";
				lblMinimumCh5.Text = "XXXXX";
				lblMinimumCh6.Text = "XXXXX";
				lblMinimumCh7.Text = "XXXXX";

			} else {

				// Clamps recordPosition into the scroll range so the assignment to scrlGraph.Value
				// below cannot throw. Zooming and panning can leave it negative or past the end.
				if (recordPosition >= recordPositionMaximum)
					recordPosition = recordPositionMaximum;
				if (recordPosition <= recordPositionMinimum)
					recordPosition = recordPositionMinimum;

				//表示時間の表示
				toolitemViewTime.Text = ((int)Math.Round((double)picGraph.Width /
					recordMagnification) * LogData.RecordInterval).ToString("n0");

				//スクロールバーの変動値の設定
				double viewTime = double.Parse(toolitemViewTime.Text);
				// The view time in ms is parsed back from its "n0" label text. Dividing it by the
				// interval gives the number of visible records, which becomes the scroll page
				// size; 700,000 ms at 10 ms gives a LargeChange of 70,000.
				scrlGraph.LargeChange = (int)viewTime / LogData.RecordInterval;
				// Assigning a different Value raises scrlGraph_ValueChanged, which shifts cursor 1
				// by the same amount unless mouseWheelZoom is set.
				scrlGraph.Value = recordPosition;


				// カーソルポジション間隔
				toolLblCursol0_1DiffTime.Text = (
					(GraphCursors.GraphCursorCurrent.Position - GraphCursors.GraphCursor1.Position) *
					LogData.RecordInterval).ToString("n0");
				// Both gaps are signed record differences times the interval, in ms: current minus
				// cursor 1, and cursor 2 minus cursor 1. Cursor 1 at 100 and cursor 2 at 130 with
				// a 10 ms interval give 300.
				toolLblCursol1_2DiffTime.Text = (
					(GraphCursors.GraphCursor2.Position - GraphCursors.GraphCursor1.Position) *
					LogData.RecordInterval).ToString("n0");

				// 車速のindex探し
				int carIndex = -1;
				double carSpeednum = 10000;
				for(int i=0; i < this.LogData.ChannelSettings.Length; i++) {
					if (this.LogData.ChannelSettings[i].Type == LogData.ChannelType.CAR_SPEED) {
						carIndex = i;
						break;
					}
				}


				// グラフカーソルの時刻表示
				if (!SelvirelMath.IsBetween(GraphCursors.GraphCursorCurrent.Position, 0, LogData.RecordedCount - 1)) {
					// A cursor outside 0 to RecordedCount-1, as tested by IsBetween, gets the
					// placeholder in every one of its labels instead of a lookup.
					lblCursor0Time.Text = "XXXXX";
					lblCursor0Ch0.Text = "XXXXX";
					lblCursor0Ch1.Text = "XXXXX";
					lblCursor0Ch2.Text = "XXXXX";
					lblCursor0Ch3.Text = "XXXXX";
					lblCursor0Ch4.Text = "XXXXX";
					lblCursor0Ch5.Text = "XXXXX";
					lblCursor0Ch6.Text = "XXXXX";
					lblCursor0Ch7.Text = "XXXXX";
				} else {
					// The time is the record index times the interval in ms. Channel values come
					// formatted from LogData.
					lblCursor0Time.Text = (GraphCursors.GraphCursorCurrent.Position * LogData.RecordInterval).ToString("n0");
					lblCursor0Ch0.Text = LogData.GetDisplayValueString(GraphCursors.GraphCursorCurrent.Position, 0);
					lblCursor0Ch1.Text = LogData.GetDisplayValueString(GraphCursors.GraphCursorCurrent.Position, 1);
					lblCursor0Ch2.Text = LogData.GetDisplayValueString(GraphCursors.GraphCursorCurrent.Position, 2);
					lblCursor0Ch3.Text = LogData.GetDisplayValueString(GraphCursors.GraphCursorCurrent.Position, 3);
					lblCursor0Ch4.Text = LogData.GetDisplayValueString(GraphCursors.GraphCursorCurrent.Position, 4);
					lblCursor0Ch5.Text = LogData.GetDisplayValueString(GraphCursors.GraphCursorCurrent.Position, 5);
					lblCursor0Ch6.Text = LogData.GetDisplayValueString(GraphCursors.GraphCursorCurrent.Position, 6);
					lblCursor0Ch7.Text = LogData.GetDisplayValueString(GraphCursors.GraphCursorCurrent.Position, 7);


					if(carIndex != -1) {
						carSpeednum = Double.Parse(LogData.GetDisplayValueString(GraphCursors.GraphCursorCurrent.Position, carIndex));
					}
				}


				if (!SelvirelMath.IsBetween(GraphCursors.GraphCursor1.Position, 0, LogData.RecordedCount - 1)) {
					lblCursor1Time.Text = "XXXXX";
					lblCursor1Ch0.Text = "XXXXX";
					lblCursor1Ch1.Text = "XXXXX";
					lblCursor1Ch2.Text = "XXXXX";
					lblCursor1Ch3.Text = "XXXXX";
					lblCursor1Ch4.Text = "XXXXX";
					lblCursor1Ch5.Text = "XXXXX";
					lblCursor1Ch6.Text = "XXXXX";
					lblCursor1Ch7.Text = "XXXXX";
				} else {
					lblCursor1Time.Text = (GraphCursors.GraphCursor1.Position * LogData.RecordInterval).ToString("n0");
					lblCursor1Ch0.Text = LogData.GetDisplayValueString(GraphCursors.GraphCursor1.Position, 0);
					lblCursor1Ch1.Text = LogData.GetDisplayValueString(GraphCursors.GraphCursor1.Position, 1);
					lblCursor1Ch2.Text = LogData.GetDisplayValueString(GraphCursors.GraphCursor1.Position, 2);
					lblCursor1Ch3.Text = LogData.GetDisplayValueString(GraphCursors.GraphCursor1.Position, 3);
					lblCursor1Ch4.Text = LogData.GetDisplayValueString(GraphCursors.GraphCursor1.Position, 4);
					lblCursor1Ch5.Text = LogData.GetDisplayValueString(GraphCursors.GraphCursor1.Position, 5);
					lblCursor1Ch6.Text = LogData.GetDisplayValueString(GraphCursors.GraphCursor1.Position, 6);
					lblCursor1Ch7.Text = LogData.GetDisplayValueString(GraphCursors.GraphCursor1.Position, 7);
				}

				if (!SelvirelMath.IsBetween(GraphCursors.GraphCursor2.Position, 0, LogData.RecordedCount - 1)) {
					lblCursor2Time.Text = "XXXXX";
					lblCursor2Ch0.Text = "XXXXX";
					lblCursor2Ch1.Text = "XXXXX";
					lblCursor2Ch2.Text = "XXXXX";
					lblCursor2Ch3.Text = "XXXXX";
					lblCursor2Ch4.Text = "XXXXX";
					lblCursor2Ch5.Text = "XXXXX";
					lblCursor2Ch6.Text = "XXXXX";
					lblCursor2Ch7.Text = "XXXXX";
				} else {
					lblCursor2Time.Text = (GraphCursors.GraphCursor2.Position * LogData.RecordInterval).ToString("n0");

					lblCursor2Ch0.Text = LogData.GetDisplayValueString(GraphCursors.GraphCursor2.Position, 0);
					lblCursor2Ch1.Text = LogData.GetDisplayValueString(GraphCursors.GraphCursor2.Position, 1);
					lblCursor2Ch2.Text = LogData.GetDisplayValueString(GraphCursors.GraphCursor2.Position, 2);
					lblCursor2Ch3.Text = LogData.GetDisplayValueString(GraphCursors.GraphCursor2.Position, 3);
					lblCursor2Ch4.Text = LogData.GetDisplayValueString(GraphCursors.GraphCursor2.Position, 4);
					lblCursor2Ch5.Text = LogData.GetDisplayValueString(GraphCursors.GraphCursor2.Position, 5);
					lblCursor2Ch6.Text = LogData.GetDisplayValueString(GraphCursors.GraphCursor2.Position, 6);
					lblCursor2Ch7.Text = LogData.GetDisplayValueString(GraphCursors.GraphCursor2.Position, 7);
				}


				// グラフカーソル１、２　最大最小
				if (!SelvirelMath.IsBetween(GraphCursors.GraphCursor1.Position, 0, LogData.RecordedCount - 1) ||
					!SelvirelMath.IsBetween(GraphCursors.GraphCursor2.Position, 0, LogData.RecordedCount - 1)) {
					lblMaximumCh0.Text = "XXXXX";
					lblMaximumCh1.Text = "XXXXX";
					lblMaximumCh2.Text = "XXXXX";
					lblMaximumCh3.Text = "XXXXX";
					lblMaximumCh4.Text = "XXXXX";
					lblMaximumCh5.Text = "XXXXX";
					lblMaximumCh6.Text = "XXXXX";
					lblMaximumCh7.Text = "XXXXX";
					lblMinimumCh0.Text = "XXXXX";
					lblMinimumCh1.Text = "XXXXX";
					lblMinimumCh2.Text = "XXXXX";
					lblMinimumCh3.Text = "XXXXX";
					lblMinimumCh4.Text = "XXXXX";
					lblMinimumCh5.Text = "XXXXX";
					lblMinimumCh6.Text = "XXXXX";
					lblMinimumCh7.Text = "XXXXX";
				} else {

					// These starting values make the first sample win each comparison.
					double[] maxValues = { double.MinValue, double.MinValue, double.MinValue, double.MinValue, double.MinValue, double.MinValue, double.MinValue, double.MinValue };
					double[] minValues = { double.MaxValue, double.MaxValue, double.MaxValue, double.MaxValue, double.MaxValue, double.MaxValue, double.MaxValue, double.MaxValue };
					// The span is taken in either order and includes both ends. Cursor 1 at 50 and
					// cursor 2 at 20 scan records 20 through 50, which is 31 records, across all
					// eight channels.
					int start = Math.Min(GraphCursors.GraphCursor1.Position, GraphCursors.GraphCursor2.Position);
					int end = Math.Max(GraphCursors.GraphCursor1.Position, GraphCursors.GraphCursor2.Position);
					for (int i = start; i <= end; i++) {
						for (int j = 0; j < maxValues.Length; j++) {
							double v = LogData.GetDisplayValue(i, j);
							maxValues[j] = Math.Max(maxValues[j], v);
							minValues[j] = Math.Min(minValues[j], v);
						}
					}

					// Each channel's extremes use that channel's own display format.
					lblMaximumCh0.Text = maxValues[0].ToString(LogData.GetDisplayValueStringFormat(0));
					lblMaximumCh1.Text = maxValues[1].ToString(LogData.GetDisplayValueStringFormat(1));
					lblMaximumCh2.Text = maxValues[2].ToString(LogData.GetDisplayValueStringFormat(2));
					lblMaximumCh3.Text = maxValues[3].ToString(LogData.GetDisplayValueStringFormat(3));
					lblMaximumCh4.Text = maxValues[4].ToString(LogData.GetDisplayValueStringFormat(4));
					lblMaximumCh5.Text = maxValues[5].ToString(LogData.GetDisplayValueStringFormat(5));
					lblMaximumCh6.Text = maxValues[6].ToString(LogData.GetDisplayValueStringFormat(6));
					lblMaximumCh7.Text = maxValues[7].ToString(LogData.GetDisplayValueStringFormat(7));

					lblMinimumCh0.Text = minValues[0].ToString(LogData.GetDisplayValueStringFormat(0));
					lblMinimumCh1.Text = minValues[1].ToString(LogData.GetDisplayValueStringFormat(1));
					lblMinimumCh2.Text = minValues[2].ToString(LogData.GetDisplayValueStringFormat(2));
					lblMinimumCh3.Text = minValues[3].ToString(LogData.GetDisplayValueStringFormat(3));
					lblMinimumCh4.Text = minValues[4].ToString(LogData.GetDisplayValueStringFormat(4));
					lblMinimumCh5.Text = minValues[5].ToString(LogData.GetDisplayValueStringFormat(5));
					lblMinimumCh6.Text = minValues[6].ToString(LogData.GetDisplayValueStringFormat(6));
					lblMinimumCh7.Text = minValues[7].ToString(LogData.GetDisplayValueStringFormat(7));
				}

				// グラフカーソル　差分
				if (!SelvirelMath.IsBetween(GraphCursors.GraphCursorCurrent.Position, 0, LogData.RecordedCount - 1) ||
					!SelvirelMath.IsBetween(GraphCursors.GraphCursor1.Position, 0, LogData.RecordedCount - 1)) {
					toolLblData0_1.Text = "XXXXX";

				} else {
					// With no channel selected the method returns here, before the comparison
					// section and before picGraph.Invalidate.
					if (this.toolitemCmbName.SelectedIndex <= -1) return;
					// Difference between the current cursor and cursor 1 for the channel chosen in
					// toolitemCmbName. Values are parsed from their display text and the result is
					// reformatted in that channel's format.
					double valueCur =
					    double.Parse(LogData.GetDisplayValueString(GraphCursors.GraphCursorCurrent.Position,
					    this.toolitemCmbName.SelectedIndex));
					double value1 =
					     double.Parse(LogData.GetDisplayValueString(GraphCursors.GraphCursor1.Position,
					     this.toolitemCmbName.SelectedIndex));
					toolLblData0_1.Text = string.Format("{0}",(valueCur - value1).ToString(LogData.GetDisplayValueStringFormat(this.toolitemCmbName.SelectedIndex)));
				}

				// Comparison values are computed only while the toggle is on and a second log
				// exists. Otherwise the comparison labels are greyed out but keep their last text.
				if (toolitemCompariLine.Checked && LogData2 != null) {

					lblCompariLine.Enabled = true;
					lblCursor0Compari.Enabled = true;
					lblCursor1Compari.Enabled = true;
					lblCursor2Compari.Enabled = true;

					// 現在位置の比較
					double recWidth = (double)LogData.RecordInterval / (double)LogData2.RecordInterval;

					// Maps the current cursor into LogData2 by its time offset from cursor 1,
					// counted from Graph2Cursor1, with recWidth = interval1 / interval2. Intervals
					// of 10 and 20 ms give 0.5, so cursor 1 at 100, current at 140 and
					// Graph2Cursor1 at 60 give 60 + 40 × 0.5 = 80. The cast truncates toward zero.
					int currentPosition = (int)((GraphCursors.Graph2Cursor1.Position + (GraphCursors.GraphCursorCurrent.Position - GraphCursors.GraphCursor1.Position) * recWidth));

					// If either position is out of its own log's range, the label gets the
					// placeholder.
					if (!SelvirelMath.IsBetween(currentPosition,0,LogData2.RecordedCount-1))
					{
						lblCursor0Compari.Text = "XXXXX";
					}
					else
					{
							if (!SelvirelMath.IsBetween(GraphCursors.GraphCursorCurrent.Position, 0, this.LogData.RecordedCount - 1))
							{
								lblCursor0Compari.Text = "XXXXX";
							}
							else
							{
								double valueCur = double.Parse(LogData.GetDisplayValueString(GraphCursors.GraphCursorCurrent.Position,this.toolitemCmbName.SelectedIndex));
								double value1 = double.Parse(LogData2.GetDisplayValueString(currentPosition, this.toolitemCmbName.SelectedIndex));
								// Comparison differences use the default ToString, not the
								// channel's display format.
								lblCursor0Compari.Text = string.Format("{0}", (valueCur - value1));
							}

					}
					// Cursor 1 is compared directly with Graph2Cursor1, the point on which the two
					// logs are aligned.
					if(!SelvirelMath.IsBetween(GraphCursors.Graph2Cursor1.Position,0,LogData2.RecordedCount - 1))
					{
						lblCursor1Compari.Text = "XXXXX";
					}
					else
					{
						if(!SelvirelMath.IsBetween(GraphCursors.GraphCursor1.Position,0,LogData.RecordedCount - 1))
						{
							lblCursor1Compari.Text = "XXXXX";
						}
						else
						{

							double valueCur = double.Parse(LogData.GetDisplayValueString(GraphCursors.GraphCursor1.Position, this.toolitemCmbName.SelectedIndex));
							double value1 = double.Parse(LogData2.GetDisplayValueString(GraphCursors.Graph2Cursor1.Position, this.toolitemCmbName.SelectedIndex));
							lblCursor1Compari.Text = string.Format("{0}", (valueCur - value1));

						}
					}
					// Cursor 2 is mapped into LogData2 the same way as the current cursor.
					int currentPosition2 = (int)((GraphCursors.Graph2Cursor1.Position + (GraphCursors.GraphCursor2.Position - GraphCursors.GraphCursor1.Position) * recWidth));
					if(!SelvirelMath.IsBetween(currentPosition2,0,LogData2.RecordedCount-1))
					{
						lblCursor2Compari.Text = "XXXXX";
					}else
					{
							if(!SelvirelMath.IsBetween(GraphCursors.GraphCursor2.Position,0,LogData.RecordedCount-1))
							{
								lblCursor2Compari.Text = "XXXXX";

							}
							else
							{
								double valueCur = double.Parse(LogData.GetDisplayValueString(GraphCursors.GraphCursor2.Position, this.toolitemCmbName.SelectedIndex));
								double value1 = double.Parse(LogData2.GetDisplayValueString(currentPosition2, this.toolitemCmbName.SelectedIndex));
								lblCursor2Compari.Text = string.Format("{0}", (valueCur - value1));

							}

					}

				}else
				{
					lblCompariLine.Enabled = false;
					lblCursor0Compari.Enabled = false;
					lblCursor1Compari.Enabled = false;
					lblCursor2Compari.Enabled = false;
				}



			}

			// 描画
			picGraph.Invalidate();
		}

		// カーソルをスクロールバーと連動
		public void cursol() {
			// Advances the current cursor by one record and broadcasts the change, which refreshes
			// this form through GraphCursors_PropertyChanged. There is no bound check here;
			// UpdateDisplay shows placeholders once the cursor passes the last record.
			GraphCursors.GraphCursorCurrent.Position += 1;
			this.GraphCursors.NotifyPropertyChanged(null);
		}

		// 記録データ位置取得
		int PointToRecordIndex(PictureBox control, int x) {
			if (this.LogData == null)
				return 0;

			// Converts a pixel x into a record index. For example, x 101 at magnification 0.5 with
			// recordPosition 300 gives round(202) + 300 = 502. Math.Round rounds exact halves to
			// even.
			return (int)Math.Round((double)x / recordMagnification) + recordPosition;
		}

		// cursolのY座標
		int PointToY(PictureBox control, int y) {
			if (this.LogData == null)
				return 0;

			// Returns the pixel y, only rounded. With no log it returns 0.
			return (int)Math.Round((double)y);
		}

		// 描画
		private void picGraph_Paint(object sender, PaintEventArgs e) {
			PictureBox control = sender as PictureBox;
			Graphics graphic = e.Graphics;

			// Without a log nothing is drawn, and only the background color shows.
			if (this.LogData == null)
				return;

			// 線
			for (int i = 0; i < this.GraphSetting.LineSettings.Length; i++) {
				// PaintChannels sets the drawing order: slot i draws channel PaintChannels[i], so
				// later slots paint over earlier ones.
				int setingIndex = this.GraphSetting.PaintChannels[i];
				GraphSetting.LineSetting lineSetting = this.GraphSetting.LineSettings[setingIndex];
				if (!lineSetting.Visible) continue;

				int startRecPos = Math.Max(recordPosition, 0);
				// Only records from the left edge to one past the right edge are added, capped at
				// the last record. The extra record carries the line to the border.
				int endRecPos = Math.Min(PointToRecordIndex(control, control.Width) + 1, this.LogData.RecordedCount - 1);
				// Highlighted channels use a 3 pixel pen.
				using (Pen pen = new Pen(lineSetting.Color, lineSetting.Highlight ? 3 : 1)) {
					using (GraphicsPath path = new GraphicsPath()) {
						for (int recPos = startRecPos; recPos <= endRecPos; recPos++) {
								int pointX = (int)((recPos - recordPosition) * recordMagnification);
								// Scales each value into the plot between y = Height-19 at Minimum
								// and y = 1 at Maximum. With Height 300, Minimum 0 and Maximum
								// 100, a value of 50 gives 281 - 140 = 141. Values outside the
								// scale fall off the plot.
								int pointY = control.Height - 19 -
								((int)((this.LogData.GetDisplayValue(recPos, setingIndex) - lineSetting.Minimum) * (control.Height - 20) / (lineSetting.Maximum - lineSetting.Minimum)));
								// Each zero-length AddLine is joined to the previous point,
								// because GraphicsPath links consecutive lines within one figure.
								// The path becomes one polyline drawn in a single call.
								path.AddLine(pointX, pointY, pointX, pointY);

						}	// for recpos=start  - end
						graphic.DrawPath(pen, path);
					}	// graphicspath
				}	// pen
			} // for ラインセット

			// 比較ライン
			if (toolitemCompariLine.Checked) {
				if (LogData2 != null) {
				// The overlay uses the channel selected in toolitemCmbName, drawn with
				// CompariLineSettings[0], whose scale is copied from that channel when the
				// selection changes.
				int setingIndex2 = this.toolitemCmbName.SelectedIndex;
				GraphSetting.LineSetting lineSetting = this.GraphSetting.CompariLineSettings[0];

				// The LogData2 index that falls on the left edge, chosen so cursor 1 and
				// Graph2Cursor1 share one x position; the int arithmetic truncates. Intervals 10
				// and 20, recordPosition 200, cursor 1 at 300 and Graph2Cursor1 at 80 give 80 +
				// 100 - 150 = 30, and both cursors then land at 100 × magnification.
				int compariStart = GraphCursors.Graph2Cursor1.Position
					+ recordPosition * LogData.RecordInterval / LogData2.RecordInterval
					- GraphCursors.GraphCursor1.Position * LogData.RecordInterval / LogData2.RecordInterval;

				using (Pen pen = new Pen(lineSetting.Color, lineSetting.Highlight ? 2 : 1)) {
					using (GraphicsPath path = new GraphicsPath()) {
						// Every LogData2 record is added, off-screen ones included. Each LogData2
						// record step covers interval2/interval1 records of this log along x.
						for (int recPos = 0; recPos < LogData2.RecordedCount;recPos++) {
							int pointX = (int)((recPos - compariStart) * recordMagnification * LogData2.RecordInterval / LogData.RecordInterval);
							int pointY = control.Height - 19 -
							((int)((LogData2.GetDisplayValue(recPos, setingIndex2) - lineSetting.Minimum) * (control.Height - 20) / (lineSetting.Maximum - lineSetting.Minimum)));
								path.AddLine(pointX, pointY, pointX, pointY);
						}	// for recpos=start  - end
						graphic.DrawPath(pen, path);
					}	// graphicspath
				}	// pen
			  }
			}	// 比較ライン
			// グラフカーソル１
			int posX = (int)((GraphCursors.GraphCursor1.Position - recordPosition) * recordMagnification);
			// The vertical cursor lines are drawn after the data so they stay on top, with the
			// current cursor drawn last.
			using (Pen pen = new Pen(GraphCursors.GraphCursor1.Color)) {
				graphic.DrawLine(pen, posX, 0, posX, control.Height);
			}

			// グラフカーソル２
			posX = (int)((GraphCursors.GraphCursor2.Position - recordPosition) * recordMagnification);
			using (Pen pen = new Pen(GraphCursors.GraphCursor2.Color)) {
				graphic.DrawLine(pen, posX, 0, posX, control.Height);
			}

			// グラフカーソル(現在)
			posX = (int)((GraphCursors.GraphCursorCurrent.Position - recordPosition) * recordMagnification);
			using (Pen pen = new Pen(GraphCursors.GraphCursorCurrent.Color)) {
				graphic.DrawLine(pen, posX, 0, posX, control.Height);
			}

			// グラフカーソル(ｙ軸）
			if (toolitemCursorY.Checked) {
				// Horizontal lines at the stored mouse y of the current cursor (white) and cursor
				// 1 (red).
				int posY = cursolCurrentPositionY;
				using (Pen pen = new Pen(Color.White)) {
					graphic.DrawLine(pen, 0, posY, control.Width, posY);
				}

				posY = cursol1PositionY;
				using (Pen pen = new Pen(Color.Red)) {
					graphic.DrawLine(pen, 0, posY, control.Width, posY);
				}
			}
		}

		/// <summary>
		/// Multiplies the magnification by rate, where values above 1 zoom in, while keeping the
		/// absolute record index recordIndex at the same pixel. It then updates the zoom buttons
		/// and the saved view settings.
		/// </summary>
		private void Zooming(double rate, int recordIndex) {
			recordMagnification *= rate;


			// Below the limit the magnification is clamped, the view returns to record 0 and
			// zoom-out is disabled. mouseWheelZoom is set before scrlGraph.Value changes, so
			// scrlGraph_ValueChanged does not shift cursor 1.
			if (recordMagnification <= (logData.RecordInterval / 1000.0 * ZoomingMinimamRate)) {
				recordMagnification = logData.RecordInterval / 1000.0 * ZoomingMinimamRate;
				toolitemZoomOut.Enabled = false;
				mouseWheelZoom = true;
				scrlGraph.Value = 0;
				UpdateDisplay();
				playEnableChange();
				formChanged();
			} else {
				// Keeps the anchor at the same pixel. Anchor 1000, old position 800 and rate 2
				// give 1000 - 200 / 2 = 900, and (1000 - 900) × 2m equals (1000 - 800) × m. The
				// result may be negative; UpdateDisplay clamps it.
				recordPosition = (int)Math.Round(recordIndex - (recordIndex - recordPosition) / rate);
				double viewTime = (double)picGraph.Width / recordMagnification * LogData.RecordInterval;
				// The view time is in ms, so zoom-in stops once 5 seconds or less are visible.
				if (viewTime <= 5000.0) {
					toolitemZoomIn.Enabled = false;
				} else {
					toolitemZoomIn.Enabled = true;
				}

				// Zoom-out stays enabled only while the magnification is above the base value of
				// interval/1000.
				if (recordMagnification <= (logData.RecordInterval / 1000.0 / 1.0)) {
					toolitemZoomOut.Enabled = false;
				}
				else {
					toolitemZoomOut.Enabled = true;
				}
				// The flag stops the scroll change triggered by UpdateDisplay from moving cursor
				// 1.
				mouseWheelZoom = true;
				UpdateDisplay();
				formChanged();
			}
		}

		// グラフのサイズ変更時に再表示
		private void picGraph_Resize(object sender, EventArgs e) {
			UpdateDisplay();
		}

		/// <summary>
		/// The narrow width cuts off the maximum and minimum columns, which are placed from x 182
		/// onward. The width change raises pnlLeft_Resize, which saves it.
		/// </summary>
		private void toolitemMinMax_CheckedChanged(object sender, EventArgs e) {
			if (!toolitemMinMax.Checked) {
				pnlLeft.Width = 185;
			} else {
				pnlLeft.Width = 280;
			}

		}

		private void toolitemZoomIn_Click(object sender, EventArgs e) {
			// The zoom buttons double or halve the magnification, anchored at the record on the
			// left edge.
			Zooming(2.0, recordPosition);
		}

		private void toolitemZoomInShort_Click(object sender, EventArgs e) {
			Zooming(1.1, recordPosition);
		}

		private void toolitemZoomOut_Click(object sender, EventArgs e) {
			Zooming(0.5, recordPosition);
		}

		private void toolitemZoomOutShort_Click(object sender, EventArgs e) {
			Zooming(0.9, recordPosition);
		}


		/// <summary>
		/// With the usual MouseWheelScrollDelta of 120, one notch up (Delta 120) gives rate 2 and
		/// Delta -240 gives 0.25. While zoom-in is disabled only wheel-down is accepted. The zoom
		/// is anchored at the record under the pointer.
		/// </summary>
		private void FormLogDataGraph_MouseWheel(Object sender, MouseEventArgs e) {
			if (this.LogData == null) return;
			if (toolitemZoomIn.Enabled == false){
				if (e.Delta > 0) return;
			}
			// e.Location is relative to the form, so it is converted through screen coordinates
			// into picGraph coordinates.
			Point controlPoint = picGraph.PointToClient(this.PointToScreen(e.Location));
			double rate = Math.Pow(2.0, ((double)e.Delta / SystemInformation.MouseWheelScrollDelta));
			Zooming(rate, PointToRecordIndex(picGraph, controlPoint.X));
		}

		// マウス移動時（中ボタンでパン、それ以外でカーソル移動）
		private void picGraph_MouseMove(object sender, MouseEventArgs e) {
			// mouseEnable lets other code switch off all mouse handling on the graph.
			if (!mouseEnable) return;
			PictureBox control = sender as PictureBox;
			if (this.LogData == null) return;

			double viewTime = double.Parse(toolitemViewTime.Text);
			// The number of records currently visible, derived from the view time label.
			int viewTime10 = (int)viewTime / LogData.RecordInterval;
			switch (e.Button) {
				case MouseButtons.Middle:
					// Both indices include recordPosition, so their difference is the drag
					// distance in records. Dragging right scrolls toward earlier records.
					recordPosition = panRecordPosition - (PointToRecordIndex(picGraph, e.X) - PointToRecordIndex(picGraph, panPoint.X));
					// Stops the pan where the last visible record would pass the scroll maximum,
					// then keeps the left edge at or after record 0.
					if (recordPosition + viewTime10 >= recordPositionMaximum) {
						recordPosition = recordPositionMaximum - viewTime10;
					}

					if (recordPosition <= recordPositionMinimum) {
						recordPosition = recordPositionMinimum;
					}

					break;

				// Without the middle button, the current cursor follows the pointer and the y
				// cursor is updated. Cursor 1 is kept at or above 0.
				default:
					// グラフカーソル表示
					GraphCursors.GraphCursorCurrent.Position = PointToRecordIndex(picGraph, e.X);

					if (GraphCursors.GraphCursor1.Position <= 0)
						GraphCursors.GraphCursor1.Position = 0;

					this.GraphCursors.NotifyPropertyChanged(null);
					cursolCurrentPositionY = PointToY(picGraph, e.Y);
					cursorY();
					break;
			}
			// UpdateDisplay pushes the new recordPosition into scrlGraph, and that handler moves
			// cursor 1 by the pan distance.
			UpdateDisplay();
		}

		private void picGraph_MouseDown(Object sender, MouseEventArgs e) {
			if (!mouseEnable) return;
			PictureBox control = sender as PictureBox;
			if (this.LogData == null) return;

			// A middle press stores the pan anchor, a left click places cursor 1 and its y line,
			// and a right click places cursor 2.
			switch (e.Button) {
				case MouseButtons.Middle:
					panPoint = new Point(e.X, e.Y);
					panRecordPosition = recordPosition;
					panCursor1Position = GraphCursors.GraphCursor1.Position;
					Cursor.Current = Cursors.Hand;
					break;

				case MouseButtons.Left:
					// グラフカーソル１表示
					GraphCursors.GraphCursor1.Position = PointToRecordIndex(picGraph, e.X);
					this.GraphCursors.NotifyPropertyChanged(null);
					// カーソル１Y表示
					cursol1PositionY = PointToY(picGraph, e.Y);
					cursorY();

					break;

				case MouseButtons.Right:
					// グラフカーソル２表示
					GraphCursors.GraphCursor2.Position = PointToRecordIndex(picGraph, e.X);
					this.GraphCursors.NotifyPropertyChanged(null);
					break;
			}
			UpdateDisplay();
		}

		/// <summary>
		/// Refreshes the values and recomputes the y cursor for the new channel. It also copies
		/// that channel's scale to the comparison line so the overlay shares its axis. The notify
		/// also runs GraphSetting_PropertyChanged while this form is subscribed.
		/// </summary>
		private void toolitemCmbName_SelectedIndexChanged(object sender, EventArgs e) {
			UpdateDisplay();
			cursorY();

			// 比較ラインの最大最小値を変更
			this.GraphSetting.CompariLineSettings[0].Maximum = this.GraphSetting.LineSettings[toolitemCmbName.SelectedIndex].Maximum;
			this.GraphSetting.CompariLineSettings[0].Minimum = this.GraphSetting.LineSettings[toolitemCmbName.SelectedIndex].Minimum;
			this.GraphSetting.NotifyPropertyChanged(null);

		}

		private void toolitemCmbViewTimeSet_SelectedIndexChanged(object sender, EventArgs e) {

			// The rate is the current view in seconds over the chosen seconds. With 20,000 ms
			// shown and "10.0" selected, 20 / 10 = 2 halves the span. The zoom is anchored at
			// cursor 1.
			double rate = double.Parse(toolitemViewTime.Text) / 1000 / double.Parse(toolitemCmbViewTimeSet.Text);
			Zooming(rate, GraphCursors.GraphCursor1.Position);
		}

		/// <summary>
		/// Scrolling sets the left edge and moves cursor 1 by the change since scrlcount, except
		/// right after a zoom. Cursor 1 is then kept in range and the play state is recomputed.
		/// </summary>
		private void scrlGraph_ValueChanged(object sender, EventArgs e) {
			HScrollBar scrlGraph = sender as HScrollBar;
			// Also publishes the left edge as GraphCursors.RecordPosition.
			recordPosition = scrlGraph.Value;
			GraphCursors.RecordPosition.Position = scrlGraph.Value;
			// スクロールバー移動時にカーソルを移動
			if (!mouseWheelZoom) {
				// If Value moves from 400 to 450 with scrlcount at 400, cursor 1 moves 50 records
				// to the right.
				GraphCursors.GraphCursor1.Position += (scrlGraph.Value - scrlcount);
			}
			mouseWheelZoom = false;

			// カーソル０が０以下にいかない
			if (GraphCursors.GraphCursor1.Position <= 0)
				GraphCursors.GraphCursor1.Position = 0;
			this.GraphCursors.NotifyPropertyChanged(null);
			// Stores the baseline for the next delta.
			scrlcount = scrlGraph.Value;

			lblCh1PointNew();
			playEnableChange();
		}

		// カーソル１の位置が変更された時に行う
		private void lblCh1PointNew() {

			// Clamps cursor 1 into the log. When it was not negative, it rewrites cursor 1's time
			// and value labels directly and repaints. LogData must be non-null here.
			if (GraphCursors.GraphCursor1.Position >= LogData.RecordedCount)
				GraphCursors.GraphCursor1.Position = LogData.RecordedCount - 1;
			if (GraphCursors.GraphCursor1.Position <= -1) {
				GraphCursors.GraphCursor1.Position = 0;
			} else {
				lblCursor1Time.Text = (GraphCursors.GraphCursor1.Position * LogData.RecordInterval).ToString("n0");
				//記録値の表示
				lblCursor1Ch0.Text = LogData.GetDisplayValueString(GraphCursors.GraphCursor1.Position, 0);
				lblCursor1Ch1.Text = LogData.GetDisplayValueString(GraphCursors.GraphCursor1.Position, 1);
				lblCursor1Ch2.Text = LogData.GetDisplayValueString(GraphCursors.GraphCursor1.Position, 2);
				lblCursor1Ch3.Text = LogData.GetDisplayValueString(GraphCursors.GraphCursor1.Position, 3);
				lblCursor1Ch4.Text = LogData.GetDisplayValueString(GraphCursors.GraphCursor1.Position, 4);
				lblCursor1Ch5.Text = LogData.GetDisplayValueString(GraphCursors.GraphCursor1.Position, 5);
				lblCursor1Ch6.Text = LogData.GetDisplayValueString(GraphCursors.GraphCursor1.Position, 6);
				lblCursor1Ch7.Text = LogData.GetDisplayValueString(GraphCursors.GraphCursor1.Position, 7);
				// キューを再描画
				picGraph.Invalidate();
			}

		}

		/// <summary>
		/// The two combos are enabled when the pointer enters the toolbar with a log loaded, and
		/// disabled again when it enters the graph.
		/// </summary>
		private void toolFrame_MouseEnter(object sender, EventArgs e) {
			if (this.LogData == null) return;
			toolitemCmbViewTimeSet.Enabled = true;
			toolitemCmbName.Enabled = true;
		}

		private void picGraph_MouseEnter(object sender, EventArgs e) {
			toolitemCmbViewTimeSet.Enabled = false;
			toolitemCmbName.Enabled = false;
		}

		private void toolitemCursorY_CheckedChanged(object sender, EventArgs e) {
			cursorY();

			UpdateDisplay();
		}

		// カーソルＹ
		private void cursorY() {
			// Shows or hides the y-cursor labels. When they are hidden nothing is computed.
			if (toolitemCursorY.Checked) {
				lblCursor0Y.Visible = true;
				lblCursor1Y.Visible = true;
				lblCursorYName.Visible = true;
				lblCursorYLabel.Visible = true;
				lblCursorYDiff.Visible = true;
			} else {
				lblCursor0Y.Visible = false;
				lblCursor1Y.Visible = false;
				lblCursorYName.Visible = false;
				lblCursorYLabel.Visible = false;
				lblCursorYDiff.Visible = false;
				return;
			}

			if (this.LogData == null) return;

			// Reads the scale of the channel selected in toolitemCmbName, so SelectedIndex must be
			// valid here.
			int setingIndex = toolitemCmbName.SelectedIndex;
			GraphSetting.LineSetting lineSetting = this.GraphSetting.LineSettings[setingIndex];
				double max = lineSetting.Maximum;
				double min = lineSetting.Minimum;
				int height = picGraph.Height;

				// Converts pixel y into a value on that scale, in hundredths of a percent with
				// integer division. Height 318 gives a span of 300, so y 150 gives ratio 5000, the
				// midpoint between Minimum and Maximum, and y 0 gives Maximum.
				int ratio = 10000 - (cursolCurrentPositionY * 10000 / (height - 18));
				double ans = (max - min) * ratio / 10000.0 + min;
				lblCursor0Y.Text = ans.ToString();

				ratio = 10000 - (cursol1PositionY * 10000 / (height - 18));
				ans = (max - min) * ratio / 10000.0 + min;
				lblCursor1Y.Text = ans.ToString();

				// The difference is parsed back from the two labels' text.
				lblCursorYDiff.Text = string.Format("{0}", double.Parse(lblCursor0Y.Text) - double.Parse(lblCursor1Y.Text));

				lblCursorYName.Text = this.toolitemCmbName.Text.ToString();

		}

		// 再生ボタン有効化
		private void playEnableChange() {
			// 走行記録数の取得
			int maxCnt = this.LogData.RecordedCount;

			// Compares the scroll position with the record count minus a width derived from the
			// visible records. Width 700, magnification 0.07 and interval 10 give round(10,000) ×
			// 10 / 100 = 1000, so with 10,000 records FormGraph.Open turns false from scroll value
			// 9000 onward.
			int timeWidth = (int)Math.Round((double)picGraph.Width / recordMagnification) * this.LogData.RecordInterval / 100;

			if (scrlGraph.Value >= (maxCnt - timeWidth)) {
				this.GraphCursors.FormGraph.Open = false;
				this.GraphCursors.NotifyPropertyChanged(null);
			} else {
				this.GraphCursors.FormGraph.Open = true;
				this.GraphCursors.NotifyPropertyChanged(null);
			}
		}

		private void FormLogDataGraph_Resize(object sender, EventArgs e) {
			formChanged();
		}

		private void pnlLeft_Resize(object sender, EventArgs e) {
			formChanged();
		}

		/// <summary>
		/// Publishes the bounds, panel width and view time in ms to DisplaySetting.
		/// FormLogDataGraph_Changed is true only around the cursor notification, so listeners that
		/// run during that notify see the flag set.
		/// </summary>
		private void formChanged() {
			if (this.LogData == null) return;
			DisplaySetting.Default.FormLogDataGraph_Changed = true;
			DisplaySetting.Default.FormLogDataGraph_Location = this.Location;
			DisplaySetting.Default.FormLogDataGraph_Size = this.Size;
			DisplaySetting.Default.FormLogDataGraph_pnlLeft_Width = pnlLeft.Width;
			int viewTime = (int)Math.Round((double)picGraph.Width / recordMagnification) * LogData.RecordInterval;
			DisplaySetting.Default.FormLogDataGraph_View_Time = viewTime;
			this.GraphCursors.NotifyPropertyChanged(null);
			DisplaySetting.Default.FormLogDataGraph_Changed = false;

		}

		/// <summary>
		/// Toggling the overlay recomputes the comparison labels and repaints.
		/// </summary>
		private void toolitemCompariLine_CheckedChanged(object sender, EventArgs e) {
			UpdateDisplay();
		}
	}
}
