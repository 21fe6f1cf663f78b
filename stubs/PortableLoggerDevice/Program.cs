// Stand-in for the PortableLogger device (stubs/): no device can be had here. It opens the device end of
// the serial pair of stubs/serial-pair.sh and answers PortableLogger's frames (layout at the top of
// src/PortableLogger.cs) from memory: what is written is stored and read back as stored.
// It starts with no records, record interval 100, VPRO_V32, and the channels ROTATION, BOOST, FUEL,
// IGNITION, THROTTLE, CAR_SPEED, WATER_TEMP, AF; it holds 8160 records per EEPROM.
//
// Usage: mono PortableLoggerDevice.exe [--port /dev/ttyUSB91] [--serial 1] [--version 1.0] [--eeprom Personal|Standard]
// It prints "ready" once the port is open, and runs until it is killed.
using System;
using System.IO.Ports;

namespace PortableLoggerDevice
{
    static class Program
    {
        const int RecordsPerEeprom = 8160;

        static int serialNumber = 1;
        static byte majorVersion = 1;
        static byte minorVersion = 0;
        static byte eepromMode = 1;   // 0: AT24C1024 (Standard), 1: AT24C1024X2 (Personal)
        static byte vproMode = 2;     // VPRO_V32
        static int recordInterval = 100;
        static int recordedCount = 0;
        static byte[] channelTypes = { 0, 1, 2, 3, 4, 5, 8, 6 };
        static ushort[,] records;

        static int Main(string[] args)
        {
            string portName = "/dev/ttyUSB91";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": portName = args[i + 1]; break;
                    case "--serial": serialNumber = int.Parse(args[i + 1]); break;
                    case "--version":
                        string[] version = args[i + 1].Split('.');
                        majorVersion = byte.Parse(version[0]);
                        minorVersion = byte.Parse(version[1]);
                        break;
                    case "--eeprom": eepromMode = (byte)(args[i + 1] == "Standard" ? 0 : 1); break;
                    default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
                }
            }
            records = new ushort[RecordsPerEeprom * (eepromMode + 1), 8];

            using (SerialPort port = new SerialPort(portName, 57600, Parity.None, 8, StopBits.One))
            {
                port.Open();
                port.DiscardInBuffer();
                Console.WriteLine("ready");
                while (true)
                {
                    if (port.ReadByte() != 0x02) continue;
                    byte command = (byte)port.ReadByte();
                    byte length = (byte)port.ReadByte();
                    byte[] data = Read(port, length);
                    byte sum = (byte)(0x02 + command + length);
                    foreach (byte b in data) sum += b;
                    if ((byte)port.ReadByte() != sum) continue;

                    byte[] reply = Answer(command, data);
                    if (reply == null)
                    {
                        command = 0xFF;
                        reply = new byte[0];
                    }
                    byte[] frame = new byte[reply.Length + 4];
                    frame[0] = 0x02;
                    frame[1] = command;
                    frame[2] = (byte)reply.Length;
                    reply.CopyTo(frame, 3);
                    for (int i = 0; i < frame.Length - 1; i++) frame[frame.Length - 1] += frame[i];
                    port.Write(frame, 0, frame.Length);
                }
            }
        }

        static byte[] Read(SerialPort port, int count)
        {
            byte[] buffer = new byte[count];
            for (int offset = 0; offset < count; ) offset += port.Read(buffer, offset, count - offset);
            return buffer;
        }

        static int Word(byte[] data, int index)
        {
            return (data[index] << 8) | data[index + 1];
        }

        /// <returns>the reply's data, or null to refuse the request</returns>
        static byte[] Answer(byte command, byte[] data)
        {
            switch (command)
            {
                case 0x01:
                    return new byte[] {
                        (byte)(serialNumber >> 8), (byte)serialNumber, majorVersion, minorVersion, eepromMode, vproMode,
                        (byte)(recordInterval >> 8), (byte)recordInterval, (byte)(recordedCount >> 8), (byte)recordedCount };
                case 0x02:
                    return (byte[])channelTypes.Clone();
                case 0x03:
                {
                    int record = Word(data, 0);
                    if (record >= records.GetLength(0)) return null;
                    byte[] reply = new byte[16];
                    for (int i = 0; i < 8; i++)
                    {
                        reply[i * 2] = (byte)(records[record, i] >> 8);
                        reply[i * 2 + 1] = (byte)records[record, i];
                    }
                    return reply;
                }
                case 0x11:
                    vproMode = data[0];
                    return new byte[0];
                case 0x12:
                    recordInterval = Word(data, 0);
                    return new byte[0];
                case 0x13:
                    if (Word(data, 0) > records.GetLength(0)) return null;
                    recordedCount = Word(data, 0);
                    return new byte[0];
                case 0x14:
                    channelTypes = (byte[])data.Clone();
                    return new byte[0];
                case 0x15:
                {
                    int record = Word(data, 0);
                    if (record >= records.GetLength(0)) return null;
                    for (int i = 0; i < 8; i++) records[record, i] = (ushort)Word(data, 2 + i * 2);
                    return new byte[0];
                }
                default:
                    return null;
            }
        }
    }
}
