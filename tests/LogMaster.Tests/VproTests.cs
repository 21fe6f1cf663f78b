/*
 * Opens the Vpro emulator form from the Tools menu on one end of the serial pair and checks what
 * it does with 24-byte frames sent from the other end by a plain port or a VproV31. The last test
 * puts a Peer in the emulator's place that answers by address, so VproV31's decoding is checked by
 * its numbers.
 */
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace LogMaster.Tests
{
    public class VproTests
    {
        /// <summary>
        /// The 24-bit address is written big-endian into bytes 4 to 6, so 0x804010 gives 0x80,
        /// 0x40, 0x10; byte 7 holds 16 and byte 8 holds 0xAB.
        /// </summary>
        static byte[] Frame(uint address)
        {
            byte[] frame = new byte[24];
            frame[0] = 60;
            frame[2] = 1;
            frame[4] = (byte)(address >> 16);
            frame[5] = (byte)(address >> 8);
            frame[6] = (byte)address;
            frame[7] = 16;
            frame[8] = 0xAB;
            return frame;
        }

        /// <summary>ツール > Vproエミュレータ, started on /dev/ttyUSB90 (after the box for no chosen port).</summary>
        static FormVproEmulator StartEmulator(FormFrame frame)
        {
            Peer.Drain();
            Ui.Click(frame, "menuitemVproEmulator");
            FormVproEmulator emulator = frame.MdiChildren.OfType<FormVproEmulator>().Single();
            // Opening before a port is chosen must show only the E0001_0 box, which is answered
            // OK.
            Assert.Equal(new[] { Messages.E0001_0 }, Ui.Answer(() => Ui.Click(emulator, "btnOpen"), Ui.Press(DialogResult.OK)));
            Ui.Get<ComboBox>(emulator, "cmbPortName").SelectedItem = "/dev/ttyUSB90";
            Ui.Click(emulator, "btnOpen");
            Assert.Equal("動作中...", Ui.Get<ToolStripStatusLabel>(emulator, "stslblState").Text);
            return emulator;
        }

        [Fact]
        public void EmulatorEchoesItsAddressesListsIgnoreForOthersAndStops()
        {
            Ui.Run(() =>
            {
                using (FormFrame frame = Ui.NewFrame())
                {
                    FormVproEmulator emulator = StartEmulator(frame);
                    using (SerialPort port = new SerialPort("/dev/ttyUSB91", 57600))
                    {
                        port.ReadTimeout = 3000;
                        port.Open();
                        port.Write(Frame(0x804010), 0, 24);
                        // For this address the whole frame must come back unchanged; the 3-second
                        // ReadTimeout makes a missing echo fail instead of hang.
                        Assert.Equal(Frame(0x804010), Peer.Read(port, 24));
                        port.Write(Frame(0x805010), 0, 24);
                        // Nothing is read back for this address; pumping lets the message loop add
                        // the entry before the list is checked.
                        Ui.Pump(500);
                        Assert.Equal(new object[] { "Ignore" }, Ui.Get<ListBox>(emulator, "lstInfo").Items.Cast<object>());
                    }
                    Ui.Click(emulator, "btnClose");
                    Ui.Pump(500);
                    Assert.Equal("停止", Ui.Get<ToolStripStatusLabel>(emulator, "stslblState").Text);
                }
            });
        }

        [Fact]
        public void VproReadReturnsTheDataThatTheEmulatorEchoes()
        {
            Ui.Run(() =>
            {
                using (FormFrame frame = Ui.NewFrame())
                using (VproV31 vpro = new VproV31())
                {
                    FormVproEmulator emulator = StartEmulator(frame);
                    vpro.Open("/dev/ttyUSB91");
                    MethodInfo read = typeof(Vpro).GetMethod("Read", BindingFlags.Instance | BindingFlags.NonPublic);
                    // Read is non-public on Vpro, so it is invoked by reflection; a 16-byte read
                    // and a 4-byte read both come back as zeros.
                    Assert.Equal(new byte[16], (byte[])read.Invoke(vpro, new object[] { 0x804020u, 16 }));
                    Assert.Equal(new byte[4], (byte[])read.Invoke(vpro, new object[] { 0x804000u, 4 }));
                    Ui.Click(emulator, "btnClose");
                    Ui.Pump(300);
                }
            });
        }

        [Fact]
        public void VproV31DecodesParameterAndRecordData()
        {
            using (new Peer("/dev/ttyUSB90", port =>
            {
                while (true)
                {
                    byte[] reply = Peer.Read(port, 24);
                    // The address is taken big-endian from bytes 3 to 6, and the reply keeps the
                    // request's header, with the data copied in from byte 8.
                    int address = reply[3] << 24 | reply[4] << 16 | reply[5] << 8 | reply[6];
                    byte[] data = address == 0x86F02 ? new byte[] { 0x01, 0x31 }
                        : address == 0x85EB0 ? new byte[] { 0, 100, 0x01, 0xF4, 4, 5, 6, 7 }
                        : Enumerable.Range(address - 0x88000, 16).Select(i => (byte)i).ToArray();
                    data.CopyTo(reply, 8);
                    port.Write(reply, 0, 24);
                }
            }))
            using (VproV31 vpro = new VproV31())
            {
                vpro.Open("/dev/ttyUSB91");
                LoggerUnit.Parameter parameter = vpro.ReadParameter();
                // From the 8 bytes at 0x85EB0, 0 and 100 give interval 100, and 0x01 and 0xF4 give
                // count 500; 0x01 and 0x31 at 0x86F02 give version 0x0131.
                Assert.Equal(new[] { 0x0131, 100, 500, 8 }, new[] { parameter.Version, parameter.RecordInterval, parameter.RecordedCount, parameter.ChannelNumber });
                Assert.Equal(new[] { 0, 0, 0, 0, 4, 5, 6, 7 }, parameter.ChannelType);
                // The record bytes pair up big-endian, so 0x20 and 0x21 become 0x2021 for channel
                // 0, and so on through all 8 channels.
                Assert.Equal(new double[] { 0x2021, 0x2223, 0x2425, 0x2627, 0x2829, 0x2A2B, 0x2C2D, 0x2E2F }, vpro.ReadRecordData(2));
            }
        }
    }
}
