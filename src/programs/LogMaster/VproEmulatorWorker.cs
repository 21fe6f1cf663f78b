/*
 * Emulates a device on a serial port: a background loop reads fixed 24-byte frames, echoes back
 * those whose command field matches one of three values, and reports any other frame as ignored.
 * The loop runs until cancellation is requested, and a read timeout just restarts the wait, so the
 * cancel flag is checked at least every 100 ms.
 */
using System;
using System.IO.Ports;

namespace LogMaster
{
    class VproEmulatorWorker : SelvirelBackgroundWorker
    {
        public enum ReportType
        {
            ADD_INFO
        }

        public string PortName;

        protected override bool DoWork()
        {
            int ct = 0;

            using (SelvirelSerialPort port = new SelvirelSerialPort())
            {
                port.PortName = PortName;
                port.BaudRate = 57600;
                port.Parity = Parity.None;
                port.StopBits = StopBits.One;
                port.Open();
                port.RtsEnable = true;
                port.DtrEnable = true;
                port.ReadTimeout = 100;

                while (!CancellationPending)
                {
                    byte[] readBuffer;
                    try
                    {
                        // Waits at most the 100 ms ReadTimeout; on timeout the loop goes back to
                        // check CancellationPending instead of failing.
                        readBuffer = port.ReadBytes(24);
                    }
                    catch (TimeoutException)
                    {
                        continue;
                    }

                    byte remoteAddress = readBuffer[0];
                    byte remoteAddress2 = readBuffer[1];
                    int sequence = readBuffer[2];
                    // The command is built from bytes 3 to 6 of the frame, and only this value
                    // decides whether the frame is echoed.
                    int command = (int)SelvirelMath.Make32(readBuffer[3], readBuffer[4], readBuffer[5], readBuffer[6]);
                    switch (command)
                    {
                        case 0x804000:
                        case 0x804010:
                        case 0x804020:
                            // ct counts every frame received, matched or not, so on exactly the
                            // 151st frame a single 0xFF byte goes out ahead of the echo; later
                            // frames are echoed unchanged.
                            if (ct == 150)
                            {
                                port.WriteBytes(new byte[] { 0xFF });
                            }
                            port.WriteBytes(readBuffer);
                            break;

                        default:
                            ReportAddInfo("Ignore");
                            break;

                    }
                    ct++;
                }

                // Reached only after cancellation; the using block closes the port on the way out.
                return false;
            }
        }

        private void ReportAddInfo(string info)
        {
            ReportProgress((int)ReportType.ADD_INFO, new object[] { info });
        }
    }
}
