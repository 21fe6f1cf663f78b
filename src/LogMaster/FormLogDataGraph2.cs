/*
 * Drives a comparison graph window that plots eight channels of one log on a scrollable, zoomable
 * time axis. It also shows three vertical cursors (current, 1 and 2), whose positions live in the
 * shared GraphCursors object, and can overlay one channel from a second log. Setting LogData
 * resets the view and zoom, fills in the channel names, then calls UpdateDisplay. UpdateDisplay
 * clamps recordPosition, refreshes the scroll bar, cursor readouts, min/max between cursors 1 and
 * 2 and the comparison differences, then invalidates picGraph so picGraph_Paint redraws. Mouse,
 * wheel, scroll-bar and toolbar handlers change recordPosition, recordMagnification or cursor
 * positions, then go back through Zooming, NotifyPropertyChanged or UpdateDisplay. GraphSetting
 * and GraphCursors must be assigned before Load, which subscribes to their PropertyChanged events;
 * FormClosed unsubscribes and saves the layout to DisplaySetting.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace LogMaster
{
    /// <summary>
    /// ロググラフ画面
    /// </summary>
    public partial class FormLogDataGraph2 : Form
    {
        /// <summary>
        /// グラフ設定
        /// </summary>
        public GraphSetting GraphSetting;

        /// <summary>
        /// グラフ設定変更イベントハンドラー
        /// </summary>
        private PropertyChangedEventHandler graphSetting_PropertyChangedHandler;

        /// <summary>
        /// グラフカーソル
        /// </summary>
        public GraphCursors GraphCursors;

        /// <summary>
        /// ログデータ
        /// </summary>
        private LogData logData = null;
        /// <summary>
        /// ログデータ
        /// </summary>
        private LogData logData2 = null;

        /// <summary>
        /// ファイル名
        /// </summary>
        public string FileName = "";

        /// <summary>
        /// Caption prefix; the LogData setter joins it with FileName to build the window title.
        /// </summary>
        private string TitleName = "比較グラフ１";
        /// <summary>
        /// 表示開始レコードインデックス
        /// </summary>
        private int recordPosition = 0;

        /// <summary>
        /// 拡大倍率
        /// </summary>
        private double recordMagnification = 1.0;

        /// <summary>
        /// 表示レコードインデックスの最大値
        /// </summary>
        private int recordPositionMaximum = 0;

        /// <summary>
        /// 表示レコードインデックスの最小値
        /// </summary>
        private int recordPositionMinimum = 0;

        /// <summary>
        /// 倍率を変更する比率
        /// </summary>
        private double ZoomingMinimamRate = 0.0;

        private int panCursor1Position;

        /// <summary>
        /// Value of recordPosition when the middle button went down; MouseMove subtracts the drag
        /// distance, in records, from it to pan.
        /// </summary>
        private int panRecordPosition;

        /// <summary>
        /// Pixel where the middle-button drag started; MouseMove measures the pan distance from
        /// this point.
        /// </summary>
        private Point panPoint;

        /// <summary>
        /// ﾏｳｽによる倍率の変更を示す
        /// </summary>
        private bool mouseWheelZoom = false;

        /// <summary>
        /// ﾏｳｽ操作の有効/無効
        /// </summary>
        public bool mouseEnable = true;

        /// <summary>
        /// Pixel Y of the pointer on the last move over picGraph; Paint draws it as the white
        /// horizontal line and cursorY turns it into a channel value.
        /// </summary>
        private int cursolCurrentPositionY;
        /// <summary>
        /// Pixel Y of the last left click on picGraph; drawn as the red horizontal line and
        /// converted to a value by cursorY.
        /// </summary>
        private int cursol1PositionY;

        /// <summary>
        /// Scroll-bar value seen by the previous ValueChanged event; the difference to the new
        /// value is how far cursor 1 is shifted. It is reset to 0 when a new log is assigned.
        /// </summary>
        public int scrlcount;
        /// <summary>
        /// ログデータ
        /// </summary>
        public LogData LogData
        {
            get
            {
                return logData;
            }
            set
            {
                // The setter needs the form to be shown first; assigning while hidden throws
                // InvalidOperationException before any state changes.
                if (!Visible)
                {
                    throw new InvalidOperationException();
                }
                logData = value;

                // A null log resets the view position and zoom and puts back the default channel
                // captions; the UpdateDisplay call at the end then blanks every readout.
                if (logData == null)
                {
                    recordPosition = 0;
                    recordMagnification = 1.0;
                    lblCh0.Text = "Ch0";
                    lblCh1.Text = "Ch1";
                    lblCh2.Text = "Ch2";
                    lblCh3.Text = "Ch3";
                    lblCh4.Text = "Ch4";
                    lblCh5.Text = "Ch5";
                    lblCh6.Text = "Ch6";
                    lblCh7.Text = "Ch7";
                    toolitemRecordedTime.Text = "XXXXX";
                }
                else
                {
                    recordPosition = 0;
                    // recordMagnification is pixels per record, so this starts at
                    // RecordInterval/1000: a 10 ms log gives 0.01 px per record, i.e. 100 records
                    // per pixel.
                    recordMagnification = (double)logData.RecordInterval / 1000 / 1;
                    toolitemCmbName.Items.Clear();
                    // The scroll range spans every record index, 0 to RecordedCount - 1, so the
                    // scroll value can be used directly as recordPosition.
                    recordPositionMaximum = logData != null ? logData.RecordedCount - 1 : 0;
                    recordPositionMinimum = 0;
                    scrlGraph.Maximum = recordPositionMaximum;
                    scrlGraph.Minimum = recordPositionMinimum;
                    // Resetting scrlcount stops the first scroll event on the new log from
                    // shifting cursor 1 by the offset left over from the previous log.
                    scrlcount = 0;

                    lblCh0.Text = logData.GetDisplayName(0);
                    lblCh1.Text = logData.GetDisplayName(1);
                    lblCh2.Text = logData.GetDisplayName(2);
                    lblCh3.Text = logData.GetDisplayName(3);
                    lblCh4.Text = logData.GetDisplayName(4);
                    lblCh5.Text = logData.GetDisplayName(5);
                    lblCh6.Text = logData.GetDisplayName(6);
                    lblCh7.Text = logData.GetDisplayName(7);
                    // Combo items keep channel order 0 to 7, so SelectedIndex doubles as the
                    // channel index for the difference readouts, the Y cursor and the comparison
                    // overlay.
                    toolitemCmbName.Items.Add(logData.GetDisplayName(0));
                    toolitemCmbName.Items.Add(logData.GetDisplayName(1));
                    toolitemCmbName.Items.Add(logData.GetDisplayName(2));
                    toolitemCmbName.Items.Add(logData.GetDisplayName(3));
                    toolitemCmbName.Items.Add(logData.GetDisplayName(4));
                    toolitemCmbName.Items.Add(logData.GetDisplayName(5));
                    toolitemCmbName.Items.Add(logData.GetDisplayName(6));
                    toolitemCmbName.Items.Add(logData.GetDisplayName(7));

                   
                    // Items.Clear left the selection at -1, so this raises
                    // toolitemCmbName_SelectedIndexChanged. That runs UpdateDisplay and copies
                    // channel 0's scale to the comparison line before the rest of this setter
                    // runs.
                    toolitemCmbName.SelectedIndex = 0;
                   
                    // Total recorded time in ms is count times interval, e.g. 6000 records at 10
                    // ms gives "60,000".
                    toolitemRecordedTime.Text = (logData.RecordedCount * logData.RecordInterval).ToString("n0");

                    // Visible time in ms is the number of records across the width times the
                    // interval: width 701 at 0.01 px per record is 70100 records × 10 = "701,000".
                    toolitemViewTime.Text = ((int)Math.Round(picGraph.Width / recordMagnification) * LogData.RecordInterval).ToString("n0");

                    double v;
                    // For logs longer than 5000 ms, v is the factor that fits the whole log to the
                    // width. With width 701, interval 10 and 6000 records: 701000/1000/0.01/6000 ≈
                    // 11.68, so the magnification becomes 0.1168 and 701/0.1168 ≈ 6000 records
                    // fill the graph. Storing v as ZoomingMinimamRate makes this fitted view the
                    // floor in Zooming, and the call lands exactly on that floor.
                    if (logData.RecordedCount * logData.RecordInterval > 5000)
                    {
                        v = double.Parse(this.toolitemViewTime.Text) / 1000 / recordMagnification / logData.RecordedCount;
                        ZoomingMinimamRate = v;
                        Zooming(v, recordPosition);
                        toolitemZoomIn.Enabled = true;
                    }
                    else
                    {
                        // For short logs a rate of 1 makes the floor equal to the starting
                        // magnification, and zoom-in stays off.
                        ZoomingMinimamRate = 1;
                        toolitemZoomIn.Enabled = false;
                    }

                    // Sampling interval shown in milliseconds on the right of the toolbar.
                    toolLblRecordInterval.Text = string.Format("{0}msec.", LogData.RecordInterval);
                    scrlGraph.Enabled = true;
                    // Zoom-out starts disabled because the view is already at its widest (floor)
                    // magnification.
                    toolitemZoomOut.Enabled = false;

                    // The title shows the fixed caption and the file name the caller stored in
                    // FileName.
                    Text = string.Format("{0}　- [{1}] -", TitleName, FileName);
                }
                // Both branches finish here, so the readouts, scroll bar and graph always match
                // the newly assigned log (or its absence).
                UpdateDisplay();
            }
        }
        /// <summary>
        /// Second log drawn as the comparison overlay; setting it only toggles the comparison
        /// button and does not redraw until the next UpdateDisplay or paint.
        /// </summary>
        public LogData LogData2
        {
            get
            {
                return logData2;
            }
            set
            {
                logData2 = value;
                if (logData2 == null)
                {
                    toolitemCompariLine.Enabled = false;
                }
                else
                {
                    toolitemCompariLine.Enabled = true;
                }
            }
        }
        public FormLogDataGraph2()
        {
            InitializeComponent();
        }

        #region イベント・ハンドラ

        /// <summary>
        /// 画面ロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormLogDataGraph_Load(object sender, EventArgs e)
        {
            // Layout and toggle states come from the persisted settings. Assigning Checked raises
            // CheckedChanged only when the value differs; toolitemMinMax's handler then replaces
            // the panel width restored just above with 185 or 280.
            Location = DisplaySetting.Default.FormLogDataGraph2_Location;
            Size = DisplaySetting.Default.FormLogDataGraph2_Size;
            pnlLeft.Width = DisplaySetting.Default.FormLogDataGraph2_pnlLeft_Width;
            toolitemMinMax.Checked = DisplaySetting.Default.FormLogDataGraph2_MinMax_Checkd;
            toolitemCursorY.Checked = DisplaySetting.Default.FormLogDataGraph2_CursorY_Checkd;

            toolitemSynchro.Checked = DisplaySetting.Default.FormLogDataGraph2_Syncro_Checkd;

            // The wheel handler is attached to the form, not picGraph, so it converts the event
            // location into picGraph coordinates itself.
            MouseWheel += new MouseEventHandler(FormLogDataGraph_MouseWheel);
            // Handler instances are kept in fields so FormClosed can remove the same delegates
            // from the shared GraphSetting and GraphCursors objects.
            graphSetting_PropertyChangedHandler = new PropertyChangedEventHandler(GraphSetting_PropertyChanged);
            GraphSetting.PropertyChanged += graphSetting_PropertyChangedHandler;
            graphCursors_PropertyChangedHandler = new PropertyChangedEventHandler(GraphCursors_PropertyChanged);
            this.GraphCursors.PropertyChanged += graphCursors_PropertyChangedHandler;

            //カーソルの初期化
            this.GraphCursors.Graph2CursorCurrent.Position = 0;
            // These colours are the ones picGraph_Paint uses for the current, cursor 1 and cursor
            // 2 vertical lines.
            this.GraphCursors.Graph2CursorCurrent.Color = Color.White;
            this.GraphCursors.Graph2Cursor1.Position = 0;
            this.GraphCursors.Graph2Cursor1.Color = Color.Red;
            this.GraphCursors.Graph2Cursor2.Position = 0;
            this.GraphCursors.Graph2Cursor2.Color = Color.Magenta;

            // Calling the handler directly applies the channel colours and background once and
            // triggers the first UpdateDisplay.
            this.GraphSetting_PropertyChanged(this, new PropertyChangedEventArgs(null));
        }

        private void FormLogDataGraph_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Bounds are saved only in the Normal state, so a minimized or maximized size and
            // position are not written to the settings.
            if (WindowState == FormWindowState.Normal)
            {
                DisplaySetting.Default.FormLogDataGraph2_Location = Location;
                DisplaySetting.Default.FormLogDataGraph2_Size = Size;
            }
            DisplaySetting.Default.FormLogDataGraph2_pnlLeft_Width = this.pnlLeft.Width;
            DisplaySetting.Default.FormLogDataGraph2_MinMax_Checkd = this.toolitemMinMax.Checked;
            DisplaySetting.Default.FormLogDataGraph2_CursorY_Checkd = this.toolitemCursorY.Checked;

            DisplaySetting.Default.FormLogDataGraph2_Syncro_Checkd = this.toolitemSynchro.Checked;

            // Detach both handlers before notifying, so the final NotifyPropertyChanged reaches
            // only the remaining subscribers and not this closing form.
            GraphSetting.PropertyChanged -= this.graphSetting_PropertyChangedHandler;
            this.GraphCursors.PropertyChanged -= this.graphCursors_PropertyChangedHandler;
            GraphCursors.NotifyPropertyChanged(null);
        }

        /// <summary>
        /// グラフ設定が変更された
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GraphSetting_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Each channel's labels in every column take that channel's line colour; LineSettings
            // needs at least eight entries here.
            lblCh0.ForeColor = GraphSetting.LineSettings[0].Color;
            lblCh1.ForeColor = GraphSetting.LineSettings[1].Color;
            lblCh2.ForeColor = GraphSetting.LineSettings[2].Color;
            lblCh3.ForeColor = GraphSetting.LineSettings[3].Color;
            lblCh4.ForeColor = GraphSetting.LineSettings[4].Color;
            lblCh5.ForeColor = GraphSetting.LineSettings[5].Color;
            lblCh6.ForeColor = GraphSetting.LineSettings[6].Color;
            lblCh7.ForeColor = GraphSetting.LineSettings[7].Color;

            lblCursor0Ch0.ForeColor = GraphSetting.LineSettings[0].Color;
            lblCursor0Ch1.ForeColor = GraphSetting.LineSettings[1].Color;
            lblCursor0Ch2.ForeColor = GraphSetting.LineSettings[2].Color;
            lblCursor0Ch3.ForeColor = GraphSetting.LineSettings[3].Color;
            lblCursor0Ch4.ForeColor = GraphSetting.LineSettings[4].Color;
            lblCursor0Ch5.ForeColor = GraphSetting.LineSettings[5].Color;
            lblCursor0Ch6.ForeColor = GraphSetting.LineSettings[6].Color;
            lblCursor0Ch7.ForeColor = GraphSetting.LineSettings[7].Color;

            lblCursor1Ch0.ForeColor = GraphSetting.LineSettings[0].Color;
            lblCursor1Ch1.ForeColor = GraphSetting.LineSettings[1].Color;
            lblCursor1Ch2.ForeColor = GraphSetting.LineSettings[2].Color;
            lblCursor1Ch3.ForeColor = GraphSetting.LineSettings[3].Color;
            lblCursor1Ch4.ForeColor = GraphSetting.LineSettings[4].Color;
            lblCursor1Ch5.ForeColor = GraphSetting.LineSettings[5].Color;
            lblCursor1Ch6.ForeColor = GraphSetting.LineSettings[6].Color;
            lblCursor1Ch7.ForeColor = GraphSetting.LineSettings[7].Color;

            lblCursor2Ch0.ForeColor = GraphSetting.LineSettings[0].Color;
            lblCursor2Ch1.ForeColor = GraphSetting.LineSettings[1].Color;
            lblCursor2Ch2.ForeColor = GraphSetting.LineSettings[2].Color;
            lblCursor2Ch3.ForeColor = GraphSetting.LineSettings[3].Color;
            lblCursor2Ch4.ForeColor = GraphSetting.LineSettings[4].Color;
            lblCursor2Ch5.ForeColor = GraphSetting.LineSettings[5].Color;
            lblCursor2Ch6.ForeColor = GraphSetting.LineSettings[6].Color;
            lblCursor2Ch7.ForeColor = GraphSetting.LineSettings[7].Color;

            lblMaximumCh0.ForeColor = GraphSetting.LineSettings[0].Color;
            lblMaximumCh1.ForeColor = GraphSetting.LineSettings[1].Color;
            lblMaximumCh2.ForeColor = GraphSetting.LineSettings[2].Color;
            lblMaximumCh3.ForeColor = GraphSetting.LineSettings[3].Color;
            lblMaximumCh4.ForeColor = GraphSetting.LineSettings[4].Color;
            lblMaximumCh5.ForeColor = GraphSetting.LineSettings[5].Color;
            lblMaximumCh6.ForeColor = GraphSetting.LineSettings[6].Color;
            lblMaximumCh7.ForeColor = GraphSetting.LineSettings[7].Color;

            lblMinimumCh0.ForeColor = GraphSetting.LineSettings[0].Color;
            lblMinimumCh1.ForeColor = GraphSetting.LineSettings[1].Color;
            lblMinimumCh2.ForeColor = GraphSetting.LineSettings[2].Color;
            lblMinimumCh3.ForeColor = GraphSetting.LineSettings[3].Color;
            lblMinimumCh4.ForeColor = GraphSetting.LineSettings[4].Color;
            lblMinimumCh5.ForeColor = GraphSetting.LineSettings[5].Color;
            lblMinimumCh6.ForeColor = GraphSetting.LineSettings[6].Color;
            lblMinimumCh7.ForeColor = GraphSetting.LineSettings[7].Color;

            // The panel and graph share the configured background colour so the side readouts
            // blend with the plot.
            pnlLeft.BackColor = GraphSetting.BackColor;
            picGraph.BackColor = GraphSetting.BackColor;
            UpdateDisplay();
        }
        /// <summary>
        /// Delegate subscribed to GraphCursors.PropertyChanged in Load and removed in FormClosed.
        /// </summary>
        private PropertyChangedEventHandler graphCursors_PropertyChangedHandler;

        /// <summary>
        /// グラフカーソルが変更された
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GraphCursors_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Cursor changes are ignored until a log is assigned, since every step below reads
            // LogData.RecordInterval.
            if (this.LogData == null)
                return;
            #region メインのカーソル同期機能
            //メインのカーソル同期機能
            if (toolitemSynchro.Checked)
            {
                // Each main-graph cursor's offset from the main view start is converted to ms,
                // then to this log's records, and added to this view's start. Example: main cursor
                // 150, main start 100, main interval 20 gives 1000 ms; at 10 ms here the cursor
                // becomes recordPosition + 100. Integer division truncates any remainder.
                int v = ((this.GraphCursors.GraphCursorCurrent.Position - this.GraphCursors.RecordPosition.Position) * this.GraphCursors.RecordInterval.Interval);
                int w = ((this.GraphCursors.GraphCursor1.Position - this.GraphCursors.RecordPosition.Position) * this.GraphCursors.RecordInterval.Interval);
                int x = ((this.GraphCursors.GraphCursor2.Position - this.GraphCursors.RecordPosition.Position) * this.GraphCursors.RecordInterval.Interval);

                
                this.GraphCursors.Graph2CursorCurrent.Position = recordPosition + v / this.LogData.RecordInterval;
                this.GraphCursors.Graph2Cursor1.Position = recordPosition + w / this.LogData.RecordInterval;
                this.GraphCursors.Graph2Cursor2.Position = recordPosition + x / this.LogData.RecordInterval;
                // When the main graph has flagged a change, this window also takes its X position,
                // size and panel width, keeping its own Y.
                if (DisplaySetting.Default.FormLogDataGraph_Changed)
                {
                    //メインのグラフの表示と同期する
                    Point location2 = new Point(this.Location.X, this.Location.Y);
                    
                    location2.X = DisplaySetting.Default.FormLogDataGraph_Location.X;
                    Location = location2;
                    Size = DisplaySetting.Default.FormLogDataGraph_Size;
                    pnlLeft.Width = DisplaySetting.Default.FormLogDataGraph_pnlLeft_Width;

                    //位置を同期する
                    double rate = (double.Parse(this.toolitemViewTime.Text) / 1000) / (DisplaySetting.Default.FormLogDataGraph_View_Time / 1000);
                    // rate = this window's visible seconds / main visible seconds; e.g. 20 s here
                    // against 10 s on the main graph gives 2, which doubles the magnification so
                    // both show 10 s. The zoom is anchored on cursor 1.
                    Zooming(rate, this.GraphCursors.Graph2Cursor1.Position);
                }
            }
            #endregion
            // Runs even without syncing, so cursor moves made by other windows or by this form's
            // own handlers refresh the readouts and graph.
            UpdateDisplay();
        }


        /// <summary>
        /// 表示を更新する
        /// </summary>
        public void UpdateDisplay()
        {
            // With no log, every readout reverts to the placeholder text and zoom and scrolling
            // are disabled.
            if (this.LogData == null)
            {
                toolitemZoomIn.Enabled = false;
                toolitemZoomOut.Enabled = false;
                scrlGraph.Enabled = false;
                toolitemViewTime.Text = "XXXXX";
                toolLblCursol0_1DiffTime.Text = "XXXXX";//注）2つのｶｰｿﾙの時間差
                toolLblCursol1_2DiffTime.Text = "XXXXX";//注）2つのｶｰｿﾙの時間差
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
            }
            else
            {
                // 表示範囲チェック
                if (!(recordPosition < recordPositionMaximum))
                    recordPosition = recordPositionMaximum;
                // Together with the check above this keeps recordPosition within
                // [recordPositionMinimum, recordPositionMaximum]; with 6000 records a position of
                // 7000 becomes 5999.
                if (!(recordPosition > recordPositionMinimum))
                    recordPosition = recordPositionMinimum;
                //参照中のログ記録時間セット
                toolitemViewTime.Text = ((int)Math.Round(picGraph.Width / recordMagnification) * LogData.RecordInterval).ToString("n0");

                // The "n0" text is parsed back; double.Parse accepts thousands separators by
                // default, so "60,000" reads as 60000 in cultures that use a comma separator.
                double ViewRecordTimeTemp = double.Parse(toolitemViewTime.Text);
                // LargeChange is the number of visible records, e.g. 60,000 ms / 10 ms = 6000, so
                // a page click scrolls one screen.
                scrlGraph.LargeChange = (int)ViewRecordTimeTemp / LogData.RecordInterval;
                // A changed Value raises scrlGraph_ValueChanged, which shifts cursor 1 by the same
                // amount unless a zoom has just set mouseWheelZoom.
                scrlGraph.Value = recordPosition;

                //注）2つのｶｰｿﾙの時間差
                toolLblCursol0_1DiffTime.Text = ((this.GraphCursors.Graph2CursorCurrent.Position - this.GraphCursors.Graph2Cursor1.Position) * this.LogData.RecordInterval).ToString("n0");
                // Both gaps are in ms relative to cursor 1 and can be negative: current 250 and
                // cursor 1 at 200 with a 10 ms interval show "500".
                toolLblCursol1_2DiffTime.Text = ((this.GraphCursors.Graph2Cursor2.Position - this.GraphCursors.Graph2Cursor1.Position) * this.LogData.RecordInterval).ToString("n0");

                //現在日時 ﾌｫｰﾏｯﾄ
                if (!SelvirelMath.IsBetween(this.GraphCursors.Graph2CursorCurrent.Position, 0, LogData.RecordedCount - 1))
                {
                    // A cursor outside 0 to RecordedCount - 1 has no sample, so its column shows
                    // the placeholder.
                    lblCursor0Time.Text = "XXXXX";
                    lblCursor0Ch0.Text = "XXXXX";
                    lblCursor0Ch1.Text = "XXXXX";
                    lblCursor0Ch2.Text = "XXXXX";
                    lblCursor0Ch3.Text = "XXXXX";
                    lblCursor0Ch4.Text = "XXXXX";
                    lblCursor0Ch5.Text = "XXXXX";
                    lblCursor0Ch6.Text = "XXXXX";
                    lblCursor0Ch7.Text = "XXXXX";
                }
                else
                {
                    // Cursor time is the ms offset from the first record, position × interval.
                    lblCursor0Time.Text = (this.GraphCursors.Graph2CursorCurrent.Position * LogData.RecordInterval).ToString("n0");
                    lblCursor0Ch0.Text = LogData.GetDisplayValueString(this.GraphCursors.Graph2CursorCurrent.Position, 0);
                    lblCursor0Ch1.Text = LogData.GetDisplayValueString(this.GraphCursors.Graph2CursorCurrent.Position, 1);
                    lblCursor0Ch2.Text = LogData.GetDisplayValueString(this.GraphCursors.Graph2CursorCurrent.Position, 2);
                    lblCursor0Ch3.Text = LogData.GetDisplayValueString(this.GraphCursors.Graph2CursorCurrent.Position, 3);
                    lblCursor0Ch4.Text = LogData.GetDisplayValueString(this.GraphCursors.Graph2CursorCurrent.Position, 4);
                    lblCursor0Ch5.Text = LogData.GetDisplayValueString(this.GraphCursors.Graph2CursorCurrent.Position, 5);
                    lblCursor0Ch6.Text = LogData.GetDisplayValueString(this.GraphCursors.Graph2CursorCurrent.Position, 6);
                    lblCursor0Ch7.Text = LogData.GetDisplayValueString(this.GraphCursors.Graph2CursorCurrent.Position, 7);

                }

                // Same range guard for cursor 1's column.
                if (!SelvirelMath.IsBetween(this.GraphCursors.Graph2Cursor1.Position, 0, LogData.RecordedCount - 1))
                {
                    lblCursor1Time.Text = "XXXXX";
                    lblCursor1Ch0.Text = "XXXXX";
                    lblCursor1Ch1.Text = "XXXXX";
                    lblCursor1Ch2.Text = "XXXXX";
                    lblCursor1Ch3.Text = "XXXXX";
                    lblCursor1Ch4.Text = "XXXXX";
                    lblCursor1Ch5.Text = "XXXXX";
                    lblCursor1Ch6.Text = "XXXXX";
                    lblCursor1Ch7.Text = "XXXXX";
                }
                else
                {
                    // Cursor 1's time and the eight channel values at its record.
                    lblCursor1Time.Text = (this.GraphCursors.Graph2Cursor1.Position * LogData.RecordInterval).ToString("n0");
                    lblCursor1Ch0.Text = LogData.GetDisplayValueString(this.GraphCursors.Graph2Cursor1.Position, 0);
                    lblCursor1Ch1.Text = LogData.GetDisplayValueString(this.GraphCursors.Graph2Cursor1.Position, 1);
                    lblCursor1Ch2.Text = LogData.GetDisplayValueString(this.GraphCursors.Graph2Cursor1.Position, 2);
                    lblCursor1Ch3.Text = LogData.GetDisplayValueString(this.GraphCursors.Graph2Cursor1.Position, 3);
                    lblCursor1Ch4.Text = LogData.GetDisplayValueString(this.GraphCursors.Graph2Cursor1.Position, 4);
                    lblCursor1Ch5.Text = LogData.GetDisplayValueString(this.GraphCursors.Graph2Cursor1.Position, 5);
                    lblCursor1Ch6.Text = LogData.GetDisplayValueString(this.GraphCursors.Graph2Cursor1.Position, 6);
                    lblCursor1Ch7.Text = LogData.GetDisplayValueString(this.GraphCursors.Graph2Cursor1.Position, 7);

                }
                // Same range guard for cursor 2's column.
                if (!SelvirelMath.IsBetween(this.GraphCursors.Graph2Cursor2.Position, 0, LogData.RecordedCount - 1))
                {
                    lblCursor2Time.Text = "XXXXX";
                    lblCursor2Ch0.Text = "XXXXX";
                    lblCursor2Ch1.Text = "XXXXX";
                    lblCursor2Ch2.Text = "XXXXX";
                    lblCursor2Ch3.Text = "XXXXX";
                    lblCursor2Ch4.Text = "XXXXX";
                    lblCursor2Ch5.Text = "XXXXX";
                    lblCursor2Ch6.Text = "XXXXX";
                    lblCursor2Ch7.Text = "XXXXX";
                }
                else
                {
                    // Cursor 2's time and the eight channel values at its record.
                    lblCursor2Time.Text = (this.GraphCursors.Graph2Cursor2.Position * LogData.RecordInterval).ToString("n0");
                    lblCursor2Ch0.Text = LogData.GetDisplayValueString(this.GraphCursors.Graph2Cursor2.Position, 0);
                    lblCursor2Ch1.Text = LogData.GetDisplayValueString(this.GraphCursors.Graph2Cursor2.Position, 1);
                    lblCursor2Ch2.Text = LogData.GetDisplayValueString(this.GraphCursors.Graph2Cursor2.Position, 2);
                    lblCursor2Ch3.Text = LogData.GetDisplayValueString(this.GraphCursors.Graph2Cursor2.Position, 3);
                    lblCursor2Ch4.Text = LogData.GetDisplayValueString(this.GraphCursors.Graph2Cursor2.Position, 4);
                    lblCursor2Ch5.Text = LogData.GetDisplayValueString(this.GraphCursors.Graph2Cursor2.Position, 5);
                    lblCursor2Ch6.Text = LogData.GetDisplayValueString(this.GraphCursors.Graph2Cursor2.Position, 6);
                    lblCursor2Ch7.Text = LogData.GetDisplayValueString(this.GraphCursors.Graph2Cursor2.Position, 7);

                }
                //注）2つのｶｰｿﾙの時間間の最大値・最小値
                if (!SelvirelMath.IsBetween(this.GraphCursors.Graph2Cursor1.Position, 0, LogData.RecordedCount - 1) || !SelvirelMath.IsBetween(this.GraphCursors.Graph2Cursor2.Position, 0, LogData.RecordedCount - 1))
                {
                    // Min/max needs both ends of the span to be valid records; otherwise all
                    // sixteen cells show the placeholder.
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
                }
                else
                {
                    // The span is inclusive and independent of cursor order: cursors at 300 and
                    // 200 scan records 200 to 300, i.e. 101 samples, for all eight channels
                    // whether visible or not.
                    double[] max, min;
                    int index, index2, a, b;
                    double c;

                    // Seeding with MinValue and MaxValue makes the first sample replace both,
                    // since the span always has at least one record.
                    max = new double[] { double.MinValue, double.MinValue, double.MinValue, double.MinValue, double.MinValue, double.MinValue, double.MinValue, double.MinValue };
                    min = new double[] { double.MaxValue, double.MaxValue, double.MaxValue, double.MaxValue, double.MaxValue, double.MaxValue, double.MaxValue, double.MaxValue };
                    a = Math.Min(this.GraphCursors.Graph2Cursor1.Position, this.GraphCursors.Graph2Cursor2.Position);
                    b = Math.Max(this.GraphCursors.Graph2Cursor1.Position, this.GraphCursors.Graph2Cursor2.Position);
                    for (index = a; index <= b; index++)
                    {
                        for (index2 = 0; index2 < max.Length; index2++)
                        {
                            c = LogData.GetDisplayValue(index, index2);
                            max[index2] = Math.Max(max[index2], c);
                            min[index2] = Math.Min(min[index2], c);
                        }
                    }

                    
                    // Each extreme uses its channel's own display format, so precision matches the
                    // cursor columns.
                    lblMaximumCh0.Text = max[0].ToString(LogData.GetDisplayValueStringFormat(0));
                    lblMaximumCh1.Text = max[1].ToString(LogData.GetDisplayValueStringFormat(1));
                    lblMaximumCh2.Text = max[2].ToString(LogData.GetDisplayValueStringFormat(2));
                    lblMaximumCh3.Text = max[3].ToString(LogData.GetDisplayValueStringFormat(3));
                    lblMaximumCh4.Text = max[4].ToString(LogData.GetDisplayValueStringFormat(4));
                    lblMaximumCh5.Text = max[5].ToString(LogData.GetDisplayValueStringFormat(5));
                    lblMaximumCh6.Text = max[6].ToString(LogData.GetDisplayValueStringFormat(6));
                    lblMaximumCh7.Text = max[7].ToString(LogData.GetDisplayValueStringFormat(7));
                    lblMinimumCh0.Text = min[0].ToString(LogData.GetDisplayValueStringFormat(0));
                    lblMinimumCh1.Text = min[1].ToString(LogData.GetDisplayValueStringFormat(1));
                    lblMinimumCh2.Text = min[2].ToString(LogData.GetDisplayValueStringFormat(2));
                    lblMinimumCh3.Text = min[3].ToString(LogData.GetDisplayValueStringFormat(3));
                    lblMinimumCh4.Text = min[4].ToString(LogData.GetDisplayValueStringFormat(4));
                    lblMinimumCh5.Text = min[5].ToString(LogData.GetDisplayValueStringFormat(5));
                    lblMinimumCh6.Text = min[6].ToString(LogData.GetDisplayValueStringFormat(6));
                    lblMinimumCh7.Text = min[7].ToString(LogData.GetDisplayValueStringFormat(7));


                }
                // The current-minus-cursor-1 difference uses the channel chosen in the name combo
                // and needs both cursors in range.
                if (!SelvirelMath.IsBetween(this.GraphCursors.Graph2CursorCurrent.Position, 0, LogData.RecordedCount - 1) || !SelvirelMath.IsBetween(this.GraphCursors.Graph2Cursor1.Position, 0, LogData.RecordedCount - 1))
                {
                    toolLblData0_1.Text = "XXXXX";
                }
                else
                {
                    // Returning here also skips the comparison section and the picGraph.Invalidate
                    // at the end of this method.
                    if (!(toolitemCmbName.SelectedIndex > -1))
                        return;

                    // Values are read as display strings and parsed back, so the difference is
                    // taken at displayed precision and then formatted the same way.
                    double data0 = double.Parse(LogData.GetDisplayValueString(this.GraphCursors.Graph2CursorCurrent.Position, this.toolitemCmbName.SelectedIndex));
                    double data1 = double.Parse(LogData.GetDisplayValueString(this.GraphCursors.Graph2Cursor1.Position, this.toolitemCmbName.SelectedIndex));
                    toolLblData0_1.Text = string.Format("{0}",(data0 - data1).ToString(LogData.GetDisplayValueStringFormat(this.toolitemCmbName.SelectedIndex)));

                }

                // The overlay readouts are filled only when the comparison button is on and a
                // second log exists.
                if (toolitemCompariLine.Checked && LogData2 != null)
                {
                    lblCursorYName.Enabled = true;
                    lblCompariLine.Enabled = true;
                    lblCursor0Compari.Enabled = true;
                    lblCursor1Compari.Enabled = true;
                    lblCursor2Compari.Enabled = true;


                    //比較X軸
                    double logIntervalCompari = (double)LogData.RecordInterval / (double)LogData2.RecordInterval;
                    // The current cursor is mapped into the second log by anchoring Graph2Cursor1
                    // to the main GraphCursor1 and scaling the offset by the interval ratio.
                    // Example: 10 ms vs 20 ms gives 0.5; main cursor 1 at 400 and an offset of 60
                    // records gives 430.
                    int compariCursorPosition = (int)(GraphCursors.GraphCursor1.Position + ((GraphCursors.Graph2CursorCurrent.Position - GraphCursors.Graph2Cursor1.Position) * logIntervalCompari));

                    if (!SelvirelMath.IsBetween(compariCursorPosition, 0, LogData2.RecordedCount - 1))
                    {
                        lblCursor0Compari.Text = "XXXXX";
                    }
                    else
                    {
                        // Both the mapped index in the second log and the cursor in this log must
                        // be valid before the difference is taken.
                        if (!SelvirelMath.IsBetween(this.GraphCursors.Graph2CursorCurrent.Position, 0, LogData.RecordedCount - 1))
                        {
                            lblCursor0Compari.Text = "XXXXX";
                        }
                        else
                        {
                            //Graphに表示されているものと、原波形のDisplatValueは違うので、原信号から計算し直さないといけない。
                            double data0 = double.Parse(LogData.GetDisplayValueString(this.GraphCursors.Graph2CursorCurrent.Position, this.toolitemCmbName.SelectedIndex));
                            // The selected channel index is used in both logs, and the difference
                            // is shown with two decimals regardless of the channel format.
                            double data1 = double.Parse(LogData2.GetDisplayValueString(compariCursorPosition, this.toolitemCmbName.SelectedIndex));
                            lblCursor0Compari.Text = (data0 - data1).ToString("f2");


                        }
                    }

                    // Cursor 1 is the anchor, so its comparison sample is read directly at the
                    // main GraphCursor1 index in the second log, with no scaling.
                    if (!SelvirelMath.IsBetween(GraphCursors.GraphCursor1.Position, 0, LogData2.RecordedCount - 1))
                    {
                        lblCursor1Compari.Text = "XXXXX";
                    }
                    else
                    {
                        if (!SelvirelMath.IsBetween(this.GraphCursors.Graph2Cursor1.Position, 0, LogData.RecordedCount - 1))
                        {
                            lblCursor1Compari.Text = "XXXXX";
                        }
                        else
                        {
                            //Graphに表示されているものと、原波形のDisplatValueは違うので、原信号から計算し直さないといけない。
                            double data0 = double.Parse(LogData.GetDisplayValueString(this.GraphCursors.Graph2Cursor1.Position, this.toolitemCmbName.SelectedIndex));
                            // Difference between this log at Graph2Cursor1 and the second log at
                            // the main GraphCursor1.
                            double data1 = double.Parse(LogData2.GetDisplayValueString(this.GraphCursors.GraphCursor1.Position, this.toolitemCmbName.SelectedIndex));
                            lblCursor1Compari.Text = (data0 - data1).ToString("f2");


                        }
                    }

                    // Cursor 2 is mapped the same way as the current cursor: anchor plus its
                    // offset from cursor 1 times the interval ratio.
                    int compariCursorPosition2 = (int)(GraphCursors.GraphCursor1.Position + ((GraphCursors.Graph2Cursor2.Position - GraphCursors.Graph2Cursor1.Position) * logIntervalCompari));

                    if (!SelvirelMath.IsBetween(compariCursorPosition2, 0, LogData2.RecordedCount - 1))
                    {
                        lblCursor2Compari.Text = "XXXXX";
                    }
                    else
                    {
                        if (!SelvirelMath.IsBetween(this.GraphCursors.Graph2Cursor2.Position, 0, LogData.RecordedCount - 1))
                        {
                            lblCursor2Compari.Text = "XXXXX";
                        }
                        else
                        {
                            //Graphに表示されているものと、原波形のDisplatValueは違うので、原信号から計算し直さないといけない。
                            double data0 = double.Parse(LogData.GetDisplayValueString(this.GraphCursors.Graph2Cursor2.Position, this.toolitemCmbName.SelectedIndex));
                            // Difference at cursor 2 between this log and its mapped index in the
                            // second log, shown with two decimals.
                            double data1 = double.Parse(LogData2.GetDisplayValueString(compariCursorPosition2, this.toolitemCmbName.SelectedIndex));
                            lblCursor2Compari.Text = (data0 - data1).ToString("f2");


                        }
                    }
                }
                else
                {
                    // Greying out the labels keeps their last text but marks it as not current
                    // while the overlay is off.
                    lblCompariLine.Enabled = false;
                    lblCursor0Compari.Enabled = false;
                    lblCursor1Compari.Enabled = false;
                    lblCursor2Compari.Enabled = false;
                }

            }

            // Every non-returning path ends with a repaint, so the cursor lines and zoom changes
            // appear at once.
            picGraph.Invalidate();

        }

        /// <summary>
        /// カーソルを1つシフトする
        /// </summary>

        public void cursol()
        {
            // Moves the current cursor one record to the right and notifies all GraphCursors
            // subscribers, including this form, which refreshes through
            // GraphCursors_PropertyChanged.
            this.GraphCursors.Graph2CursorCurrent.Position++;


            this.GraphCursors.NotifyPropertyChanged(null);
        }

        /// <summary>
        /// X座標をｺﾝﾄﾛｰﾙ上の座標からﾚｺｰﾄﾞのｲﾝﾃﾞｯｸｽに変換する
        /// </summary>
        /// <param name="control"></param>
        /// <param name="x"></param>
        /// <returns></returns>
        private int PointToRecordIndex(PictureBox control, int x)
        {
            // Without a log there is no mapping, so index 0 is returned.
            if (LogData == null)
                return 0;

            // Pixels are divided by pixels-per-record, rounded, and offset by the view start: x
            // 350 at 0.1 px per record with the view at 1000 gives 4500.
            return (int)Math.Round(x / recordMagnification) + recordPosition;
        }
        /// <summary>
        /// Y座標をｺﾝﾄﾛｰﾙ上の座標から取得する
        /// </summary>
        /// <param name="control"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int PointToY(PictureBox control, int y)
        {
            // Without a log, 0 is returned.
            if (LogData == null)
                return 0;

            // The pixel Y is passed through unchanged; cursorY does the conversion to a value.
            return (int)Math.Round((double)y);
        }
        /// <summary>
        /// グラフ描画
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picGraph_Paint(object sender, PaintEventArgs e)
        {
            // Draws the visible lines, the optional second-log overlay, the three cursor lines
            // and, if enabled, two horizontal Y lines, in that order so later items sit on top.
            PictureBox control = sender as PictureBox;
            Graphics g = e.Graphics;

            // Nothing is drawn without a log, leaving only the background colour.
            if (LogData == null)
                return;

            // グラフ
            for (int index = 0; index < GraphSetting.LineSettings.Length; index++)
            {
                // データindex取得
                int channel = GraphSetting.PaintChannels[index];
                // 線設定取得
                GraphSetting.LineSetting line = GraphSetting.LineSettings[channel];
                // 線の非表示
                if (!line.Visible)
                    continue;

                // Only records from the view start to one past the record at the right edge are
                // drawn, capped at the last record.
                int firstRecordIndex = Math.Max(recordPosition, 0);
                int lastRecordIndex = Math.Min(PointToRecordIndex(control, control.Width) + 1, LogData.RecordedCount - 1);

                // Highlighted lines are drawn three pixels wide; both the pen and the path are
                // disposed after each channel.
                using (Pen pen = new Pen(line.Color, line.Highlight ? 3 : 1))
                using (GraphicsPath newdata = new GraphicsPath())
                {
                    for (int index2 = firstRecordIndex; index2 <= lastRecordIndex; index2++)
                    {
                        // 表示開始レコードからの差
                        int x = (int)((index2 - recordPosition) * recordMagnification);

                        // The value is scaled into the plot height: Minimum maps to Height - 19
                        // and Maximum to 1. With height 275, range 0 to 100 and value 50: 50 × 255
                        // / 100 = 127, giving y = 256 - 127 = 129.
                        int y = control.Height - 19 - (int)((LogData.GetDisplayValue(index2, channel) - line.Minimum) * (control.Height - 20) / (line.Maximum - line.Minimum));

                        // Consecutive AddLine calls in one figure are joined, so these zero-length
                        // segments form a polyline through every sample.
                        newdata.AddLine(x, y, x, y);
                    }
                    g.DrawPath(pen, newdata);
                }
            }
            #region 比較グラフ
            // The overlay draws only the channel chosen in the name combo, from the second log,
            // using the comparison line's colour and scale.
            if (toolitemCompariLine.Checked)
            {

                if (LogData2 != null)
                {
                    // データindex取得
                    int channel = toolitemCmbName.SelectedIndex;
                    // 線設定取得
                    GraphSetting.LineSetting line = GraphSetting.CompariLineSettings[1];

                    // compariStart is the second-log index at the left edge, found by shifting the
                    // main cursor 1 by the view start's offset from Graph2Cursor1 in second-log
                    // records. Example: intervals 10 and 20, view start 1000, Graph2Cursor1 1200,
                    // main cursor 1 400 gives 400 + (500 - 600) = 300.
                    int compariStart = this.GraphCursors.GraphCursor1.Position + (((recordPosition *this.LogData.RecordInterval) / LogData2.RecordInterval) - (this.GraphCursors.Graph2Cursor1.Position * this.LogData.RecordInterval) / LogData2.RecordInterval);
                    using (Pen p = new Pen(line.Color, line.Highlight ? 2 : 1))
                    using (GraphicsPath g2 = new System.Drawing.Drawing2D.GraphicsPath())
                    {
                        // Every second-log record is added, including off-screen ones. X is scaled
                        // by magnification × interval2/interval1, so each of its records spans as
                        // much time as in this log.
                        for (int index2 = 0; index2 < LogData2.RecordedCount; index2++)
                        {
                            // 表示開始レコードからの差
                                int compariX=((int)((index2 - compariStart)* recordMagnification * LogData2.RecordInterval / this.LogData.RecordInterval));
                                // CompariLineSettings[1] gets its range from the selected channel
                                // in toolitemCmbName_SelectedIndexChanged, so the overlay shares
                                // that channel's vertical scale.
                                int compariY = control.Height - 19 - (int)((LogData2.GetDisplayValue(index2, channel) - line.Minimum) * (control.Height - 20) / (line.Maximum - line.Minimum));

                            g2.AddLine(compariX, compariY, compariX, compariY);
                        }
                        g.DrawPath(p, g2);
                    }

                }
            }

            #endregion
            // 選択開始線
            int x1 = (int)((GraphCursors.Graph2Cursor1.Position - recordPosition) * recordMagnification);
            // Cursor x uses the same mapping as the data, so a cursor outside the view is drawn
            // off the visible area.
            using (Pen pen = new Pen(GraphCursors.Graph2Cursor1.Color))
            {
                g.DrawLine(pen, x1, 0, x1, control.Height);
            }

            // 選択終了線
            int x2 = (int)((GraphCursors.Graph2Cursor2.Position - recordPosition) * recordMagnification);
            using (Pen pen = new Pen(GraphCursors.Graph2Cursor2.Color))
            {
                g.DrawLine(pen, x2, 0, x2, control.Height);
            }
            //現在位置線
            int x3 = (int)((GraphCursors.Graph2CursorCurrent.Position - recordPosition) * recordMagnification);//縦
            // The current cursor is drawn last of the three vertical lines, so it sits on top
            // where they overlap.
            using (Pen pen = new Pen(GraphCursors.Graph2CursorCurrent.Color))
            {
                g.DrawLine(pen, x3, 0, x3, control.Height);
            }

            //y座標の線
            if (toolitemCursorY.Checked)
            {

                // Horizontal lines use the raw mouse pixel rows stored by MouseMove and MouseDown.
                int Y1 = cursolCurrentPositionY;//横
                using (Pen pen = new Pen(Color.White))
                {
                    g.DrawLine(pen, 0, Y1, control.Width, Y1);
                }

                int Y2 = cursol1PositionY;//横
                using (Pen pen = new Pen(Color.Red))
                {
                    g.DrawLine(pen, 0, Y2, control.Width, Y2);
                }
            }

        }

        /// <summary>
        /// 拡大/縮小を行う
        /// </summary>
        /// <param name="rate">この値で掛け割りする</param>
        /// <param name="recordIndex">拡大/縮小を行う中央になるﾚｺｰﾄﾞのｲﾝﾃﾞｯｸｽを指定する</param>
        private void Zooming(double rate, int recordIndex)
        {
            // The new magnification is checked against the floor, RecordInterval/1000 ×
            // ZoomingMinimamRate, which is the fit-whole-log level for long logs.
            recordMagnification *= rate;
            if (recordMagnification <= (double)logData.RecordInterval / 1000 * ZoomingMinimamRate)
            {
                // At the floor the view snaps to the start. mouseWheelZoom is set first, so the
                // scroll event caused by Value = 0 does not drag cursor 1.
                recordMagnification = (double)logData.RecordInterval / 1000 * ZoomingMinimamRate;
                toolitemZoomOut.Enabled = false;
                mouseWheelZoom = true;
                scrlGraph.Value = 0;
                UpdateDisplay();

            }
            else
            {
                // Keeps recordIndex at the same pixel: new start = index - (index - start)/rate.
                // Index 500, start 400, rate 2 gives 450; that record was at 100m px and is now at
                // (500-450) × 2m = 100m px.
                recordPosition = (int)Math.Round(recordIndex - ((recordIndex - recordPosition) / rate));

                //拡大ﾎﾞﾀﾝ、縮小ﾎﾞﾀﾝを使用可能にする
                double Size = picGraph.Width / recordMagnification * LogData.RecordInterval;
                // Size is the visible time in ms; zoom-in is disabled once 5000 ms or less is on
                // screen.
                if (Size <= 5000)
                    toolitemZoomIn.Enabled = false;//拡大はしない。
                else
                    toolitemZoomIn.Enabled = true;//拡大する。

                // Zoom-out is allowed only while the magnification is above RecordInterval/1000,
                // the starting value set when the log was assigned.
                if (recordMagnification <= (double)logData.RecordInterval / 1000 / 1)
                    toolitemZoomOut.Enabled = false;
                else
                    toolitemZoomOut.Enabled = true;

                // Stops the scroll-value change made by UpdateDisplay from shifting cursor 1.
                mouseWheelZoom = true;
                UpdateDisplay();

            }

        }


        /// <summary>
        /// The visible-time text and scroll page size depend on picGraph.Width, so a resize
        /// recomputes them.
        /// </summary>
        private void picGraph_Resize(object sender, EventArgs e)
        {
            UpdateDisplay();

        }

        private void toolitemMinMax_CheckedChanged(object sender, EventArgs e)
        {
            // The unchecked width hides the min/max columns, which start at x 180; checked width
            // shows them.
            if (!toolitemMinMax.Checked)
                this.pnlLeft.Width = 185;
            else
                this.pnlLeft.Width = 280;

        }

        private void toolitemZoomIn_Click(object sender, EventArgs e)
        {
            // Doubles the magnification, halving the visible time, anchored at the view start.
            Zooming(2, recordPosition);
        }

        private void toolitemZoomInShort_Click(object sender, EventArgs e)
        {
            // Fine zoom-in step of 10 percent, anchored at the view start.
            Zooming(1.1, recordPosition);
        }

        private void toolitemZoomOut_Click(object sender, EventArgs e)
        {
            // Halves the magnification, doubling the visible time, anchored at the view start.
            Zooming(0.5, recordPosition);
        }

        private void toolitemZoomOutShort_Click(object sender, EventArgs e)
        {
            // Fine zoom-out step of 10 percent, anchored at the view start.
            Zooming(0.9, recordPosition);
        }

        /// <summary>
        /// ﾏｳｽのｽｸﾛｰﾙによる処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormLogDataGraph_MouseWheel(object sender, MouseEventArgs e)
        {
            // Wheel events are ignored without a log, since Zooming reads logData.
            if (this.LogData == null)
                return;
            // 拡大できない状態で、さらに拡大する場合処理を終わる
            if (!toolitemZoomIn.Enabled && e.Delta >= 0)
            {
                // A forward or zero delta is ignored while zoom-in is disabled; backward turns
                // still zoom out.
                return;
            }

            // The wheel location is relative to the form, so it is converted to picGraph
            // coordinates before picking the record under the pointer.
            Point location = picGraph.PointToClient(PointToScreen(e.Location));

            // Each standard wheel notch doubles (forward) or halves (back) the magnification,
            // keeping the record under the pointer fixed.
            Zooming(Math.Pow(2, (double)e.Delta / SystemInformation.MouseWheelScrollDelta), PointToRecordIndex(picGraph, location.X));
        }

        /// <summary>
        /// ﾏｳｽ移動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picGraph_MouseMove(object sender, MouseEventArgs e)
        {
            // Mouse handling can be turned off from outside through mouseEnable.
            if (!mouseEnable)
                return;
            PictureBox control = sender as PictureBox;

            if (this.LogData == null)
                return;
            // 表示範囲の記録時間
            double viewRecordTime = double.Parse(toolitemViewTime.Text);
            // Visible record count, e.g. 60,000 ms / 10 ms = 6000, used to keep the right edge
            // inside the log while panning.
            int viewRecordCount = (int)viewRecordTime / LogData.RecordInterval;

            switch (e.Button)
            {
                case MouseButtons.Middle:
                    // Panning moves the start opposite to the drag: 50 px to the right at 0.5 px
                    // per record moves the start 100 records earlier. It is then clamped so the
                    // right edge stays before the maximum and the start stays at or after the
                    // minimum.
                    recordPosition = panRecordPosition - (PointToRecordIndex(control, e.X) - PointToRecordIndex(control, panPoint.X));
                    // 表示範囲チェック
                    if (!(recordPosition + viewRecordCount < recordPositionMaximum))
                        recordPosition = recordPositionMaximum - viewRecordCount;
                    else if (!(recordPosition > recordPositionMinimum))
                        recordPosition = recordPositionMinimum;
                    break;

                // Any other button state, including none or a held left button, makes the current
                // cursor follow the pointer.
                default:
                    //カーソル位置を変更
                    this.GraphCursors.Graph2CursorCurrent.Position = this.PointToRecordIndex(control, e.X);
                    //現在位置線の最小値
                    if (!(this.GraphCursors.Graph2Cursor1.Position > 0))
                        this.GraphCursors.Graph2Cursor1.Position = 0;
                    // Notifying triggers GraphCursors_PropertyChanged on this and any other
                    // subscribed graph, which may resync cursors before UpdateDisplay runs below.
                    this.GraphCursors.NotifyPropertyChanged(null);
                    // The pointer row is saved for the white horizontal line, and cursorY
                    // refreshes the Y readouts.
                    cursolCurrentPositionY = PointToY(control, e.Y);
                    this.cursorY();
                    break;
            }
            // Runs after panning too, so the clamped recordPosition updates the scroll bar and
            // repaints.
            UpdateDisplay();
        }

        /// <summary>
        /// ﾏｳｽ押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picGraph_MouseDown(object sender, MouseEventArgs e)
        {
            // Presses are ignored when mouse handling is off or no log is loaded.
            if (!mouseEnable)
                return;

            PictureBox control = sender as PictureBox;

            if (LogData == null)
                return;

            switch (e.Button)
            {
                case MouseButtons.Middle:
                    // The start point and view position are saved so MouseMove can compute the pan
                    // from the drag distance.
                    panPoint = new Point(e.X, e.Y);
                    panRecordPosition = recordPosition;
                    panCursor1Position = GraphCursors.Graph2Cursor1.Position;

                    // マウスカーソル変更
                    Cursor.Current = Cursors.Hand;
                    break;

                case MouseButtons.Left:

                    // A left click places cursor 1 at the clicked record and stores the row for
                    // the red horizontal line.
                    GraphCursors.Graph2Cursor1.Position = PointToRecordIndex(control, e.X);
                    GraphCursors.NotifyPropertyChanged(null);
                    cursol1PositionY = PointToY(control, e.Y);
                    //y軸の表示を更新する
                    cursorY();

                    break;

                case MouseButtons.Right:
                    // A right click places cursor 2, which together with cursor 1 bounds the
                    // min/max span.
                    GraphCursors.Graph2Cursor2.Position = PointToRecordIndex(control, e.X);
                    GraphCursors.NotifyPropertyChanged(null);
                    break;
            }
            UpdateDisplay();
        }



        /// <summary>
        /// ｺﾝﾎﾞﾎﾞｯｸｽ選択indexの変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolitemCmbName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A channel change refreshes the difference readout and the Y cursor values for the
            // new channel.
            UpdateDisplay();
            this.cursorY();

            // The comparison overlay takes the selected channel's vertical range, so both traces
            // share one scale; the notification re-applies colours on every GraphSetting
            // subscriber.
            this.GraphSetting.CompariLineSettings[1].Maximum = GraphSetting.LineSettings[this.toolitemCmbName.SelectedIndex].Maximum;
            this.GraphSetting.CompariLineSettings[1].Minimum = GraphSetting.LineSettings[this.toolitemCmbName.SelectedIndex].Minimum;

            this.GraphSetting.NotifyPropertyChanged(null);
        }
        /// <summary>
        /// 記録時間で 拡大、縮小する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolitemCmbViewTimeSet_SelectedIndexChanged(object sender, EventArgs e)
        {
            // rate = visible seconds / chosen seconds: showing 20 s and choosing "10.0" gives 2,
            // doubling the magnification. The zoom is anchored at cursor 1.
            double rate = (double.Parse(this.toolitemViewTime.Text) / 1000) / double.Parse(this.toolitemCmbViewTimeSet.Text);
            Zooming(rate, this.GraphCursors.Graph2Cursor1.Position);
        }

        /// <summary>
        /// スクロールバー処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void scrlGraph_ValueChanged(object sender, EventArgs e)
        {
            HScrollBar sb = sender as HScrollBar;
            // The scroll value is the first visible record index.
            recordPosition = sb.Value;

            if (!mouseWheelZoom)
            {
                // Cursor 1 moves by the scroll delta since the last event (e.g. 100 to 150 adds
                // 50), so it keeps its screen position; this is skipped once after a zoom.
                GraphCursors.Graph2Cursor1.Position = GraphCursors.Graph2Cursor1.Position + ((scrlGraph.Value) - (scrlcount));
            }

            mouseWheelZoom = false;
            //現在位置線の最小値を0に
            if (!(GraphCursors.Graph2Cursor1.Position > 0))
                GraphCursors.Graph2Cursor1.Position = 0;

            // Subscribers are notified before scrlcount is updated, so a cursor sync inside the
            // notification sees the new recordPosition.
            GraphCursors.NotifyPropertyChanged(null);
            scrlcount = scrlGraph.Value;
            // Clamps cursor 1 into the log and refreshes its labels.
            this.lblCh1PointNew();
        }
        /// <summary>
        /// Clamps cursor 1 to 0 to RecordedCount - 1, then rewrites cursor 1's time and channel
        /// labels and repaints.
        /// </summary>
        private void lblCh1PointNew()
        {
            #region 最小現在位置ラインを止める処理
            if (!(this.GraphCursors.Graph2Cursor1.Position < LogData.RecordedCount))
                this.GraphCursors.Graph2Cursor1.Position = LogData.RecordedCount - 1;
            if (!(this.GraphCursors.Graph2Cursor1.Position > -1))
            {
                this.GraphCursors.Graph2Cursor1.Position = 0;
            }
            else
            {
                    lblCursor1Time.Text = (this.GraphCursors.Graph2Cursor1.Position * LogData.RecordInterval).ToString("n0");
                    lblCursor1Ch0.Text = LogData.GetDisplayValueString(this.GraphCursors.Graph2Cursor1.Position, 0);
                    lblCursor1Ch1.Text = LogData.GetDisplayValueString(this.GraphCursors.Graph2Cursor1.Position, 1);
                    lblCursor1Ch2.Text = LogData.GetDisplayValueString(this.GraphCursors.Graph2Cursor1.Position, 2);
                    lblCursor1Ch3.Text = LogData.GetDisplayValueString(this.GraphCursors.Graph2Cursor1.Position, 3);
                    lblCursor1Ch4.Text = LogData.GetDisplayValueString(this.GraphCursors.Graph2Cursor1.Position, 4);
                    lblCursor1Ch5.Text = LogData.GetDisplayValueString(this.GraphCursors.Graph2Cursor1.Position, 5);
                    lblCursor1Ch6.Text = LogData.GetDisplayValueString(this.GraphCursors.Graph2Cursor1.Position, 6);
                    lblCursor1Ch7.Text = LogData.GetDisplayValueString(this.GraphCursors.Graph2Cursor1.Position, 7);
                    picGraph.Invalidate();
            }
            #endregion
        }

        /// <summary>
        /// The toolbar combos are enabled only while the pointer is over the toolbar and a log is
        /// loaded; entering the graph disables them again.
        /// </summary>
        private void toolFrame_MouseEnter(object sender, EventArgs e)
        {
            if (this.LogData == null)
                return;
            this.toolitemCmbViewTimeSet.Enabled = true;
            this.toolitemCmbName.Enabled = true;
        }

        private void picGraph_MouseEnter(object sender, EventArgs e)
        {
            this.toolitemCmbViewTimeSet.Enabled = false;
            this.toolitemCmbName.Enabled = false;
        }

        #endregion

        /// <summary>
        /// Showing or hiding the Y readouts, then repainting so the horizontal lines appear or
        /// disappear.
        /// </summary>
        private void toolitemCursorY_CheckedChanged(object sender, EventArgs e)
        {
            this.cursorY();
            this.UpdateDisplay();



        }
        /// <summary>
        /// グラフのY軸カーソルの値表示する
        /// </summary>
        private void cursorY()
        {
            // Toggles the five Y-cursor labels; values are computed only when they are visible and
            // a log is loaded.
            if (toolitemCursorY.Checked)
            {
                this.lblCursorCurrentY.Visible = true;
                this.lblCursor1Y.Visible = true;
                this.lblCursorYName.Visible = true;
                this.lblCursorYLabel.Visible = true;
                this.lblCursorYDiff.Visible = true;
            }
            else
            {
                this.lblCursorCurrentY.Visible = false;
                this.lblCursor1Y.Visible = false;
                this.lblCursorYName.Visible = false;
                this.lblCursorYLabel.Visible = false;
                this.lblCursorYDiff.Visible = false;
                return;
            }
            if (this.LogData == null)
                return;
            int channel = toolitemCmbName.SelectedIndex;
            GraphSetting.LineSetting line = this.GraphSetting.LineSettings[channel];
            double maximumValue = line.Maximum;
            double minimumValue = line.Minimum;
            int height = picGraph.Height;

            // The pixel row is converted to a 0 to 10000 scale over height - 18 px, then to the
            // selected channel's range. Height 275 and row 128: 10000 - 1280000/257 = 5020, which
            // over a 0 to 100 range gives 50.2.
            int currentY = 10000-cursolCurrentPositionY * 10000 / (height - 18);
            double valueCur = (((maximumValue - minimumValue) * currentY) / 10000) + minimumValue;
            lblCursorCurrentY.Text = valueCur.ToString();

            int current1Y = 10000 - cursol1PositionY * 10000 / (height - 18);
            double value1 = (((maximumValue - minimumValue) * current1Y) / 10000) + minimumValue;
            lblCursor1Y.Text = value1.ToString();

            // The difference is computed by parsing the two label texts just written, current
            // minus cursor 1.
            lblCursorYDiff.Text = string.Format("{0}",double.Parse(this.lblCursorCurrentY.Text) - double.Parse(this.lblCursor1Y.Text));
            // Shows which channel's scale the Y values refer to.
            lblCursorYName.Text = this.toolitemCmbName.Text.ToString();
           
        }

        /// <summary>
        /// 比較ボタンを押下するとすべての波形を描写しなおす
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolitemCompariLine_CheckedChanged(object sender, EventArgs e)
        {
            // Turning the comparison on or off refreshes the overlay readouts and repaints with or
            // without the second-log trace.
            UpdateDisplay();
        }
    }
}
