/*
 * PortableLogger との通信フレーム (57600bps, 8N1)
 *
 *   [0] 0x02 (STX)  [1] コマンド  [2] データ長 n  [3 .. 2+n] データ  [3+n] チェックサム
 *
 *   要求も応答も同じ形式で、応答のコマンドは要求と同じ値です。機器が受け付けない要求には 0xFF で応答します。
 *   チェックサムは [0] から [2+n] までの SelvirelMath.Sum、2 バイトの値は上位バイトが先です。
 *
 *   コマンド                    要求のデータ                応答のデータ
 *   0x01 GET_LOG_DATA           なし                        シリアル番号(2) メジャー(1) マイナー(1) EEPROM(1) Vpro(1) 記録間隔(2) 記録数(2)
 *   0x02 GET_CHANNEL_SETTINGS   なし                        チャンネルの種類(1) x 8
 *   0x03 GET_CHANNELS           記録番号(2)                 記録値(2) x 8
 *   0x11 SET_VPRO_TYPE          Vpro(1)                     なし
 *   0x12 SET_RECORD_INTERVAL    記録間隔(2)                 なし
 *   0x13 SET_RECORDED_COUNT     記録数(2)                   なし
 *   0x14 SET_CHANNEL_SETTINGS   チャンネルの種類(1) x 8     なし
 *   0x15 SET_CHANNELS           記録番号(2) 記録値(2) x 8   なし
 */
using System;
using System.IO;
using System.IO.Ports;

using LogMaster.Properties;

namespace LogMaster
{
    /// <summary>
    /// PortableLogger 本体 (PC 側)
    /// </summary>
    public class PortableLogger : IDisposable
    {
        /// <summary>
        /// Frame start byte and command codes of the protocol laid out in the header comment.
        /// </summary>
        private const byte STX = 0x02;
        private const byte GET_LOG_DATA = 0x01;
        private const byte GET_CHANNEL_SETTINGS = 0x02;
        private const byte GET_CHANNELS = 0x03;
        private const byte SET_VPRO_TYPE = 0x11;
        private const byte SET_RECORD_INTERVAL = 0x12;
        private const byte SET_RECORDED_COUNT = 0x13;
        private const byte SET_CHANNEL_SETTINGS = 0x14;
        private const byte SET_CHANNELS = 0x15;

        /// <summary>
        /// Opened by NewInstance and shared by every request; Request clears its input buffer
        /// before each send.
        /// </summary>
        private SelvirelSerialPort port = new SelvirelSerialPort();

        /// <summary>
        /// Private, so instances come only from NewInstance, with the port already open and
        /// answering.
        /// </summary>
        private PortableLogger()
        {
        }

        /// <summary>
        /// 設定のポートを開き、PortableLogger が応答することを確かめます。
        /// </summary>
        /// <exception cref="PortableLoggerNotFoundException">ポートが未設定、開けない、または応答がない場合</exception>
        public static PortableLogger NewInstance()
        {
            if (string.IsNullOrEmpty(Settings.Default.PortName))
            {
                throw new PortableLoggerNotFoundException();
            }
            PortableLogger portableLogger = new PortableLogger();
            try
            {
                portableLogger.port.PortName = Settings.Default.PortName;
                portableLogger.port.BaudRate = 57600;
                portableLogger.port.Parity = Parity.None;
                portableLogger.port.DataBits = 8;
                portableLogger.port.StopBits = StopBits.One;
                portableLogger.port.ReadTimeout = 1000;
                portableLogger.port.Open();
                // A GET_LOG_DATA round trip into a throwaway LogData serves as the presence check;
                // a timeout, a bad frame or a port error all land in the catch below.
                portableLogger.GetLogData(new LogData());
            }
            catch (Exception)
            {
                // The port is released before the failure is rethrown as
                // PortableLoggerNotFoundException, which drops the original exception.
                portableLogger.Dispose();
                throw new PortableLoggerNotFoundException();
            }
            return portableLogger;
        }

        public void GetLogData(LogData logData)
        {
            // The reply holds 10 bytes, decoded in the field order of the command table; each
            // 16-bit value is built from its high byte, then its low byte.
            byte[] data = Request(GET_LOG_DATA);
            logData.SerialNumber = SelvirelMath.Make16(data[0], data[1]);
            logData.MajorVersion = data[2];
            logData.MinorVersion = data[3];
            logData.EepromMode = (LogData.EepromType)data[4];
            logData.VproMode = (LogData.VproType)data[5];
            logData.RecordInterval = SelvirelMath.Make16(data[6], data[7]);
            logData.RecordedCount = SelvirelMath.Make16(data[8], data[9]);
        }

        public void GetChannelSettings(LogData logData)
        {
            byte[] data = Request(GET_CHANNEL_SETTINGS);
            // Reads one type byte per existing ChannelSettings entry, so logData.ChannelSettings
            // must already be allocated and no longer than the reply.
            for (int i = 0; i < logData.ChannelSettings.Length; i++)
            {
                logData.ChannelSettings[i].Type = (LogData.ChannelType)data[i];
            }
        }

        public void GetChannels(LogData logData, int record)
        {
            // The record number goes out as two bytes, high byte first; the reply carries 8 values
            // of 2 bytes each.
            byte[] data = Request(GET_CHANNELS, SelvirelMath.Make8(record, 1), SelvirelMath.Make8(record, 0));
            for (int i = 0; i < 8; i++)
            {
                // Channels must already have a row for record; ReadLogDataWorker allocates
                // RecordedCount rows of 8 before calling this.
                logData.Channels[record, i] = SelvirelMath.Make16(data[i * 2], data[i * 2 + 1]);
            }
        }

        public void SetVproType(LogData.VproType vproType)
        {
            Request(SET_VPRO_TYPE, (byte)vproType);
        }

        public void SetRecordInterval(int recordInterval)
        {
            Request(SET_RECORD_INTERVAL, SelvirelMath.Make8(recordInterval, 1), SelvirelMath.Make8(recordInterval, 0));
        }

        public void SetRecordedCount(int recordedCount)
        {
            Request(SET_RECORDED_COUNT, SelvirelMath.Make8(recordedCount, 1), SelvirelMath.Make8(recordedCount, 0));
        }

        public void SetChannelSettings(LogData logData)
        {
            byte[] data = new byte[8];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = (byte)logData.ChannelSettings[i].Type;
            }
            Request(SET_CHANNEL_SETTINGS, data);
        }

        public void SetChannels(LogData logData, int record)
        {
            // 18 bytes: the 2-byte record number, then 8 channel values of 2 bytes each, high
            // bytes first.
            byte[] data = new byte[18];
            data[0] = SelvirelMath.Make8(record, 1);
            data[1] = SelvirelMath.Make8(record, 0);
            for (int i = 0; i < 8; i++)
            {
                data[2 + i * 2] = SelvirelMath.Make8(logData.Channels[record, i], 1);
                data[3 + i * 2] = SelvirelMath.Make8(logData.Channels[record, i], 0);
            }
            Request(SET_CHANNELS, data);
        }

        public void Close()
        {
            this.port.Close();
        }

        public void Dispose()
        {
            this.port.Dispose();
        }

        /// <summary>
        /// 要求フレームを送り、応答フレームのデータを返します。
        /// </summary>
        private byte[] Request(byte command, params byte[] data)
        {
            // A frame wraps the data in STX, command, length and checksum, so 3 data bytes give a
            // 7-byte frame. The length byte keeps only the low 8 bits of data.Length.
            byte[] frame = new byte[data.Length + 4];
            frame[0] = STX;
            frame[1] = command;
            frame[2] = (byte)data.Length;
            data.CopyTo(frame, 3);
            // The checksum covers every byte before it.
            frame[frame.Length - 1] = SelvirelMath.Sum(frame, 0, frame.Length - 1);
            // Stale bytes from an earlier exchange are dropped so the next read starts at this
            // reply.
            this.port.DiscardInBuffer();
            this.port.WriteBytes(frame);

            // Each ReadBytes keeps reading until it has the full count, with every underlying read
            // bounded by ReadTimeout.
            byte[] header = this.port.ReadBytes(3);
            if (header[0] != STX)
            {
                throw new IOException("PortableLogger の応答が不正です。");
            }
            // Reads n data bytes plus the trailing checksum, where n is the length byte of the
            // header.
            byte[] reply = this.port.ReadBytes(header[2] + 1);
            // The header and the data arrive in separate buffers, so their two sums are added and
            // truncated to one byte before comparing with the received checksum.
            byte sum = (byte)(SelvirelMath.Sum(header, 0, header.Length) + SelvirelMath.Sum(reply, 0, header[2]));
            // A reply with another command, including the 0xFF rejection, counts as invalid just
            // like a checksum mismatch.
            if (header[1] != command || reply[header[2]] != sum)
            {
                throw new IOException("PortableLogger の応答が不正です。");
            }
            // Dropping the last element removes the checksum, leaving exactly n data bytes.
            Array.Resize(ref reply, header[2]);
            return reply;
        }
    }
}
