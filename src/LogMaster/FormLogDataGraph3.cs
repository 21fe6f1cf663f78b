/*
 * Shows a second comparison graph window for one log: eight channels are drawn into picGraph,
 * three vertical cursors (current, 1 and 2) live in the shared GraphCursors object, and the left
 * panel shows each cursor's time and per-channel values plus the minimum and maximum between
 * cursors 1 and 2. The view is defined by recordPosition (first visible record) and
 * recordMagnification (pixels per record). Zooming, the scroll bar, mouse panning and the
 * view-time combo change one or both of these, then UpdateDisplay recomputes the labels and
 * invalidates picGraph so picGraph_Paint redraws. Mouse actions set cursor positions and call
 * GraphCursors.NotifyPropertyChanged, which comes back into GraphCursors_PropertyChanged; with the
 * synchro button checked, that handler derives all three cursors from the main graph's cursors. An
 * optional LogData2 is overlaid as a comparison line for the channel chosen in toolitemCmbName,
 * and GraphSetting and GraphCursors must be assigned before the form loads.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace LogMaster
{
    public partial class FormLogDataGraph3 : Form
    {
        #region フィールド

        /// <summary>
        /// Shared display settings. LineSettings and PaintChannels are read by index 0 to 7, and
        /// CompariLineSettings[2] holds the scale of the comparison line. It must be assigned
        /// before Load, which subscribes to its PropertyChanged.
        /// </summary>
        public GraphSetting GraphSetting;
        /// <summary>
        /// Kept so that FormClosed can unsubscribe exactly the delegate that Load subscribed.
        /// </summary>
        private PropertyChangedEventHandler graphSetting_PropertyChangedHandler;

        /// <summary>
        /// Cursor state shared with the main graph form. This form writes the Graph3 cursors and
        /// reads GraphCursor1, GraphCursorCurrent, GraphCursor2, RecordPosition and RecordInterval
        /// from it. It must be assigned before Load.
        /// </summary>
        public GraphCursors GraphCursors;
        private PropertyChangedEventHandler graphCursors_PropertyChangedHandler;

        /// <summary>
        /// Pixel where the middle button went down; panning measures the drag from this point.
        /// </summary>
        private Point panPoint;
        /// <summary>
        /// recordPosition at the start of a middle-button drag; the pan offset is subtracted from
        /// this base.
        /// </summary>
        private int panRecordPosition;
        private int panCursor1Position;
        /// <summary>
        /// Pixel Y of the pointer for the white horizontal cursor line. MouseMove stores it and
        /// cursorY turns it into a value.
        /// </summary>
        private int cursolCurrentPositionY;
        /// <summary>
        /// Pixel Y of the last left click, drawn as the red horizontal line.
        /// </summary>
        private int cursol1PositionY;
        /// <summary>
        /// Scroll bar value seen by the previous ValueChanged. The difference to the new value is
        /// how far cursor 1 is moved, so that it keeps its place on screen.
        /// </summary>
        public int scrlcount;

        #endregion

        #region プロパティ

        private LogData logData = null;
        public LogData LogData
        {
            get { return logData; }
            set
            {
                // The setter throws unless the form is visible, so callers must show the form
                // before assigning a log.
                if (!Visible)
                {
                    throw new InvalidOperationException();
                }

                logData = value;
                if (logData == null)
                {

                    // Without a log, the view and the channel names go back to their defaults.
                    // UpdateDisplay below then blanks the value labels and disables zoom and
                    // scrolling.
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
                    // Start at RecordInterval/1000 pixels per record. With a 100 ms interval that
                    // is 0.1 px, so a 700 px graph spans 7000 records.
                    recordMagnification = logData.RecordInterval / 1000.0 / 1.0;  //倍率を初期化
                    // Clearing the items drops the selection, so setting SelectedIndex to 0 below
                    // selects channel 0 afresh and runs toolitemCmbName_SelectedIndexChanged.
                    toolitemCmbName.Items.Clear();
                    // Valid first-visible indices run from 0 to the last record. The scroll bar
                    // gets the same range, so UpdateDisplay can copy recordPosition into its
                    // Value.
                    recordPositionMaximum = logData != null ? logData.RecordedCount - 1 : 0;
                    recordPositionMinimum = 0;
                    scrlGraph.Maximum = recordPositionMaximum;
                    scrlGraph.Minimum = recordPositionMinimum;
                    // Reset the last-seen scroll value so the first scroll on the new log does not
                    // shift cursor 1 by a stale difference.
                    scrlcount = 0;

                    lblCh0.Text = logData.GetDisplayName(0);
                    lblCh1.Text = logData.GetDisplayName(1);
                    lblCh2.Text = logData.GetDisplayName(2);
                    lblCh3.Text = logData.GetDisplayName(3);
                    lblCh4.Text = logData.GetDisplayName(4);
                    lblCh5.Text = logData.GetDisplayName(5);
                    lblCh6.Text = logData.GetDisplayName(6);
                    lblCh7.Text = logData.GetDisplayName(7);

                    toolitemCmbName.Items.Add(logData.GetDisplayName(0));
                    toolitemCmbName.Items.Add(logData.GetDisplayName(1));
                    toolitemCmbName.Items.Add(logData.GetDisplayName(2));
                    toolitemCmbName.Items.Add(logData.GetDisplayName(3));
                    toolitemCmbName.Items.Add(logData.GetDisplayName(4));
                    toolitemCmbName.Items.Add(logData.GetDisplayName(5));
                    toolitemCmbName.Items.Add(logData.GetDisplayName(6));
                    toolitemCmbName.Items.Add(logData.GetDisplayName(7));

                    toolitemCmbName.SelectedIndex = 0;

                    // Total recorded time in ms; for example, 20000 records at 100 ms shows
                    // 2,000,000.
                    toolitemRecordedTime.Text = (logData.RecordedCount * logData.RecordInterval).ToString("n0");
                    // Visible time in ms is the number of records that fit in the graph width
                    // times the interval. This "n0" text is parsed back as a number in several
                    // places, so its format matters.
                    toolitemViewTime.Text = ((int)Math.Round((picGraph.Width / recordMagnification)) * LogData.RecordInterval).ToString("n0");

                    // Logs longer than 5000 ms are zoomed out so that the whole log fits the graph
                    // width.
                    if (logData.RecordedCount * logData.RecordInterval > 5000)
                    {
                        // rate works out to width / (magnification × RecordedCount). Example:
                        // width 700, 100 ms interval, 20000 records gives 700,000 / 1000 / 0.1 /
                        // 20000 = 0.35. Magnification becomes 0.035 px, and 20000 records then
                        // span 700 px.
                        double rate = double.Parse(toolitemViewTime.Text) / 1000.0 / recordMagnification / logData.RecordedCount;
                        // Storing the same rate as the floor means Zooming lands exactly on its
                        // clamp. That disables zoom-out and makes this fitted view the widest one
                        // allowed.
                        ZoomingMinimamRate = rate;
                        Zooming(rate, recordPosition);
                        toolitemZoomIn.Enabled = true;
                    }
                    else
                    {
                        // For short logs the floor equals the starting magnification, and zoom-in
                        // stays disabled.
                        ZoomingMinimamRate = 1.0;  //全体表示時拡大ボタン最小値初期化
                        toolitemZoomIn.Enabled = false;
                    }

                    toolLblRecordInterval.Text = string.Format("{0}msec.", LogData.RecordInterval);

                    // Scrolling is enabled for the new log. Zoom-out starts disabled because the
                    // view starts at its widest allowed magnification.
                    scrlGraph.Enabled = true;
                    toolitemZoomOut.Enabled = false;

                    // The title uses FileName, so FileName should be set before LogData.
                    Text = string.Format("{0}　- [{1}] -", TitleName, FileName);
                }

                UpdateDisplay();
            }
        }

        private LogData logData2 = null;
        public LogData LogData2
        {
            get { return logData2; }
            set
            {
                // Only toggles the comparison button; nothing is redrawn until UpdateDisplay runs
                // for another reason.
                logData2 = value;
                if (logData2 == null)
                {
                    toolitemCompariLine.Enabled=false;
                }
                else
                {
                    toolitemCompariLine.Enabled=true;
                }
            }
        }


        public string FileName = "";
        private string TitleName = "比較グラフ２";
        /// <summary>
        /// Index of the record drawn at the left edge of picGraph.
        /// </summary>
        private int recordPosition = 0;
        /// <summary>
        /// Pixels per record; the x of record j is (j - recordPosition) × recordMagnification.
        /// </summary>
        private double recordMagnification = 1.0;
        /// <summary>
        /// Together with recordPositionMinimum, this is the range UpdateDisplay clamps
        /// recordPosition to.
        /// </summary>
        private int recordPositionMaximum = 0;
        private int recordPositionMinimum = 0;
        /// <summary>
        /// Multiplier on RecordInterval/1000 that gives the smallest magnification Zooming allows.
        /// The LogData setter sets it.
        /// </summary>
        private double ZoomingMinimamRate = 0;
        /// <summary>
        /// Set by Zooming so that the scroll bar change caused by its UpdateDisplay does not move
        /// cursor 1. scrlGraph_ValueChanged clears it.
        /// </summary>
        private bool mouseWheelZoom = false;
        /// <summary>
        /// When false, the picGraph mouse move and mouse down handlers return at once.
        /// </summary>
        public bool mouseEnable = true;
        #endregion

        #region コンストラクタ

        public FormLogDataGraph3()
        {
            InitializeComponent();
        }

        #endregion

        #region イベントハンドラ

        private void FormLogDataGraph_Load(object sender, EventArgs e)
        {
            //前回の終了時のサイズに戻す
            Location = DisplaySetting.Default.FormLogDataGraph3_Location;
            // The restored settings are applied in this order, and the order matters for the panel
            // width.
            Size = DisplaySetting.Default.FormLogDataGraph3_Size;
            pnlLeft.Width = DisplaySetting.Default.FormLogDataGraph3_pnlLeft_Width;
            // Setting Checked raises CheckedChanged when the value differs from the designer
            // default (checked). That handler then overrides the restored pnlLeft width with 185
            // or 280.
            toolitemMinMax.Checked = DisplaySetting.Default.FormLogDataGraph3_MinMax_Checkd;
            toolitemCursorY.Checked = DisplaySetting.Default.FormLogDataGraph3_CursorY_Checkd;
            toolitemSynchro.Checked = DisplaySetting.Default.FormLogDataGraph3_Syncro_Checkd;

            //MouseWheelをハンドルするため
            this.MouseWheel += new MouseEventHandler(FormLogDataGraph_MouseWheel);

            //PropertyChangedを処理できるようにする
            graphSetting_PropertyChangedHandler = new PropertyChangedEventHandler(GraphSetting_PropertyChanged);
            // From here on, every GraphSetting change recolors the labels and redraws.
            GraphSetting.PropertyChanged += graphSetting_PropertyChangedHandler;

            graphCursors_PropertyChangedHandler = new PropertyChangedEventHandler(GraphCursors_PropertyChanged);
            // Because of this subscription, this form's own NotifyPropertyChanged calls come back
            // into GraphCursors_PropertyChanged.
            GraphCursors.PropertyChanged += graphCursors_PropertyChangedHandler;

            //カーソル初期化
            //新しい値を設定
            GraphCursors.Graph3CursorCurrent.Position = 0;
            // All three Graph3 cursors start at record 0. Their colors match the designer's label
            // colors (white, red, magenta), and picGraph_Paint uses them for the vertical lines.
            GraphCursors.Graph3CursorCurrent.Color = Color.White;
            GraphCursors.Graph3Cursor1.Position = 0;
            GraphCursors.Graph3Cursor1.Color = Color.Red;
            GraphCursors.Graph3Cursor2.Position = 0;
            GraphCursors.Graph3Cursor2.Color = Color.Magenta;

            // Applies the current colors once, since no change event has fired yet.
            GraphSetting_PropertyChanged(this, new PropertyChangedEventArgs(null));
        }

        /// <summary>
        /// Saves layout and toggle states for the next Load, then detaches from the shared objects.
        /// </summary>
        private void FormLogDataGraph_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Bounds are saved only in the normal window state, so a maximized or minimized size
            // is not restored next time.
            if (WindowState == FormWindowState.Normal)
            {
                DisplaySetting.Default.FormLogDataGraph3_Location = Location;
                DisplaySetting.Default.FormLogDataGraph3_Size = Size;
            }
            DisplaySetting.Default.FormLogDataGraph3_pnlLeft_Width = pnlLeft.Width;
            DisplaySetting.Default.FormLogDataGraph3_MinMax_Checkd = toolitemMinMax.Checked;
            DisplaySetting.Default.FormLogDataGraph3_CursorY_Checkd = toolitemCursorY.Checked;
            DisplaySetting.Default.FormLogDataGraph3_Syncro_Checkd = toolitemSynchro.Checked;

            //PropertyChangedを処理しないようにする（メモリリーク防止＆スピードアップ）
            GraphSetting.PropertyChanged -= graphSetting_PropertyChangedHandler;
            // Unsubscribing both handlers means the shared objects stop calling into this closed
            // form.
            GraphCursors.PropertyChanged -= graphCursors_PropertyChangedHandler;

            // This is sent after unsubscribing, so only the remaining listeners refresh.
            GraphCursors.NotifyPropertyChanged(null);//FormLogDataは常にメインフォームのカーソルを参照するようにする
        }

        #region GraphSetting_PropertyChanged

        /// <summary>
        /// Copies each channel color from LineSettings to that channel's name, cursor, maximum and
        /// minimum labels. The Nth label in each group always takes LineSettings[N].
        /// </summary>
        private void GraphSetting_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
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

            // The graph and the side panel share one background color.
            pnlLeft.BackColor = GraphSetting.BackColor;
            picGraph.BackColor = GraphSetting.BackColor;

            //グラフ再描画
            UpdateDisplay();
        }

        #endregion

        #region GraphCursors_PropertyChanged

        /// <summary>
        /// Runs after every GraphCursors notification, including the ones this form sends itself.
        /// </summary>
        private void GraphCursors_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Cursor changes are ignored until a log is loaded, since the conversion below divides
            // by LogData.RecordInterval.
            if (LogData == null) return;

            if (toolitemSynchro.Checked)
            {
                // Main graph cursor offsets from its first visible record, converted to ms.
                // Example: cursor at 250, RecordPosition 200 and a main interval of 10 ms give 500
                // ms.
                int GraphCursorCurrentRecord = (GraphCursors.GraphCursorCurrent.Position - GraphCursors.RecordPosition.Position) * GraphCursors.RecordInterval.Interval;
                int GraphCursor1Record = (GraphCursors.GraphCursor1.Position - GraphCursors.RecordPosition.Position) * GraphCursors.RecordInterval.Interval;
                int GraphCursor2Record = (GraphCursors.GraphCursor2.Position - GraphCursors.RecordPosition.Position) * GraphCursors.RecordInterval.Interval;

                // The ms offsets become records of this log and are added to this graph's left
                // edge; integer division truncates. Continuing the example with a 20 ms interval
                // and recordPosition 1000, the cursor lands at 1025.
                GraphCursors.Graph3CursorCurrent.Position = recordPosition + (GraphCursorCurrentRecord / LogData.RecordInterval);
                GraphCursors.Graph3Cursor1.Position = recordPosition + (GraphCursor1Record / LogData.RecordInterval);
                GraphCursors.Graph3Cursor2.Position = recordPosition + (GraphCursor2Record / LogData.RecordInterval);

                // When the main form's layout setting is flagged as changed, this window copies
                // its horizontal position, size, panel width and view time.
                if (DisplaySetting.Default.FormLogDataGraph_Changed)
                {
                    //メイングラフフォームの表示位置、サイズ、左サイドグラフ表示幅、表示期間をコピー
                    Point location = Location;
                    location.X = DisplaySetting.Default.FormLogDataGraph_Location.X;
                    Location = location;
                    Size = DisplaySetting.Default.FormLogDataGraph_Size;
                    pnlLeft.Width = DisplaySetting.Default.FormLogDataGraph_pnlLeft_Width;

                    // Ratio of this window's view time to the main form's view time. Zooming by it
                    // makes the visible spans equal; for example, 700 s here against 350 s there
                    // gives rate 2.
                    double rate = double.Parse(toolitemViewTime.Text) / 1000.0 / (DisplaySetting.Default.FormLogDataGraph_View_Time / 1000);
                    // Anchored on cursor 1, so that cursor keeps its screen x while the span
                    // changes.
                    Zooming(rate, GraphCursors.Graph3Cursor1.Position);
                }
            }

            UpdateDisplay();
        }

        #endregion

        /// <summary>
        /// 表示の更新
        /// </summary>
        public void UpdateDisplay()
        {
            // With no log, every value label shows XXXXX and the zoom and scroll controls are
            // disabled.
            if (LogData == null)
            {
                toolitemZoomIn.Enabled = false;
                toolitemZoomOut.Enabled = false;
                scrlGraph.Enabled = false;
                toolitemViewTime.Text = "XXXXX";
                toolLblCursol0_1DiffTime.Text = "XXXXX";
                toolLblCursol1_2DiffTime.Text = "XXXXX";
                toolLblData0_1.Text = "XXXXX";
                
                //カーソル0
                lblCursor0Time.Text = "XXXXX";
                lblCursor0Ch0.Text = "XXXXX";
                lblCursor0Ch1.Text = "XXXXX";
                lblCursor0Ch2.Text = "XXXXX";
                lblCursor0Ch3.Text = "XXXXX";
                lblCursor0Ch4.Text = "XXXXX";
                lblCursor0Ch5.Text = "XXXXX";
                lblCursor0Ch6.Text = "XXXXX";
                lblCursor0Ch7.Text = "XXXXX";
                //カーソル1
                lblCursor1Time.Text = "XXXXX";
                lblCursor1Ch0.Text = "XXXXX";
                lblCursor1Ch1.Text = "XXXXX";
                lblCursor1Ch2.Text = "XXXXX";
                lblCursor1Ch3.Text = "XXXXX";
                lblCursor1Ch4.Text = "XXXXX";
                lblCursor1Ch5.Text = "XXXXX";
                lblCursor1Ch6.Text = "XXXXX";
                lblCursor1Ch7.Text = "XXXXX";
                //カーソル2
                lblCursor2Time.Text = "XXXXX";
                lblCursor2Ch0.Text = "XXXXX";
                lblCursor2Ch1.Text = "XXXXX";
                lblCursor2Ch2.Text = "XXXXX";
                lblCursor2Ch3.Text = "XXXXX";
                lblCursor2Ch4.Text = "XXXXX";
                lblCursor2Ch5.Text = "XXXXX";
                lblCursor2Ch6.Text = "XXXXX";
                lblCursor2Ch7.Text = "XXXXX";
                //最大値
                lblMaximumCh0.Text = "XXXXX";
                lblMaximumCh1.Text = "XXXXX";
                lblMaximumCh2.Text = "XXXXX";
                lblMaximumCh3.Text = "XXXXX";
                lblMaximumCh4.Text = "XXXXX";
                lblMaximumCh5.Text = "XXXXX";
                lblMaximumCh6.Text = "XXXXX";
                lblMaximumCh7.Text = "XXXXX";
                //最小値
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
                // The clamp comes first because the scroll bar Value assignment below throws
                // ArgumentOutOfRangeException outside Minimum..Maximum, and those equal these
                // bounds.
                if (recordPosition >= recordPositionMaximum) recordPosition = recordPositionMaximum;
                if (recordPosition <= recordPositionMinimum) recordPosition = recordPositionMinimum;

                // Visible time in ms is round(width / magnification) records times the interval.
                // It is parsed straight back to size the scroll bar.
                toolitemViewTime.Text = ((int)Math.Round(picGraph.Width / recordMagnification) * LogData.RecordInterval).ToString("n0");
                double ViewTime = double.Parse(toolitemViewTime.Text);
                // LargeChange becomes the number of visible records. The thumb then shows the
                // visible share, and a page click moves one screen.
                scrlGraph.LargeChange = (int)ViewTime / LogData.RecordInterval;  //RecordIntervalをmsで入力
                // Raises scrlGraph_ValueChanged when the value differs. That handler moves cursor
                // 1 unless Zooming has set mouseWheelZoom.
                scrlGraph.Value = recordPosition;

                // Cursor spacings in ms are the record differences times the interval. For
                // example, 120 - 100 at 10 ms gives 200; the result is negative when the first
                // cursor named lies to the left.
                toolLblCursol0_1DiffTime.Text = ((GraphCursors.Graph3CursorCurrent.Position - GraphCursors.Graph3Cursor1.Position) * LogData.RecordInterval).ToString("n0");
                toolLblCursol1_2DiffTime.Text = ((GraphCursors.Graph3Cursor2.Position - GraphCursors.Graph3Cursor1.Position) * LogData.RecordInterval).ToString("n0");

                //Graph3currentを表示
                if (!SelvirelMath.IsBetween(GraphCursors.Graph3CursorCurrent.Position, 0, LogData.RecordedCount - 1))
                {
                    // A cursor outside 0 to RecordedCount - 1 has no record, so its labels show
                    // XXXXX instead of reading LogData.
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
                    // Cursor time in ms counted from record 0 of the log, not from the left edge
                    // of the view.
                    lblCursor0Time.Text = (GraphCursors.Graph3CursorCurrent.Position * LogData.RecordInterval).ToString("n0");

                    lblCursor0Ch0.Text = LogData.GetDisplayValueString(
                        GraphCursors.Graph3CursorCurrent.Position,
                        0);

                    lblCursor0Ch1.Text = LogData.GetDisplayValueString(
                        GraphCursors.Graph3CursorCurrent.Position,
                        1);

                    lblCursor0Ch2.Text = LogData.GetDisplayValueString(
                        GraphCursors.Graph3CursorCurrent.Position,
                        2);

                    lblCursor0Ch3.Text = LogData.GetDisplayValueString(
                        GraphCursors.Graph3CursorCurrent.Position,
                        3);

                    lblCursor0Ch4.Text = LogData.GetDisplayValueString(
                        GraphCursors.Graph3CursorCurrent.Position,
                        4);

                    lblCursor0Ch5.Text = LogData.GetDisplayValueString(
                        GraphCursors.Graph3CursorCurrent.Position,
                        5);

                    lblCursor0Ch6.Text = LogData.GetDisplayValueString(
                        GraphCursors.Graph3CursorCurrent.Position,
                        6);

                    lblCursor0Ch7.Text = LogData.GetDisplayValueString(
                        GraphCursors.Graph3CursorCurrent.Position,
                        7);
                }

                //Graph3Cursor1を表示
                if (!SelvirelMath.IsBetween(GraphCursors.Graph3Cursor1.Position, 0, LogData.RecordedCount - 1))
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
                    lblCursor1Time.Text = (GraphCursors.Graph3Cursor1.Position * LogData.RecordInterval).ToString("n0");

                    lblCursor1Ch0.Text = LogData.GetDisplayValueString(
                        GraphCursors.Graph3Cursor1.Position,
                        0);

                    lblCursor1Ch1.Text = LogData.GetDisplayValueString(
                        GraphCursors.Graph3Cursor1.Position,
                        1);

                    lblCursor1Ch2.Text = LogData.GetDisplayValueString(
                        GraphCursors.Graph3Cursor1.Position,
                        2);

                    lblCursor1Ch3.Text = LogData.GetDisplayValueString(
                        GraphCursors.Graph3Cursor1.Position,
                        3);

                    lblCursor1Ch4.Text = LogData.GetDisplayValueString(
                        GraphCursors.Graph3Cursor1.Position,
                        4);

                    lblCursor1Ch5.Text = LogData.GetDisplayValueString(
                        GraphCursors.Graph3Cursor1.Position,
                        5);

                    lblCursor1Ch6.Text = LogData.GetDisplayValueString(
                        GraphCursors.Graph3Cursor1.Position,
                        6);

                    lblCursor1Ch7.Text = LogData.GetDisplayValueString(
                        GraphCursors.Graph3Cursor1.Position,
                        7);
                }
                //Graph3Cursor2を表示
                if (!SelvirelMath.IsBetween(GraphCursors.Graph3Cursor2.Position, 0, LogData.RecordedCount - 1))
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
                    lblCursor2Time.Text = (GraphCursors.Graph3Cursor2.Position * LogData.RecordInterval).ToString("n0");

                    lblCursor2Ch0.Text = LogData.GetDisplayValueString(
                        GraphCursors.Graph3Cursor2.Position,
                        0);

                    lblCursor2Ch1.Text = LogData.GetDisplayValueString(
                        GraphCursors.Graph3Cursor2.Position,
                        1);


                    lblCursor2Ch2.Text = LogData.GetDisplayValueString(
                        GraphCursors.Graph3Cursor2.Position,
                        2);

                    lblCursor2Ch3.Text = LogData.GetDisplayValueString(
                        GraphCursors.Graph3Cursor2.Position,
                        3);

                    lblCursor2Ch4.Text = LogData.GetDisplayValueString(
                        GraphCursors.Graph3Cursor2.Position,
                        4);

                    lblCursor2Ch5.Text = LogData.GetDisplayValueString(
                        GraphCursors.Graph3Cursor2.Position,
                        5);

                    lblCursor2Ch6.Text = LogData.GetDisplayValueString(
                        GraphCursors.Graph3Cursor2.Position,
                        6);

                    lblCursor2Ch7.Text = LogData.GetDisplayValueString(
                        GraphCursors.Graph3Cursor2.Position,
                        7);
                }

                //最大値と最小値を表示
                if (!SelvirelMath.IsBetween(GraphCursors.Graph3Cursor1.Position, 0, LogData.RecordedCount - 1) ||
                    !SelvirelMath.IsBetween(GraphCursors.Graph3Cursor2.Position, 0, LogData.RecordedCount - 1))
                {
                    // Minimum and maximum need both cursor 1 and cursor 2 on valid records,
                    // because these two cursors bound the scanned range.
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
                    // Each maximum starts at Double.MinValue and each minimum at Double.MaxValue,
                    // so the first scanned record sets both.
                    double[] maximum = new double[] {
                        Double.MinValue,
                        Double.MinValue,
                        Double.MinValue,
                        Double.MinValue,
                        Double.MinValue,
                        Double.MinValue,
                        Double.MinValue,
                        Double.MinValue };

                    double[] minimum = new double[] {
                        Double.MaxValue,
                        Double.MaxValue,
                        Double.MaxValue,
                        Double.MaxValue,
                        Double.MaxValue,
                        Double.MaxValue,
                        Double.MaxValue,
                        Double.MaxValue };

                    // The cursors may be in either order; the scan covers the span between them
                    // inclusively. For example, cursor 1 at 50 and cursor 2 at 30 scans records 30
                    // to 50, which is 21 records.
                    int item1 = Math.Min(GraphCursors.Graph3Cursor1.Position, GraphCursors.Graph3Cursor2.Position);
                    int item2 = Math.Max(GraphCursors.Graph3Cursor1.Position, GraphCursors.Graph3Cursor2.Position);

                    for (int i = item1; i <= item2; i++)
                    {
                        for (int j = 0; j < maximum.Length; j++)
                        {
                            // All 8 channels are scanned for each record, including hidden ones.
                            double value = LogData.GetDisplayValue(i, j);
                            maximum[j] = Math.Max(maximum[j], value);
                            minimum[j] = Math.Min(minimum[j], value);
                        }
                    }

                    // Each channel uses its own format string from LogData.
                    lblMaximumCh0.Text = maximum[0].ToString(LogData.GetDisplayValueStringFormat(0));
                    lblMaximumCh1.Text = maximum[1].ToString(LogData.GetDisplayValueStringFormat(1));
                    lblMaximumCh2.Text = maximum[2].ToString(LogData.GetDisplayValueStringFormat(2));
                    lblMaximumCh3.Text = maximum[3].ToString(LogData.GetDisplayValueStringFormat(3));
                    lblMaximumCh4.Text = maximum[4].ToString(LogData.GetDisplayValueStringFormat(4));
                    lblMaximumCh5.Text = maximum[5].ToString(LogData.GetDisplayValueStringFormat(5));
                    lblMaximumCh6.Text = maximum[6].ToString(LogData.GetDisplayValueStringFormat(6));
                    lblMaximumCh7.Text = maximum[7].ToString(LogData.GetDisplayValueStringFormat(7));

                    lblMinimumCh0.Text = minimum[0].ToString(LogData.GetDisplayValueStringFormat(0));
                    lblMinimumCh1.Text = minimum[1].ToString(LogData.GetDisplayValueStringFormat(1));
                    lblMinimumCh2.Text = minimum[2].ToString(LogData.GetDisplayValueStringFormat(2));
                    lblMinimumCh3.Text = minimum[3].ToString(LogData.GetDisplayValueStringFormat(3));
                    lblMinimumCh4.Text = minimum[4].ToString(LogData.GetDisplayValueStringFormat(4));
                    lblMinimumCh5.Text = minimum[5].ToString(LogData.GetDisplayValueStringFormat(5));
                    lblMinimumCh6.Text = minimum[6].ToString(LogData.GetDisplayValueStringFormat(6));
                    lblMinimumCh7.Text = minimum[7].ToString(LogData.GetDisplayValueStringFormat(7));
                }

                //カーソル0・1差分を表示
                if (!SelvirelMath.IsBetween(GraphCursors.Graph3CursorCurrent.Position, 0, LogData.RecordedCount - 1) ||
                    !SelvirelMath.IsBetween(GraphCursors.Graph3Cursor1.Position, 0, LogData.RecordedCount - 1))
                {
                    // The difference needs both the current cursor and cursor 1 on valid records.
                    toolLblData0_1.Text = "XXXXX";
                }
                else
                {
                    if (!(toolitemCmbName.SelectedIndex > -1))
                    {
                        // With no channel selected, the method returns here, before the comparison
                        // section and before picGraph.Invalidate at the end.
                        return;
                    }
                    else
                    {
                        // Values are parsed back from their display strings, so the difference
                        // uses the shown, formatted values of the channel chosen in
                        // toolitemCmbName.
                        double GraphCursorCurrentItem = double.Parse(LogData.GetDisplayValueString(GraphCursors.Graph3CursorCurrent.Position, toolitemCmbName.SelectedIndex));
                        double GraphCursor1Item = double.Parse(LogData.GetDisplayValueString(GraphCursors.Graph3Cursor1.Position, toolitemCmbName.SelectedIndex));

                        toolLblData0_1.Text = string.Format("{0}", (GraphCursorCurrentItem - GraphCursor1Item).ToString(LogData.GetDisplayValueStringFormat(toolitemCmbName.SelectedIndex)));
                    }
                } 

                //比較ラインを表示
                if (toolitemCompariLine.Checked && LogData2 != null)
                {
                    lblCursorYName.Enabled=true;
                    lblCompariLine.Enabled = true;
                    lblCursor0Compari.Enabled = true;
                    lblCursor1Compari.Enabled = true;
                    lblCursor2Compari.Enabled = true;

                    // Example: a 10 ms interval against 20 ms gives 0.5.
                    double LogHzRate = (double)LogData.RecordInterval / (double)LogData2.RecordInterval;   //ログ周期の比率（本ログ／比較ログ）
                    // Finds the comparison record for the current cursor. GraphCursor1 is used as
                    // the LogData2 record aligned with this graph's cursor 1, and the current
                    // cursor's record offset is scaled into LogData2 records. Example:
                    // GraphCursor1 400, current minus cursor 1 = 30, rate 0.5 gives 415; the cast
                    // truncates.
                    int GraphCursorValue = (int)(GraphCursors.GraphCursor1.Position + (GraphCursors.Graph3CursorCurrent.Position - GraphCursors.Graph3Cursor1.Position) * LogHzRate);
                    //ｶｰｿﾙ0
                    if (!SelvirelMath.IsBetween(GraphCursorValue, 0, LogData2.RecordedCount - 1))
                    {
                        // A position outside the comparison log, or outside this log below, shows
                        // XXXXX.
                        lblCursor0Compari.Text = "XXXXX";
                    }
                    else
                    {
                        if (!SelvirelMath.IsBetween(GraphCursors.Graph3CursorCurrent.Position, 0, LogData.RecordedCount - 1))
                        {
                            lblCursor0Compari.Text = "XXXXX";
                        }
                        else
                        {
                            double GraphCursor0 = double.Parse(LogData.GetDisplayValueString(GraphCursors.Graph3CursorCurrent.Position, toolitemCmbName.SelectedIndex));
                            double GraphCursorComp = double.Parse(LogData2.GetDisplayValueString(GraphCursorValue, toolitemCmbName.SelectedIndex));

                            // The difference is this log minus the comparison log, always shown
                            // with two decimals regardless of the channel's own format.
                            lblCursor0Compari.Text = (GraphCursor0 - GraphCursorComp).ToString("f2");
                        }
                    }

                    //ｶｰｿﾙ1
                    if (!SelvirelMath.IsBetween(GraphCursors.GraphCursor1.Position, 0, LogData2.RecordedCount - 1))
                    {
                        lblCursor1Compari.Text = "XXXXX";
                    }
                    else
                    {
                        if (!SelvirelMath.IsBetween(GraphCursors.Graph3Cursor1.Position, 0, LogData.RecordedCount - 1))
                        {
                            lblCursor1Compari.Text = "XXXXX";
                        }
                        else
                        {
                            double GraphCursor1 = double.Parse(LogData.GetDisplayValueString(GraphCursors.Graph3Cursor1.Position, toolitemCmbName.SelectedIndex));
                            // Cursor 1 pairs with GraphCursor1 directly, because the alignment
                            // above is defined through these two cursors.
                            double GraphCursorComp = double.Parse(LogData2.GetDisplayValueString(GraphCursors.GraphCursor1.Position, toolitemCmbName.SelectedIndex));

                            lblCursor1Compari.Text = (GraphCursor1 - GraphCursorComp).ToString("f2");
                        }
                    }
                    //ｶｰｿﾙ2
                    int GraphCursorValue2 = (int)(GraphCursors.GraphCursor1.Position + (GraphCursors.Graph3Cursor2.Position - GraphCursors.Graph3Cursor1.Position) * LogHzRate);
                    // Cursor 2 uses the same interval scaling as the current cursor, offset from
                    // cursor 1.
                    if (!SelvirelMath.IsBetween(GraphCursorValue2, 0, LogData2.RecordedCount - 1))
                    {
                        lblCursor2Compari.Text = "XXXXX";
                    }
                    else
                    {
                        if (!SelvirelMath.IsBetween(GraphCursors.Graph3Cursor2.Position, 0, LogData.RecordedCount - 1))
                        {
                            lblCursor2Compari.Text = "XXXXX";
                        }
                        else
                        {
                            double GraphCursor2 = double.Parse(LogData.GetDisplayValueString(GraphCursors.Graph3Cursor2.Position, toolitemCmbName.SelectedIndex));
                            double GraphCursor2Comp = double.Parse(LogData2.GetDisplayValueString(GraphCursorValue2, toolitemCmbName.SelectedIndex));

                            lblCursor2Compari.Text = (GraphCursor2 - GraphCursor2Comp).ToString("f2");
                        }
                    }
                }
                else
                {
                    // Turning the toggle off, or having no comparison log, greys out the
                    // comparison labels without clearing their text.
                    lblCompariLine.Enabled =false;
                    lblCursor0Compari.Enabled =false;
                    lblCursor1Compari.Enabled = false;
                    lblCursor2Compari.Enabled = false;

                }

            }
            //PictureBoxの再描画
            picGraph.Invalidate();
        }

        public void cursol()
        {
            // Steps the current cursor one record right and notifies, so every cursor listener
            // refreshes, this form included. Nothing here checks the range; UpdateDisplay shows
            // XXXXX once the cursor passes the last record.
            GraphCursors.Graph3CursorCurrent.Position += 1;
            GraphCursors.NotifyPropertyChanged(null);//FormLogDataは常にメインフォームのカーソルを参照するようにする
        }

        #region PointToRecordIndex

        /// <summary>
        /// PictureBoxのX座標の位置からログ データのレコードのインデックスを返します。
        /// </summary>
        /// <param name="x">X座標。</param>
        /// <returns>ログ データのレコードのインデックス。</returns>
        private int PointToRecordIndex(PictureBox control, int x)
        {
            // Divides by pixels per record, rounds to the nearest record (to even on .5), then
            // adds the left edge. Example: x 75 at 2 px gives 37.5 → 38, and x 73 gives 36.5 → 36.
            // The control argument is not read.
            return LogData == null ?
                0 : (int)Math.Round(x / recordMagnification) + recordPosition;
        }

        /// <summary>
        /// PictureBoxのY座標の位置からY値を返します。
        /// </summary>
        /// <param name="y">Y座標。</param>
        /// <returns>Y値。</returns>
        private int PointToY(PictureBox control, int y)
        {
            // Returns y unchanged as a pixel; cursorY turns it into a value.
            return LogData == null ?
                0 : (int)Math.Round((double)y);
        }


        #endregion

        #region picGraph_Paint

        /// <summary>
        /// picGraphの小領域を描画しようとするときに発生します。
        /// </summary>
        /// <param name="sender">イベントハンドラを登録したオブジェクト。</param>
        /// <param name="e">イベントデータ。</param>
        private void picGraph_Paint(object sender, PaintEventArgs e)
        {
            PictureBox control = sender as PictureBox;
            Graphics g = e.Graphics;

            // Nothing is drawn without a log; only the background color shows.
            if (LogData == null) return;

            for (int i = 0; i < GraphSetting.LineSettings.Length; i++)
            {
                // Channels are drawn in PaintChannels order, so later ones sit on top of earlier
                // ones.
                int ch = GraphSetting.PaintChannels[i];  //PaintChannelはグラフの表示順

                GraphSetting.LineSetting lineSetting = GraphSetting.LineSettings[ch];
                if (!lineSetting.Visible)
                    continue;

                int recordStart = Math.Max(recordPosition, 0);
                // One record past the right edge is included so the trace reaches the edge, capped
                // at the last record.
                int recordEnd = Math.Min(PointToRecordIndex(control, control.Width) + 1, LogData.RecordedCount - 1);

                // Highlighted channels are drawn 3 px wide, others 1 px.
                using (Pen p = new Pen(
                    lineSetting.Color,
                    lineSetting.Highlight ? 3 : 1))
                {
                    using (GraphicsPath path = new GraphicsPath())
                    {
                        for (int j = recordStart; j <= recordEnd; j++)
                        {
                            int x = (int)((j - recordPosition) * recordMagnification);
                            // Maps Minimum to control.Height - 19 and Maximum to pixel 1; for
                            // example, height 273 gives y 254 and 1. Values beyond the channel's
                            // range fall outside the graph.
                            int y = control.Height - 19 - (int)((LogData.GetDisplayValue(j, ch) - lineSetting.Minimum) * (control.Height - 20) / (lineSetting.Maximum - lineSetting.Minimum));
                            // Adding each point as a zero-length line to the same figure joins it
                            // to the previous point, so the path forms one connected polyline.
                            path.AddLine(x, y, x, y);
                        }
                        g.DrawPath(p, path);
                    }
                }
            }

            if (toolitemCompariLine.Checked)
            {
                if (LogData2 != null)
                {
                    int ch = toolitemCmbName.SelectedIndex;
                    // The comparison scale is CompariLineSettings[2], which
                    // toolitemCmbName_SelectedIndexChanged copies from the selected channel.
                    GraphSetting.LineSetting compariLineSetting = GraphSetting.CompariLineSettings[2];
                    // LogData2 record placed at the left edge, chosen so that GraphCursor1 falls
                    // on the same x as Graph3Cursor1. Example: intervals 10 and 20, GraphCursor1
                    // 400, recordPosition 100, Graph3Cursor1 130 gives 400 + 50 - 65 = 385; each
                    // product is integer-divided.
                    int compariStart = GraphCursors.GraphCursor1.Position + (recordPosition * LogData.RecordInterval / LogData2.RecordInterval) - (GraphCursors.Graph3Cursor1.Position*LogData.RecordInterval/LogData2.RecordInterval);

                    using (Pen p = new Pen(
                        compariLineSetting.Color,
                        compariLineSetting.Highlight ? 2 : 1))
                    {
                        using (GraphicsPath path = new GraphicsPath())
                        {
                            // Every comparison record is added; points beyond the control's edges
                            // are clipped by the drawing.
                            for (int j = 0; j < LogData2.RecordedCount; j++)
                            {
                                // Record offsets are scaled by the interval ratio into this log's
                                // records. Continuing the example, j = 400 gives 15 × mag × 2 = 30
                                // × mag, the same x as Graph3Cursor1.
                                int x = (int)((j - compariStart) * recordMagnification * LogData2.RecordInterval / LogData.RecordInterval);
                                int y = control.Height - 19 - (int)((LogData2.GetDisplayValue(j, ch) - compariLineSetting.Minimum) * (control.Height - 20) / (compariLineSetting.Maximum - compariLineSetting.Minimum));
                                path.AddLine(x, y, x, y);
                            }
                            g.DrawPath(p, path);
                        }
                    }
                }
            }

            //Graph3Cursor1
            int Graph3Cursor1Position = (int)((GraphCursors.Graph3Cursor1.Position - recordPosition) * recordMagnification);
            // Vertical cursor lines are drawn after the traces and the comparison line, so they
            // sit on top. Their x uses the same (index - recordPosition) × magnification mapping.
            using (Pen p1 = new Pen(GraphCursors.Graph3Cursor1.Color))
            {
                g.DrawLine(p1, Graph3Cursor1Position, 0, Graph3Cursor1Position, control.Height);
            }

            //Graph3Cursor2
            int Graph3Cursor2Position = (int)((GraphCursors.Graph3Cursor2.Position - recordPosition) * recordMagnification);
            using (Pen p2 = new Pen(GraphCursors.Graph3Cursor2.Color))
            {
                g.DrawLine(p2, Graph3Cursor2Position, 0, Graph3Cursor2Position, control.Height);
            }

            //Graph3Cursor0 
            int Graph3CursorCurrentPosition = (int)((GraphCursors.Graph3CursorCurrent.Position - recordPosition) * recordMagnification);
            using (Pen pc = new Pen(GraphCursors.Graph3CursorCurrent.Color))
            {
                g.DrawLine(pc, Graph3CursorCurrentPosition, 0, Graph3CursorCurrentPosition, control.Height);
            }

            // Horizontal lines at the stored pointer Y and click Y, white and red like the cursor
            // 0 and cursor 1 labels.
            if (toolitemCursorY.Checked)
            {
                //ｶｰｿﾙY0
                int cursolCurrentY = cursolCurrentPositionY;
                using (Pen p11 = new Pen(Color.White))
                {
                    g.DrawLine(p11, 0, cursolCurrentY, control.Width, cursolCurrentY);
                }

                //ｶｰｿﾙY1
                cursolCurrentY = cursol1PositionY;
                using (Pen p12 = new Pen(Color.Red))
                {
                    g.DrawLine(p12, 0, cursolCurrentY, control.Width, cursolCurrentY);
                }
            }
        }

        #endregion

        /// <summary>
        /// グラフを拡大縮小を行います。
        /// </summary>
        /// <param name="rate">拡大率。</param>
        private void Zooming(double rate, int recordIndex)
        {
            // Magnification is multiplied; rate 2 doubles pixels per record and halves the visible
            // records.
            recordMagnification *= rate;

            // The floor is RecordInterval/1000 × ZoomingMinimamRate. At or below it, the
            // magnification is pinned there, zoom-out is disabled and the view is scrolled to
            // record 0.
            if (recordMagnification <= (logData.RecordInterval / 1000.0 * ZoomingMinimamRate))
            {
                recordMagnification = (logData.RecordInterval / 1000.0 * ZoomingMinimamRate);
                toolitemZoomOut.Enabled = false;
                mouseWheelZoom = true;
                scrlGraph.Value = 0;  //Valueを０として　scrlGraph_ValueChanged　を誘発しrecordPositionを算出
                UpdateDisplay();
            }
            else
            {
                // Keeps recordIndex at the same pixel: new left edge = recordIndex - (recordIndex
                // - old left edge) / rate. Example: anchor 1000, left edge 800 and rate 2 give
                // 900, and (1000 - 900) × 2m equals (1000 - 800) × m.
                recordPosition = (int)Math.Round(recordIndex - (recordIndex - recordPosition) / rate);

                // Visible time in ms after the zoom.
                double ViewTime = (picGraph.Width / recordMagnification) * LogData.RecordInterval;

                // Zoom-in stops once 5000 ms or less is visible.
                if (ViewTime <= 5000)
                {
                    toolitemZoomIn.Enabled = false;
                }
                else
                {
                    toolitemZoomIn.Enabled = true;
                }

                // The zoom-out button is enabled only above RecordInterval/1000, the starting
                // magnification. For long logs the floor is lower, and the mouse wheel can still
                // zoom toward that floor.
                if (recordMagnification <= (logData.RecordInterval / 1000.0 / 1.0))
                {
                    toolitemZoomOut.Enabled = false;
                }
                else
                {
                    toolitemZoomOut.Enabled = true;
                }

                // The flag is consumed by the ValueChanged that UpdateDisplay's scroll assignment
                // raises. If the value does not change, it stays set until the next scroll event.
                mouseWheelZoom = true;  //拡大率変更に伴うスクロール値の変更ではカーソルを移動させない
                UpdateDisplay();
            }
        }

        #region PictureBoxイベントハンドラ

        /// <summary>
        /// コントロールがサイズを変更したときに発生します。
        /// </summary>
        /// <param name="sender">イベントハンドラを登録したオブジェクト。</param>
        /// <param name="e">イベントデータ。</param>
        private void picGraph_Resize(object sender, EventArgs e)
        {
            // Resizing changes how many records fit, so the view time, scroll page size and labels
            // are recomputed.
            UpdateDisplay();
        }

        #endregion

        #region ToolStripのイベントハンドラ

        /// <summary>
        /// 最大最小値表示
        /// </summary>
        private void toolitemMinMax_CheckedChanged(object sender, EventArgs e)
        {
            if (!(toolitemMinMax.Checked))
            {
                // A 185 px panel ends at the cursor 2 column, so the maximum and minimum columns
                // (x 180 and beyond) are cut off.
                pnlLeft.Width = 185;
            }
            else
            {
                pnlLeft.Width = 280;
            }
        }

        /// <summary>
        /// 表示の拡大。
        /// </summary>
        private void toolitemZoomIn_Click(object sender, EventArgs e)
        {
            // Anchored at the left edge, so recordPosition stays put and the view narrows toward
            // it.
            Zooming(2.0, recordPosition);
        }

        /// <summary>
        /// 表示の拡大。
        /// </summary>
        private void toolitemZoomInShort_Click(object sender, EventArgs e)
        {
            // Same left-edge anchor with a 10% step.
            Zooming(1.1, recordPosition);
        }

        /// <summary>
        /// 表示の縮小。
        /// </summary>
        private void toolitemZoomOut_Click(object sender, EventArgs e)
        {
            // Halves pixels per record; Zooming stops at the floor.
            Zooming(0.5, recordPosition);
        }

        /// <summary>
        /// 表示の縮小。
        /// </summary>
        private void toolitemZoomOutShort_Click(object sender, EventArgs e)
        {
            // Same left-edge anchor with a 10% step outward.
            Zooming(0.9, recordPosition);
        }

        #endregion

        #region FormLogDataGraphのイベントハンドラ

        /// <summary>
        /// グラフ領域でマウスホイールが回転したときに発生します。
        /// </summary>
        private void FormLogDataGraph_MouseWheel(object sender, MouseEventArgs e)
        {
            // Load subscribes wheel events on the form, not on picGraph.
            if (LogData == null) return;

            // While zoom-in is allowed, both wheel directions zoom. Otherwise only downward turns
            // (negative Delta), which zoom out, are handled.
            if (toolitemZoomIn.Enabled)
            {
                // e.Location is in form coordinates, so it is converted through screen coordinates
                // into picGraph coordinates before finding the record under the pointer.
                Point point = picGraph.PointToClient(PointToScreen(e.Location));
                // One notch (Delta equal to MouseWheelScrollDelta) doubles or halves the
                // magnification, anchored on the record under the pointer.
                Zooming(Math.Pow(2.0,
                    (double)e.Delta / SystemInformation.MouseWheelScrollDelta),
                    PointToRecordIndex(picGraph, point.X));
            } else {
                if (e.Delta < 0)
                {
                    Point point = picGraph.PointToClient(PointToScreen(e.Location));
                    Zooming(Math.Pow(2.0,
                        (double)e.Delta / SystemInformation.MouseWheelScrollDelta),
                        PointToRecordIndex(picGraph, point.X));
                }
            }
        }

        #endregion

        #region picGraphイベントハンドラ
        /// <summary>
        /// マウスが移動したときに発生します。
        /// 中ボタンが押されているときはパン
        /// </summary>
        /// <param name="sender">イベントハンドラを登録したオブジェクト。</param>
        /// <param name="e">イベントデータ。</param>
        private void picGraph_MouseMove(object sender, MouseEventArgs e)
        {
            if (!mouseEnable) return;
            PictureBox control = sender as PictureBox;

            if (LogData == null)
            {
                return;
            }
            else
            {
                // Visible record count from the view time text; for example, 700,000 ms at 100 ms
                // is 7000.
                double ViewTime = double.Parse(toolitemViewTime.Text);
                int disptime = (int)ViewTime / LogData.RecordInterval;
                MouseButtons button = e.Button;
                switch (button)  //マウスが移動した時にボタンが押されているか？
                {
                    case MouseButtons.Middle:
                        // Dragging moves the view opposite to the pointer. recordPosition cancels
                        // out between the two PointToRecordIndex calls, leaving the drag in
                        // records. Example: 40 px right at 2 px per record moves the left edge 20
                        // records earlier.
                        recordPosition = panRecordPosition -
                            (PointToRecordIndex(control, e.X) - PointToRecordIndex(control, panPoint.X));
                        // The right end stops when the last record reaches the right edge; the
                        // left end stops at record 0.
                        if ((recordPosition + disptime) >= recordPositionMaximum)
                        {
                            recordPosition = recordPositionMaximum - disptime;
                        }
                        else if (recordPosition <= recordPositionMinimum)
                        {
                            recordPosition = recordPositionMinimum;
                        }
                        break;
                    // Without the middle button, the current cursor follows the pointer, whatever
                    // other button is held.
                    default:  
                        //マウスが移動したときカーソルを動かす
                        GraphCursors.Graph3CursorCurrent.Position =
                            PointToRecordIndex(control, e.X);
                        
                        if (GraphCursors.Graph3Cursor1.Position < 0) GraphCursors.Graph3Cursor1.Position = 0;
                        // With synchro checked, the handler this reaches recomputes all three
                        // Graph3 cursors from the main graph's cursors, replacing the position
                        // just set.
                        GraphCursors.NotifyPropertyChanged(null);//FormLogDataは常にメインフォームのカーソルを参照するようにする

                        // Y is stored before cursorY turns it into a value label.
                        cursolCurrentPositionY = PointToY(control, e.Y);
                        cursorY();
                        break;
                }
                UpdateDisplay();
            }
        }

        /// <summary>
        /// マウスのボタンが押されたときに発生
        /// </summary>
        private void picGraph_MouseDown(object sender, MouseEventArgs e)
        {
            if (!mouseEnable) return;
            PictureBox control = sender as PictureBox;
            if (LogData == null) return;

            switch (e.Button)
            {
                //パン
                case MouseButtons.Middle:
                    // Records the drag origin and view position; the pan itself happens in
                    // MouseMove while the middle button stays down.
                    panPoint = new Point(e.X, e.Y);
                    panRecordPosition = recordPosition;
                    panCursor1Position = GraphCursors.Graph3Cursor1.Position;
                    Cursor.Current = Cursors.Hand;
                    break;

                // Left click places cursor 1 and the red Y line; right click places cursor 2.
                case MouseButtons.Left:
                    //カーソル移動
                    GraphCursors.Graph3Cursor1.Position =
                        PointToRecordIndex(control, e.X);
                    GraphCursors.NotifyPropertyChanged(null);//FormLogDataは常にメインフォームのカーソルを参照するようにする

                    cursol1PositionY = PointToY(control, e.Y);
                    cursorY();

                    break;
                case MouseButtons.Right:
                    GraphCursors.Graph3Cursor2.Position = PointToRecordIndex(control, e.X);
                    GraphCursors.NotifyPropertyChanged(null);
                    break;
            }
            UpdateDisplay();
        }

        #endregion

        #region toolitemCmbNameイベントハンドラ

        /// <summary>
        /// コンボボックスの値が変更されたときに発生。
        /// </summary>
        private void toolitemCmbName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // UpdateDisplay runs first so the value labels use the newly selected channel.
            UpdateDisplay();
            cursorY();
            // The comparison line's scale follows the selected channel's Minimum and Maximum.
            // Notifying GraphSetting reaches GraphSetting_PropertyChanged, which redraws.
            GraphSetting.CompariLineSettings[2].Maximum = GraphSetting.LineSettings[toolitemCmbName.SelectedIndex].Maximum;
            GraphSetting.CompariLineSettings[2].Minimum = GraphSetting.LineSettings[toolitemCmbName.SelectedIndex].Minimum;
            GraphSetting.NotifyPropertyChanged(null);

        }

        #endregion

        private void toolitemCmbViewTimeSet_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ratio of the current view seconds to the chosen seconds; items such as " 5.0" parse
            // despite their leading space. Example: 20 s visible and 5.0 chosen gives rate 4, so
            // the view shrinks to 5 s around cursor 1.
            double rate = double.Parse(toolitemViewTime.Text) / 1000.0 / (double.Parse(toolitemCmbViewTimeSet.Text));

            Zooming(rate, GraphCursors.Graph3Cursor1.Position);
        }

        /// <summary>
        /// この要素の Value プロパティの値が変更されたときに発生。
        /// スクロール発生時（バーをドラッグしてよる移動時に発生）
        /// </summary>
        private void scrlGraph_ValueChanged(object sender, EventArgs e)
        {
            HScrollBar control = sender as HScrollBar;

            // Here the scroll bar is the source of recordPosition.
            recordPosition = control.Value;

            if (!mouseWheelZoom)  //拡大率変更によるValue変更ではカーソルを移動させない
            {
                // Cursor 1 moves by the same number of records as the view, keeping its screen x.
                // For example, scrlcount 100 and a new value of 150 move it 50 records right.
                GraphCursors.Graph3Cursor1.Position = GraphCursors.Graph3Cursor1.Position + (scrlGraph.Value - scrlcount);
            }
            
            // The zoom flag lasts for exactly one ValueChanged.
            mouseWheelZoom = false;
            if (GraphCursors.Graph3Cursor1.Position < 0) GraphCursors.Graph3Cursor1.Position = 0;

            GraphCursors.NotifyPropertyChanged(null);//FormLogDataは常にメインフォームのカーソルを参照するようにする
            // Remember this value as the base for the next scroll's difference.
            scrlcount = scrlGraph.Value;

            lblCh1PointNew();
        }

        /// <summary>
        /// カーソル1の表示更新
        /// </summary>
        private void lblCh1PointNew()
        {
            // Clamps cursor 1 to the last record. A negative cursor is reset to 0, and the method
            // then returns without refreshing the labels or redrawing.
            if (GraphCursors.Graph3Cursor1.Position >= LogData.RecordedCount) GraphCursors.Graph3Cursor1.Position = LogData.RecordedCount - 1;
            if (GraphCursors.Graph3Cursor1.Position <= -1)
            {
                GraphCursors.Graph3Cursor1.Position = 0;
                return;
            }

            // Cursor 1 time in ms from record 0; the channel labels below are refreshed directly,
            // without a full UpdateDisplay.
            lblCursor1Time.Text = (GraphCursors.Graph3Cursor1.Position * LogData.RecordInterval).ToString("n0");

            lblCursor1Ch0.Text = LogData.GetDisplayValueString(
                GraphCursors.Graph3Cursor1.Position,
                0);

            lblCursor1Ch1.Text = LogData.GetDisplayValueString(
                GraphCursors.Graph3Cursor1.Position,
                1);

            lblCursor1Ch2.Text = LogData.GetDisplayValueString(
                GraphCursors.Graph3Cursor1.Position,
                2);

            lblCursor1Ch3.Text = LogData.GetDisplayValueString(
                GraphCursors.Graph3Cursor1.Position,
                3);

            lblCursor1Ch4.Text = LogData.GetDisplayValueString(
                GraphCursors.Graph3Cursor1.Position,
                4);

            lblCursor1Ch5.Text = LogData.GetDisplayValueString(
                GraphCursors.Graph3Cursor1.Position,
                5);

            lblCursor1Ch6.Text = LogData.GetDisplayValueString(
                GraphCursors.Graph3Cursor1.Position,
                6);

            lblCursor1Ch7.Text = LogData.GetDisplayValueString(
                GraphCursors.Graph3Cursor1.Position,
                7);
            picGraph.Invalidate();
        }

        /// <summary>
        /// ツールストリップへのマウスが入った
        /// </summary>
        private void toolFrame_MouseEnter(object sender, EventArgs e)
        {
            if (LogData == null) return;
            // The combo boxes are enabled only while the pointer is over the tool strip with a log
            // loaded; picGraph_MouseEnter disables them again.
            toolitemCmbViewTimeSet.Enabled = true;
            toolitemCmbName.Enabled = true;
         }

        /// <summary>
        /// ピクチャーボックスへのマウスが入った
        /// </summary>
        private void picGraph_MouseEnter(object sender, EventArgs e)
        {
            // Entering the graph disables both combo boxes, whether or not a log is loaded.
            toolitemCmbViewTimeSet.Enabled = false;
            toolitemCmbName.Enabled = false;
        }

        /// <summary>
        /// カーソルーＹの表示
        /// </summary>
        private void toolitemCursorY_CheckedChanged(object sender, EventArgs e)
        {
            // cursorY updates the labels, and UpdateDisplay repaints so the horizontal lines
            // appear or vanish.
            cursorY();
            UpdateDisplay();
        }

        /// <summary>
        /// カーソルＹの表示
        /// </summary>
        private void cursorY()
        {
            // The Y labels are shown only while the toggle is checked; when they are hidden,
            // nothing else is computed.
            if (toolitemCursorY.Checked)
            {
                lblCursorCurrentY.Visible = true;
                lblCursor1Y.Visible = true;
                lblCursorYName.Visible = true;
                lblCursorYLabel.Visible = true;
                lblCursorYDiff.Visible = true;
            }
            else
            {
                lblCursorCurrentY.Visible = false;
                lblCursor1Y.Visible = false;
                lblCursorYName.Visible = false;
                lblCursorYLabel.Visible = false;
                lblCursorYDiff.Visible = false;
                return;
            }

            if (LogData == null) return;

            // The Y scale is the selected channel's Minimum and Maximum, looked up in LineSettings
            // by SelectedIndex, which the LogData setter starts at 0.
            int graphNumber = toolitemCmbName.SelectedIndex;
            GraphSetting.LineSetting lineSetting = GraphSetting.LineSettings[graphNumber];

            double maximum = lineSetting.Maximum;
            double minimum = lineSetting.Minimum;

            int pictureBoxHeight = picGraph.Height;

            // Pixel Y maps linearly in integer steps of 1/10000: top 0 gives ratio 10000 (Maximum)
            // and Height - 18 gives 0 (Minimum). Example: height 273 gives divisor 255, and y 127
            // gives 10000 - 1270000/255 = 10000 - 4980 = 5020, which is Minimum plus 50.2% of the
            // range.
            int ratio = 10000 - cursolCurrentPositionY * 10000 / (pictureBoxHeight - 18);
            double value = (maximum - minimum) * ratio / 10000.0 + minimum;
            lblCursorCurrentY.Text = value.ToString();

            ratio = 10000 - cursol1PositionY * 10000 / (pictureBoxHeight - 18);
            value = (maximum - minimum) * ratio / 10000.0 + minimum;
            lblCursor1Y.Text = value.ToString();

            // The difference is current minus click, parsed back from the two label texts.
            lblCursorYDiff.Text = string.Format("{0}", double.Parse(lblCursorCurrentY.Text) - double.Parse(lblCursor1Y.Text));

            // Shows which channel the Y values belong to.
            lblCursorYName.Text = toolitemCmbName.Text.ToString();
        }

        /// <summary>
        /// 比較ライン表示のチェックが変わった
        /// </summary>
        private void toolitemCompariLine_CheckedChanged(object sender, EventArgs e)
        {
            // UpdateDisplay both sets the comparison labels and invalidates picGraph, so the line
            // appears or disappears.
            UpdateDisplay();
        }

        #endregion


    }
}
