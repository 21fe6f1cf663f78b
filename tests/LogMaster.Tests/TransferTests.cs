/*
 * Checks moving logs between the main window and a simulated logger. It covers writing a log and
 * reading it back, saving what was read, the prompts about unsaved data, a Standard EEPROM logger
 * refusing a write, cancelling a read and reading an empty logger. DeviceLog reads the logger
 * straight through PortableLogger, so its contents can be checked without the window.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LogMaster.Tests
{
    public class TransferTests
    {
        /// <summary>
        /// Saves the log to a file and answers File Open with that path, the same way a user opens
        /// a file.
        /// </summary>
        static FormFrame OpenLog(LogData logData)
        {
            FormFrame frame = Ui.NewFrame();
            Ui.Answer(() => Ui.Click(frame, "menuitemFileOpen"), Ui.ChooseFile(Logs.Save(logData)));
            return frame;
        }

        /// <summary>
        /// Reads the header first, because RecordedCount sizes the channel array, then fills the
        /// array record by record by index.
        /// </summary>
        static LogData DeviceLog()
        {
            using (PortableLogger portableLogger = PortableLogger.NewInstance())
            {
                LogData logData = new LogData();
                portableLogger.GetLogData(logData);
                logData.Channels = new ushort[logData.RecordedCount, 8];
                for (int i = 0; i < logData.RecordedCount; i++)
                {
                    portableLogger.GetChannels(logData, i);
                }
                portableLogger.Close();
                return logData;
            }
        }

        [Fact]
        public void WrittenLogReadsBackEqualAndIsNotSavedYet()
        {
            Ui.Run(() =>
            {
                LogData written = Logs.Make(40);
                written.SerialNumber = 7;
                written.MajorVersion = 1;
                written.MinorVersion = 0;
                written.VproMode = LogData.VproType.VPRO_V31;
                written.RecordInterval = 250;
                // The device's serial 7 matches SerialNumber on the written log, so the log read
                // back can equal it field by field.
                using (new Device("--serial 7"))
                using (FormFrame frame = OpenLog(written))
                {
                    // Write asks for two confirmations and then waits for the transfer. Reading
                    // back must mark the title as logger data and give a log equal to the one
                    // written.
                    Assert.Equal(new[] { Messages.W0004_0, Messages.W0004_1 },
                        Ui.Answer(() => Ui.Click(frame, "menuitemWriteLogData"), Ui.Press(DialogResult.OK), Ui.Press(DialogResult.OK), Ui.Wait));
                    Ui.Answer(() => Ui.Click(frame, "menuitemReadLogData"), Ui.Wait);
                    Assert.Contains("本体ログデーター", frame.Text);
                    Logs.AssertEqual(written, Ui.Get<LogData>(frame, "LogData"));

                    string saved = Logs.TempPath(".lm");
                    // Save As to a .lm file must store the log that was read without any change.
                    Ui.Answer(() => Ui.Click(frame, "menuitemFileSaveAs"), Ui.ChooseFile(saved));
                    Logs.AssertEqual(written, Logs.Load(saved));

                    // A fresh read leaves unsaved data, so File Open warns with W0011_0 and Exit
                    // with W0009_0. Cancel on each keeps the window open.
                    Ui.Answer(() => Ui.Click(frame, "menuitemReadLogData"), Ui.Wait);
                    Assert.Equal(new[] { Messages.W0011_0 }, Ui.Answer(() => Ui.Click(frame, "menuitemFileOpen"), Ui.Press(DialogResult.Cancel)));
                    Assert.Equal(new[] { Messages.W0009_0 }, Ui.Answer(() => Ui.Click(frame, "menuitemExit"), Ui.Press(DialogResult.Cancel)));
                    Assert.True(frame.Visible);
                }
            });
        }

        [Fact]
        public void StandardLoggerRefusesTheWriteAndKeepsItsRecords()
        {
            Ui.Run(() =>
            {
                using (new Device("--eeprom Standard"))
                using (FormFrame frame = OpenLog(Logs.Make(10)))
                {
                    // One record is written straight to the logger before the window tries to
                    // write its ten.
                    using (PortableLogger portableLogger = PortableLogger.NewInstance())
                    {
                        LogData record = Logs.Make(1);
                        portableLogger.SetChannels(record, 0);
                        portableLogger.SetRecordedCount(1);
                        portableLogger.Close();
                    }
                    // After both confirmations and the transfer wait, the Standard logger refuses
                    // with E0005_0. DeviceLog then shows the single earlier record still in place.
                    Assert.Equal(new[] { Messages.W0004_0, Messages.W0004_1, Messages.E0005_0 },
                        Ui.Answer(() => Ui.Click(frame, "menuitemWriteLogData"), Ui.Press(DialogResult.OK), Ui.Press(DialogResult.OK), Ui.Wait, Ui.Press(DialogResult.OK)));
                    LogData kept = DeviceLog();
                    Assert.Equal(1, kept.RecordedCount);
                    Assert.Equal(Logs.Make(1).Channels, kept.Channels);
                }
            });
        }

        [Fact]
        public void EmptyLoggerReadsAnEmptyLogAndCancelKeepsTheOpenLog()
        {
            Ui.Run(() =>
            {
                using (new Device())
                using (FormFrame frame = OpenLog(Logs.Make(10)))
                {
                    LogData opened = Ui.Get<LogData>(frame, "LogData");
                    using (PortableLogger portableLogger = PortableLogger.NewInstance())
                    {
                        // With a recorded count of 16000, the read shows a dialog to cancel.
                        // Cancel must leave the very same LogData object loaded.
                        portableLogger.SetRecordedCount(16000);
                        portableLogger.Close();
                    }
                    Ui.Answer(() => Ui.Click(frame, "menuitemReadLogData"), dialog => Ui.Click(dialog, "btnCancel"));
                    Assert.Same(opened, Ui.Get<LogData>(frame, "LogData"));

                    using (PortableLogger portableLogger = PortableLogger.NewInstance())
                    {
                        // With a count of 0, the read completes with an empty log whose channel
                        // array has no rows.
                        portableLogger.SetRecordedCount(0);
                        portableLogger.Close();
                    }
                    Ui.Answer(() => Ui.Click(frame, "menuitemReadLogData"), Ui.Wait);
                    LogData read = Ui.Get<LogData>(frame, "LogData");
                    Assert.Equal(0, read.RecordedCount);
                    Assert.Equal(0, read.Channels.GetLength(0));
                }
            });
        }
    }
}
