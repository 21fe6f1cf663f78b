/*
 * Checks the portable logger features of the main window: the port chosen in the option dialog,
 * showing, storing and clearing logger settings, refusing one sensor on two channels, the messages
 * when nothing answers, and rejecting malformed replies. Tests run against a Device started with
 * argument strings, or against a Peer sending scripted bytes. They read the logger directly
 * through PortableLogger.NewInstance.
 */
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using LogMaster.Properties;
using Xunit;

namespace LogMaster.Tests
{
    public class PortableLoggerTests
    {
        [Fact]
        public void OptionStoresTheChosenPortForTheNextStart()
        {
            Ui.Run(() =>
            {
                using (FormFrame frame = Ui.NewFrame())
                {
                    // With no port chosen, the first OK is refused with E0001_0. Only after a port
                    // is picked does the second OK close the dialog with OK.
                    Settings.Default.PortName = "";
                    Form option = null;
                    var messages = Ui.Answer(() => Ui.Click(frame, "menuitemOption"), dialog =>
                    {
                        option = dialog;
                        Ui.Click(dialog, "btnOK");
                        Ui.Get<ComboBox>(dialog, "cmbPortName").SelectedItem = "/dev/ttyUSB90";
                        Ui.Click(dialog, "btnOK");
                    }, Ui.Press(DialogResult.OK));
                    Assert.Equal(new[] { Messages.E0001_0 }, messages);
                    Assert.Equal(DialogResult.OK, option.DialogResult);
                    // Reload reads the settings back from storage, so the assert shows the port
                    // was saved and not only set in memory.
                    Settings.Default.Reload();
                    Assert.Equal("/dev/ttyUSB90", Settings.Default.PortName);
                }
            });
        }

        [Fact]
        public void SettingDialogShowsStoresRefusesDuplicatesAndClearsTheDevice()
        {
            Ui.Run(() =>
            {
                using (new Device("--serial 4321 --version 3.2"))
                using (FormFrame frame = Ui.NewFrame())
                {
                    string[] shown = null;
                    Ui.Answer(() => Ui.Click(frame, "menuitemSettingPortableLogger"), dialog =>
                    {
                        // The dialog's values are read as shown when it opens. Then a new
                        // interval, a Vpro mode and a channel 3 sensor are chosen and written with
                        // Set.
                        shown = new[] { "txtSerialNumber", "txtVersion", "txtEepromMode", "txtRecordedCount", "txtCanRecordTime" }
                            .Select(t => Ui.Get<TextBox>(dialog, t).Text)
                            .Concat(new[] { Ui.Get<ComboBox>(dialog, "cmbVproMode").Text, Ui.Get<ComboBox>(dialog, "cmbRecordInterval").Text })
                            .Concat(new[] { "chkCh3Fuel", "chkCh8Af" }.Select(c => Ui.Get<RadioButton>(dialog, c).Checked.ToString())).ToArray();
                        Ui.Get<ComboBox>(dialog, "cmbRecordInterval").SelectedItem = 200;
                        Ui.Get<ComboBox>(dialog, "cmbVproMode").SelectedItem = LogData.VproType.VPRO_V31;
                        Ui.Get<RadioButton>(dialog, "chkCh3AirFlow").Checked = true;
                        Ui.Click(dialog, "btnSet");
                    }, Ui.Press(DialogResult.OK), Ui.Press(DialogResult.OK));
                    // Serial 4321 and version 3.2 come from the Device arguments. The rest is what
                    // the dialog shows for that device.
                    Assert.Equal(new[] { "4321", "3.2", "Personal", "0", "0時間27分12秒", "VPRO_V32", "100", "True", "True" }, shown);

                    // The stored values are checked straight from the logger rather than through
                    // the dialog. Three records are then marked as recorded so that Data Clear has
                    // something to clear.
                    using (PortableLogger portableLogger = PortableLogger.NewInstance())
                    {
                        LogData stored = new LogData();
                        portableLogger.GetLogData(stored);
                        portableLogger.GetChannelSettings(stored);
                        Assert.Equal(new object[] { 200, LogData.VproType.VPRO_V31, LogData.ChannelType.AIR_FLOW },
                            new object[] { stored.RecordInterval, stored.VproMode, stored.ChannelSettings[2].Type });
                        portableLogger.SetRecordedCount(3);
                        portableLogger.Close();
                    }

                    string count = null;
                    var messages = Ui.Answer(() => Ui.Click(frame, "menuitemSettingPortableLogger"), dialog =>
                    {
                        Assert.Equal("エアフロ", Ui.Get<RadioButton>(dialog, "chkCh3AirFlow").Text);
                        // Data Clear is confirmed with W0002_0 and must bring the recorded count
                        // to 0.
                        Ui.Click(dialog, "btnDataClear");
                        count = Ui.Get<TextBox>(dialog, "txtRecordedCount").Text;
                        // Channel 3 already holds the air flow sensor, so choosing it for channel
                        // 4 must be refused with E0004_1, naming the sensor and channel 4.
                        Ui.Get<RadioButton>(dialog, "chkCh4AirFlow").Checked = true;
                        Ui.Click(dialog, "btnSet");
                        dialog.Close();
                    }, Ui.Press(DialogResult.OK), Ui.Press(DialogResult.OK));
                    Assert.Equal(new[] { Messages.W0002_0, string.Format(Messages.E0004_1, "エアフロ", 4) }, messages);
                    Assert.Equal("0", count);
                }
            });
        }

        [Fact]
        public void EveryLoggerMenuOffersRetryOrCancelWhenNoDeviceAnswers()
        {
            Ui.Run(() =>
            {
                Peer.Drain();
                Settings.Default.PortName = "/dev/ttyUSB90";
                using (FormFrame frame = Ui.NewFrame())
                {
                    // Reading answers Retry once and then Cancel, so E0002_0 appears twice. The
                    // settings menu gives up on the first Cancel.
                    Assert.Equal(new[] { Messages.E0002_0, Messages.E0002_0 },
                        Ui.Answer(() => Ui.Click(frame, "menuitemReadLogData"), Ui.Press(DialogResult.Retry), Ui.Press(DialogResult.Cancel)));
                    Assert.Equal(new[] { Messages.E0002_0 },
                        Ui.Answer(() => Ui.Click(frame, "menuitemSettingPortableLogger"), Ui.Press(DialogResult.Cancel)));
                    Ui.Answer(() => Ui.Click(frame, "menuitemFileOpen"), Ui.ChooseFile(Logs.Save(Logs.Make(5))));
                    // Writing needs an open log and asks for two confirmations before it tries the
                    // port and fails.
                    Assert.Equal(new[] { Messages.W0004_0, Messages.W0004_1, Messages.E0002_0 },
                        Ui.Answer(() => Ui.Click(frame, "menuitemWriteLogData"), Ui.Press(DialogResult.OK), Ui.Press(DialogResult.OK), Ui.Press(DialogResult.Cancel)));
                    Assert.True(frame.Visible);
                }
                Settings.Default.PortName = "";
                // With no port name at all, NewInstance throws PortableLoggerNotFoundException.
                Assert.Throws<PortableLoggerNotFoundException>(() => PortableLogger.NewInstance());
            });
        }

        [Fact]
        public void AReplyWithABadChecksumOrAnotherCommandIsAnIOException()
        {
            byte[] info = { 0x02, 0x01, 10, 0, 7, 1, 0, 1, 2, 0, 100, 0, 0, 0 };
            // The last byte is the low byte of the sum of the 13 bytes before it.
            info[13] = (byte)info.Take(13).Sum(b => b);
            Settings.Default.PortName = "/dev/ttyUSB90";
            // The peer reads each 4-byte request and answers it with the next scripted reply: the
            // info packet, a short packet of another shape, then the info packet twice.
            using (new Peer("/dev/ttyUSB91", port =>
            {
                foreach (byte[] reply in new[] { info, new byte[] { 0x02, 0x02, 0, 0x05 }, info, info })
                {
                    Peer.Read(port, 4);
                    port.Write(reply, 0, reply.Length);
                }
            }))
            using (PortableLogger portableLogger = PortableLogger.NewInstance())
            {
                LogData logData = new LogData();
                // Both GetChannelSettings calls must fail with IOException. GetLogData then
                // accepts the info packet and reads serial number 7 from it.
                Assert.Throws<IOException>(() => portableLogger.GetChannelSettings(logData));
                Assert.Throws<IOException>(() => portableLogger.GetChannelSettings(logData));
                portableLogger.GetLogData(logData);
                Assert.Equal(7, logData.SerialNumber);
            }
        }
    }
}
