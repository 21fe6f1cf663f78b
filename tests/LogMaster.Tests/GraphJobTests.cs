/*
 * Drives the main window's graph menus and tool buttons on logs built by Logs.Make. It checks
 * graph settings, the initial G setting, playback and replay, wheel zoom, the digital filter and
 * window arrangement. Each test opens its log through the File Open menu with OpenLog. It reaches
 * controls and fields by name through Ui.Get, and places cursors with Cursors before acting.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace LogMaster.Tests
{
    public class GraphJobTests
    {
        /// <summary>
        /// Saves the log to a file and answers the File Open dialog with that path, so the log is
        /// loaded the same way a user's file would be.
        /// </summary>
        static FormFrame OpenLog(LogData logData)
        {
            FormFrame frame = Ui.NewFrame();
            Ui.Answer(() => Ui.Click(frame, "menuitemFileOpen"), Ui.ChooseFile(Logs.Save(logData)));
            return frame;
        }

        /// <summary>
        /// Sets the current cursor and cursors 1 and 2 on the frame's cursor object to the given
        /// record positions, and returns that object for later checks.
        /// </summary>
        static GraphCursors Cursors(FormFrame frame, int current, int cursor1, int cursor2)
        {
            GraphCursors cursors = Ui.Get<GraphCursors>(frame, "graphCursors");
            cursors.GraphCursorCurrent.Position = current;
            cursors.GraphCursor1.Position = cursor1;
            cursors.GraphCursor2.Position = cursor2;
            // The change is announced once, after all three positions are set.
            cursors.NotifyPropertyChanged(null);
            return cursors;
        }

        [Fact]
        public void GraphSettingChangesColourScaleVisibilityAndHighlightOfTheGraph()
        {
            Ui.Run(() =>
            {
                using (FormFrame frame = OpenLog(Logs.Make(20)))
                {
                    Ui.Click(frame, "menuitemViewGraphSetting");
                    FormGraphSetting form = frame.MdiChildren.OfType<FormGraphSetting>().Single();
                    FormLogDataGraph graph = frame.MdiChildren.OfType<FormLogDataGraph>().Single();
                    GraphSetting setting = Ui.Get<GraphSetting>(frame, "graphSetting");

                    // The colour dialog behind btnCh2Color is answered by setting green on its
                    // ColorDialog and pressing OK. The graph label lblCursor0Ch1 is expected to
                    // take that colour.
                    Ui.Answer(() => Ui.Click(form, "btnCh2Color"), dialog =>
                    {
                        Ui.Get<ColorDialog>(dialog, "owner").Color = Color.Green;
                        dialog.DialogResult = DialogResult.OK;
                    });
                    Assert.Equal(Color.Green.ToArgb(), Ui.Get<Label>(graph, "lblCursor0Ch1").ForeColor.ToArgb());

                    Ui.Get<TextBox>(form, "txtCh1Maximum").Text = "8000";
                    Ui.Get<TextBox>(form, "txtCh1Minimum").Text = "500";
                    Ui.Get<CheckBox>(form, "chkCh3Visible").Checked = false;
                    Ui.Get<CheckBox>(form, "chkCh4Highlight").Checked = true;
                    // Validation pushes the typed limits and the check box states into the
                    // GraphSetting. LineSettings[0] is the Ch1 row, and its new maximum is
                    // expected to reach the default line setting for the ROTATION type as well.
                    form.ValidateChildren();
                    Assert.Equal(new[] { 8000d, 500d }, new[] { setting.LineSettings[0].Maximum, setting.LineSettings[0].Minimum });
                    Assert.Equal(8000d, setting.DefoltLineSettings[(int)LogData.ChannelType.ROTATION].Maximum);
                    Assert.False(setting.LineSettings[2].Visible);
                    Assert.True(setting.LineSettings[3].Highlight);
                }
            });
        }

        [Fact]
        public void InitialGSettingZeroesGravityXAndYAtCursor1()
        {
            Ui.Run(() =>
            {
                using (FormFrame frame = OpenLog(Logs.Make(20)))
                {
                    Ui.Click(frame, "menuitemViewGraphSetting");
                    // Cursor 1 is put on record 7 and cursor 2 on record 9 before the 0G button is
                    // pressed.
                    Cursors(frame, 0, 7, 9);
                    Ui.Click(frame.MdiChildren.OfType<FormGraphSetting>().Single(), "btnInitialG_Set");
                    LogData logData = Ui.Get<LogData>(frame, "LogData");
                    // Channels 6 and 7 must read 0.00 at record 7, where the zero was taken.
                    // Record 9 of channel 6 keeps its difference from record 7, here 0.02.
                    Assert.Equal(new[] { "0.00", "0.00", "0.02" },
                        new[] { logData.GetDisplayValueString(7, 6), logData.GetDisplayValueString(7, 7), logData.GetDisplayValueString(9, 6) });
                }
            });
        }

        [Fact]
        public void PlaybackMovesTheCursorAndTheSpeedBoxKeepsToNumbersFromFifty()
        {
            Ui.Run(() =>
            {
                using (FormFrame frame = OpenLog(Logs.Make(2000)))
                {
                    GraphCursors cursors = Cursors(frame, 0, 5, 30);
                    FormLogDataGraph graph = frame.MdiChildren.OfType<FormLogDataGraph>().Single();
                    // Two zoom steps and a scroll to position 1 leave a view narrower than the
                    // 2000 records, so the scroll bar has room to move during playback.
                    Ui.Click(graph, "toolitemZoomIn");
                    Ui.Click(graph, "toolitemZoomIn");
                    graph.scrlGraph.Value = 1;
                    Assert.True(cursors.FormGraph.Open);
                    Cursors(frame, 0, 5, 30);
                    ToolStripTextBox speed = Ui.Get<ToolStripTextBox>(frame, "toolitemPlaySpeed");
                    Timer timer = Ui.Get<Timer>(frame, "timer1");

                    // Starting playback shows a dialog that is answered with OK. With the default
                    // speed, 1.5 seconds of pumped messages must bring the current cursor to
                    // cursor 1 at record 5.
                    Ui.Answer(() => Ui.Click(frame, "toolitemPlay"), Ui.Press(DialogResult.OK));
                    Assert.True(timer.Enabled);
                    Ui.Pump(1500);
                    Assert.Equal(5, cursors.GraphCursorCurrent.Position);
                    Ui.Click(frame, "toolitemPlay");
                    Assert.False(timer.Enabled);

                    // A left click puts the current cursor and cursor 1 together; replay goes back there after scrolling.
                    int start = cursors.GraphCursor1.Position;
                    int scroll = graph.scrlGraph.Value;
                    Cursors(frame, start, start, 60);
                    Ui.Click(frame, "toolitemPlay");
                    Ui.Pump(1000);
                    // Playing on from the joined cursors must move the scroll bar by more than two
                    // steps within a second.
                    Assert.True(graph.scrlGraph.Value > scroll + 2);
                    Ui.Click(frame, "toolitemPlay");
                    // Replay must show no message, put both cursors and the scroll bar back where
                    // the last playback started, and leave the timer running.
                    Assert.Empty(Ui.Answer(() => Ui.Click(frame, "toolitemReplay")));
                    Assert.Equal(new[] { start, start, scroll }, new[] { cursors.GraphCursorCurrent.Position, cursors.GraphCursor1.Position, graph.scrlGraph.Value });
                    Assert.True(timer.Enabled);
                    // FF and Slow rewrite the speed box, and the timer interval follows its value
                    // in milliseconds. Half a second at 100 must move cursor 1 by 1 to 10 records.
                    Ui.Click(frame, "toolitemFF");
                    Assert.Equal("50", speed.Text);
                    Ui.Click(frame, "toolitemSlow");
                    Assert.Equal("100", speed.Text);
                    Assert.Equal(100, timer.Interval);
                    Ui.Pump(500);
                    Assert.InRange(cursors.GraphCursor1.Position, start + 1, start + 10);
                    Ui.Click(frame, "toolitemPlay");

                    // A value below 50 is refused with W0010_0 during validation and replaced by
                    // 50. Text that is not a number is replaced by 100 at once, without any
                    // validation pass.
                    speed.Text = "30";
                    Assert.Equal(new[] { Messages.W0010_0 }, Ui.Answer(() => frame.ValidateChildren(), Ui.Press(DialogResult.OK)));
                    Assert.Equal("50", speed.Text);
                    speed.Text = "abc";
                    Assert.Equal("100", speed.Text);
                }
            });
        }

        [Fact]
        public void WheelZoomsOutButNotInPastTheZoomInLimit()
        {
            Ui.Run(() =>
            {
                using (FormFrame frame = OpenLog(Logs.Make(2000)))
                {
                    FormLogDataGraph graph = frame.MdiChildren.OfType<FormLogDataGraph>().Single();
                    ToolStripButton zoomIn = Ui.Get<ToolStripButton>(graph, "toolitemZoomIn");
                    // Zoom in is clicked until its button turns disabled, at most 20 times. The
                    // magnification reached there is the limit.
                    for (int i = 0; i < 20 && zoomIn.Enabled; i++) Ui.Click(graph, "toolitemZoomIn");
                    Assert.False(zoomIn.Enabled);
                    double limit = Ui.Get<double>(graph, "recordMagnification");
                    // OnMouseWheel is protected on Control, so the wheel is simulated by calling
                    // it through reflection.
                    Action<int> wheel = delta => typeof(Control).GetMethod("OnMouseWheel", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(graph, new object[] { new MouseEventArgs(MouseButtons.None, 0, 500, 200, delta) });

                    // One notch forward at the limit must leave the magnification unchanged. One
                    // notch back must halve it and enable zoom in again.
                    wheel(SystemInformation.MouseWheelScrollDelta);
                    Assert.Equal(limit, Ui.Get<double>(graph, "recordMagnification"));
                    wheel(-SystemInformation.MouseWheelScrollDelta);
                    Assert.Equal(limit / 2, Ui.Get<double>(graph, "recordMagnification"), 9);
                    Assert.True(zoomIn.Enabled);
                }
            });
        }

        [Fact]
        public void DigitalFilterSmoothsOnlyTheGravityChannels()
        {
            Ui.Run(() =>
            {
                LogData noisy = Logs.Make(60);
                for (int i = 0; i < 60; i++)
                {
                    // Channel 6 alternates between two raw values on every record, so each record
                    // differs from both of its neighbours.
                    noisy.Channels[i, 6] = (ushort)(i % 2 == 0 ? 39322 : 26214);
                }
                using (FormFrame frame = OpenLog(noisy))
                {
                    Ui.Click(frame, "menuitemDigitalFilterGravityXYZ");
                    LogData filtered = Ui.Get<LogData>(frame, "LogData");
                    // The filter is expected to replace the frame's log with a new object rather
                    // than change the loaded one.
                    Assert.NotSame(noisy, filtered);
                    // Records 15 to 44, away from both ends, must smooth to within 0.1 of zero.
                    // Record 0 must keep 0.5, and channel 0 must be unchanged.
                    Assert.InRange(Enumerable.Range(15, 30).Max(i => Math.Abs(filtered.GetDisplayValue(i, 6))), 0.0, 0.1);
                    Assert.Equal(0.5, filtered.GetDisplayValue(0, 6), 3);
                    Assert.Equal(noisy.GetDisplayValue(20, 0), filtered.GetDisplayValue(20, 0));
                }

                // With a 0G set by the initial G setting, the smoothed values keep that zero.
                noisy.ChannelSettings[6].GravityZero = -0.5;
                using (FormFrame frame = OpenLog(noisy))
                {
                    Ui.Click(frame, "menuitemDigitalFilterGravityXYZ");
                    LogData filtered = Ui.Get<LogData>(frame, "LogData");
                    Assert.InRange(Enumerable.Range(15, 30).Max(i => Math.Abs(filtered.GetDisplayValue(i, 6) - 0.5)), 0.0, 0.1);
                }
            });
        }

        [Fact]
        public void WindowMenuTilesAndCascadesTheWindows()
        {
            Ui.Run(() =>
            {
                using (FormFrame frame = Ui.NewFrame())
                {
                    Form[] windows = { frame.MdiChildren.OfType<FormLogDataGraph>().Single(), frame.MdiChildren.OfType<FormLogDataGraph2>().Single() };

                    // Tile horizontal stacks the two graph windows with equal left edges, and tile
                    // vertical puts them side by side with equal tops. Cascade offsets both edges.
                    Ui.Click(frame, "menuitemWindowTileHorizontal");
                    Assert.Equal(windows[0].Left, windows[1].Left);
                    Assert.NotEqual(windows[0].Top, windows[1].Top);

                    Ui.Click(frame, "menuitemWindowTileVertical");
                    Assert.Equal(windows[0].Top, windows[1].Top);
                    Assert.NotEqual(windows[0].Left, windows[1].Left);

                    Ui.Click(frame, "menuitemWindowCascade");
                    Assert.NotEqual(windows[0].Top, windows[1].Top);
                    Assert.NotEqual(windows[0].Left, windows[1].Left);
                }
            });
        }
    }
}
