/*
 * xUnit tests that drive FormFrame through its menus. Each test saves a log made by Logs.Make,
 * opens it in a new frame and checks the result of one file command: the views after open, Save
 * As, the extract between cursors, CSV export, Fcon export or the compare files. OpenLog and
 * MoveCursors are the shared steps, and label assertions are made only after MoveCursors has set
 * the cursors and let the forms update.
 */
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace LogMaster.Tests
{
    public class FileJobTests
    {
        /// <summary>
        /// Saves logData, opens that file in a new frame through the File &gt; Open menu and
        /// returns the frame and path; with closeWindows the frame's MDI children are closed first,
        /// so any window found afterwards came from the open.
        /// </summary>
        static FormFrame OpenLog(LogData logData, out string path, bool closeWindows = false)
        {
            path = Logs.Save(logData);
            FormFrame frame = Ui.NewFrame();
            if (closeWindows) CloseWindows(frame);
            Ui.Answer(() => Ui.Click(frame, "menuitemFileOpen"), Ui.ChooseFile(path));
            return frame;
        }

        /// <summary>
        /// DoEvents lets the close messages be handled before callers look at MdiChildren again.
        /// </summary>
        static void CloseWindows(FormFrame frame)
        {
            foreach (Form child in frame.MdiChildren) child.Close();
            Application.DoEvents();
        }

        static void MoveCursors(FormFrame frame, int current, int cursor1, int cursor2)
        {
            GraphCursors cursors = Ui.Get<GraphCursors>(frame, "graphCursors");
            cursors.GraphCursorCurrent.Position = current;
            cursors.GraphCursor1.Position = cursor1;
            cursors.GraphCursor2.Position = cursor2;
            // A null property name reports every property as changed, so every view bound to the
            // cursors updates; DoEvents then runs the resulting repaints before any label is read.
            cursors.NotifyPropertyChanged(null);
            Application.DoEvents();
        }

        [Fact]
        public void OpenShowsGraphParameterAndMetersAtTheCursors()
        {
            Ui.Run(() =>
            {
                string path;
                using (FormFrame frame = OpenLog(Logs.Make(50), out path, closeWindows: true))
                {
                    Assert.Contains(Path.GetFileNameWithoutExtension(path), frame.Text);
                    FormLogDataGraph graph = frame.MdiChildren.OfType<FormLogDataGraph>().Single();
                    MoveCursors(frame, 4, 2, 10);
                    Assert.Equal("回転数", Ui.Get<Label>(graph, "lblCh0").Text);
                    Assert.Equal("横Ｇ_Ｙ", Ui.Get<Label>(graph, "lblCh7").Text);
                    // Cursor 1 is on record 2 and cursor 2 on record 10, and the maximum and
                    // minimum labels cover the records between them; BOOST text 0.10 fits, for
                    // example, raw 1100 × 0.001 − 1.0.
                    Assert.Equal("1020", Ui.Get<Label>(graph, "lblCursor1Ch0").Text);
                    Assert.Equal("0.10", Ui.Get<Label>(graph, "lblCursor2Ch1").Text);
                    Assert.Equal("1100", Ui.Get<Label>(graph, "lblMaximumCh0").Text);
                    Assert.Equal("1020", Ui.Get<Label>(graph, "lblMinimumCh0").Text);

                    Ui.Click(frame, "menuitemViewParameter");
                    FormLogDataParameter parameter = frame.MdiChildren.OfType<FormLogDataParameter>().Single();
                    Assert.Equal(new[] { "1234", "2.5", "Personal", "VPRO_V32", "100", "50" },
                        new[] { "txtSerialNumber", "txtVersion", "txtEepromMode", "txtVproMode", "txtRecordInterval", "txtRecordedCount" }.Select(t => Ui.Get<TextBox>(parameter, t).Text));

                    Ui.Click(frame, "menuitemViewMeter");
                    Ui.Click(frame, "toolitemViewMeterG");
                    MoveCursors(frame, 4, 2, 10);
                    FormMeter meter = frame.MdiChildren.OfType<FormMeter>().Single();
                    Assert.Equal("1040", Ui.Get<Label>(meter, "lblRotation").Text);
                    FormG meterG = frame.MdiChildren.OfType<FormG>().Single();
                    // Refresh repaints the picture box synchronously before lblX_G is read.
                    Ui.Get<PictureBox>(meterG, "pic_G").Refresh();
                    Assert.Equal("0.03", Ui.Get<Label>(meterG, "lblX_G").Text);

                    // A file that holds other data than a log is refused before anything in it is built.
                    LogData open = Ui.Get<LogData>(frame, "LogData");
                    string other = Logs.TempPath(".lm");
                    using (Stream stream = File.Create(other)) new BinaryFormatter().Serialize(stream, new GraphSetting());
                    Assert.Throws<SerializationException>(() => Ui.Answer(() => Ui.Click(frame, "menuitemFileOpen"), Ui.ChooseFile(other)));
                    // Assert.Same shows the frame still holds the very same LogData object after
                    // the refused open.
                    Assert.Same(open, Ui.Get<LogData>(frame, "LogData"));
                }
            });
        }

        [Fact]
        public void SaveAsWritesAFileThatOpensWithEqualContent()
        {
            Ui.Run(() =>
            {
                string path;
                LogData logData = Logs.Make(20);
                using (FormFrame frame = OpenLog(logData, out path))
                {
                    string saved = Logs.TempPath(".lm");
                    Ui.Answer(() => Ui.Click(frame, "menuitemFileSaveAs"), Ui.ChooseFile(saved));
                    // Compares the log given to OpenLog with what Save As wrote, so the
                    // open-then-save round trip must keep the content that Logs.AssertEqual
                    // checks.
                    Logs.AssertEqual(logData, Logs.Load(saved));
                }
            });
        }

        [Fact]
        public void ExtractSaveKeepsTheRecordsBetweenTheCursorsAndRefusesMisplacedCursors()
        {
            Ui.Run(() =>
            {
                string path;
                using (FormFrame frame = OpenLog(Logs.Make(20), out path))
                {
                    // With cursor 1 after cursor 2, the command's only message is E0012_4.
                    MoveCursors(frame, 0, 8, 3);
                    Assert.Equal(new[] { Messages.E0012_4 }, Ui.Answer(() => Ui.Click(frame, "menuItemShortFileSaveAs"), Ui.Press(DialogResult.OK)));

                    MoveCursors(frame, 0, 3, 8);
                    string saved = Logs.TempPath(".lm");
                    // Cursors at records 3 and 8 give an extract of 8 − 3 = 5 records, whose
                    // record 0 is the first one kept.
                    Ui.Answer(() => Ui.Click(frame, "menuItemShortFileSaveAs"), Ui.Press(DialogResult.OK), Ui.ChooseFile(saved));
                    LogData extract = Logs.Load(saved);
                    Assert.Equal(5, extract.RecordedCount);
                    Assert.Equal(1030, extract.Channels[0, 0]);
                    Assert.Equal(1061, extract.Channels[3, 1]);
                }
            });
        }

        [Fact]
        public void CsvExportWritesHeaderAndDisplayValuesInShiftJis()
        {
            Ui.Run(() =>
            {
                string path;
                using (FormFrame frame = OpenLog(Logs.Make(3), out path))
                {
                    string csv = Logs.TempPath(".CSV");
                    Ui.Answer(() => Ui.Click(frame, "menuitemFileExportCsv"), Ui.ChooseFile(csv));
                    // Read back as Shift_JIS so that the Japanese header text compares equal.
                    string[] lines = File.ReadAllLines(csv, Encoding.GetEncoding("shift_jis"));
                    Assert.Equal("シリアル番号,1234", lines[0]);
                    Assert.Equal("記録間隔,100,[msec.]", lines[2]);
                    // Rows 0 to 4 are header values and row 5 the column names, so 3 records fill
                    // rows 6 to 8 and the file has 9 lines; row 8 is record 2, at 2 × 100 = 200
                    // msec.
                    Assert.Equal("時刻[msec.],回転数,ブースト,燃料,点火,スロットル,車速,加速Ｇ_Ｘ,横Ｇ_Ｙ", lines[5]);
                    string[] record2 = lines[8].Split(',');
                    // Column 2 (BOOST) is left out and checked as a number on the next line;
                    // THROTTLE 102.4 is raw 1024 × 0.1 for VPRO_V32.
                    Assert.Equal(new[] { "200", "1020", "102.2", "998", "102.4", "1025" }, record2.Take(2).Concat(record2.Skip(3).Take(4)));
                    Assert.Equal(0.021, double.Parse(record2[2]), 9);
                    Assert.Equal(9, lines.Length);
                }
            });
        }

        [Theory]
        [InlineData(1, 16, 102)]
        [InlineData(2, 16, 102)]
        [InlineData(3, 31, 1024)]
        [InlineData(4, 36, 1024)]
        public void FconExportWritesTypesIntervalAndRecordsOfEachFormat(int filterIndex, byte ignitionType, int throttle)
        {
            Ui.Run(() =>
            {
                string path;
                using (FormFrame frame = OpenLog(Logs.Make(3), out path))
                {
                    string log = Logs.TempPath(".LOG");
                    Ui.Answer(() => Ui.Click(frame, "menuitemFileExportFcon"), Ui.ChooseFile(log, filterIndex));
                    byte[] bytes = File.ReadAllBytes(log);
                    // A 2-byte head, 8 two-byte type codes, 4 bytes with the interval at offset 18
                    // and then 16 bytes per record give 2 + 16 + 4 + 48 = 70 bytes for 3 records.
                    Assert.Equal(2 + 8 * 2 + 4 + 3 * 8 * 2, bytes.Length);
                    Assert.Equal(new byte[] { 8, 0, 1, 0, 2, 0 }, bytes.Take(6));
                    Assert.Equal(ignitionType, bytes[2 + 3 * 2]);
                    Assert.Equal(3, bytes[2 + 4 * 2]);
                    Assert.Equal(100, bytes[18]);
                    int record2 = 2 + 16 + 4 + 2 * 16;
                    // Words are low byte first. record2 is the start of record 2, and +8 is its
                    // THROTTLE word, which filters 1 and 2 write as the whole display value 102
                    // and filters 3 and 4 as the raw 1024.
                    Assert.Equal(1020, bytes[record2] | bytes[record2 + 1] << 8);
                    Assert.Equal(throttle, bytes[record2 + 8] | bytes[record2 + 9] << 8);
                }
            });
        }

        [Fact]
        public void CompareFilesOpenInTheCompareGraphsAndTheirCompareLineOutlivesTheOtherLog()
        {
            Ui.Run(() =>
            {
                string path;
                using (FormFrame frame = OpenLog(Logs.Make(10), out path))
                {
                    LogData second = Logs.Make(12);
                    LogData third = Logs.Make(14);
                    CloseWindows(frame);
                    Ui.Answer(() => Ui.Click(frame, "menuitemCompari1FileOpen"), Ui.ChooseFile(Logs.Save(second)));
                    // Compare files 1 and 2 open in FormLogDataGraph2 and FormLogDataGraph3, with
                    // 12 and 14 records.
                    Assert.Equal(12, frame.MdiChildren.OfType<FormLogDataGraph2>().Single().LogData.RecordedCount);
                    CloseWindows(frame);
                    Ui.Answer(() => Ui.Click(frame, "menuitemCompari2FileOpen"), Ui.ChooseFile(Logs.Save(third)));
                    Assert.Equal(14, frame.MdiChildren.OfType<FormLogDataGraph3>().Single().LogData.RecordedCount);

                    // The compare line stays checked when the other log goes (the button is only disabled).
                    Ui.Click(frame, "menuitemViewGraph");
                    Ui.Click(frame, "menuitemViewGraph2");
                    FormLogDataGraph graph = frame.MdiChildren.OfType<FormLogDataGraph>().Single();
                    FormLogDataGraph2 graph2 = frame.MdiChildren.OfType<FormLogDataGraph2>().Single();
                    graph.toolitemCompariLine.Checked = true;
                    Ui.Get<ToolStripButton>(graph2, "toolitemCompariLine").Checked = true;
                    // Removing the other log after the line is switched on must not break the
                    // cursor update, and both compare labels end up disabled.
                    graph.LogData2 = null;
                    graph2.LogData2 = null;
                    MoveCursors(frame, 4, 2, 8);
                    Assert.False(Ui.Get<Label>(graph, "lblCursor0Compari").Enabled);
                    Assert.False(Ui.Get<Label>(graph2, "lblCursor0Compari").Enabled);
                }
            });
        }
    }
}
