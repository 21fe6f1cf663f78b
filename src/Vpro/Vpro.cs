/*
 * Defines a parameter record for a logger unit and an abstract V-Pro client that reads device
 * memory over a serial port using fixed 24-byte frames. Subclasses set startCode and build
 * ReadParameter and ReadRecordData on top of Read. Open must be called before any read, and
 * Dispose releases the port if one was opened.
 */
using System;
using System.IO;
using System.IO.Ports;

namespace LogMaster
{
    /// <summary>
    /// ロガーユニット
    /// </summary>
    class LoggerUnit
    {
        /// <summary>
        /// ロガーユニットのパラメーター
        /// </summary>
        public class Parameter
        {
            public int Version;
            public int RecordInterval;
            public int RecordedCount;
            public int ChannelNumber;
            public int[] ChannelType;
        }
    }

    /// <summary>
    /// V-Pro との通信 (57600bps, 8N1, 24 バイトのフレーム)
    ///   [0] 開始コード  [1] 0  [2] シーケンス番号  [3..6] アドレス (上位バイトが先)  [7] 長さ  [8..23] データ
    /// 応答は同じヘッダー [0..7] とデータ [8..] のフレームです。
    /// </summary>
    abstract class Vpro : IDisposable
    {
        /// <summary>
        /// Frame start byte, set by each subclass before reading.
        /// </summary>
        protected int startCode;

        private SelvirelSerialPort port;
        /// <summary>
        /// Incremented on each request and wraps from 255 to 0; the reply header echoes it back.
        /// </summary>
        private byte sequence;

        protected Vpro()
        {
        }

        /// <summary>
        /// V-Pro が接続されたポートを開きます。
        /// </summary>
        public void Open(string portName)
        {
            this.port = new SelvirelSerialPort();
            this.port.PortName = portName;
            this.port.BaudRate = 57600;
            this.port.Parity = Parity.None;
            this.port.DataBits = 8;
            this.port.StopBits = StopBits.One;
            this.port.ReadTimeout = 1000;
            this.port.Open();
        }

        public abstract LoggerUnit.Parameter ReadParameter();

        public abstract double[] ReadRecordData(int index);

        /// <summary>
        /// 指定したアドレスから length バイトを読み取ります。
        /// </summary>
        protected byte[] Read(uint address, int length)
        {
            // Bytes 8 to 23 of the request stay zero, and the address goes out high byte first.
            byte[] frame = new byte[24];
            frame[0] = (byte)this.startCode;
            frame[1] = 0;
            frame[2] = this.sequence++;
            frame[3] = SelvirelMath.Make8(address, 3);
            frame[4] = SelvirelMath.Make8(address, 2);
            frame[5] = SelvirelMath.Make8(address, 1);
            frame[6] = SelvirelMath.Make8(address, 0);
            frame[7] = (byte)length;
            this.port.WriteBytes(frame);

            byte[] reply = this.port.ReadBytes(24);
            // The reply must echo all 8 header bytes, so a reply carrying another sequence number,
            // address or length is rejected.
            for (int i = 0; i < 8; i++)
            {
                if (reply[i] != frame[i])
                {
                    throw new IOException("V-Pro の応答が不正です。");
                }
            }
            byte[] data = new byte[length];
            // Only bytes 8 to 23 hold data, so a length above 16 makes this copy throw
            // ArgumentException.
            Array.Copy(reply, 8, data, 0, length);
            return data;
        }

        public void Dispose()
        {
            if (this.port != null)
            {
                this.port.Dispose();
            }
        }
    }
}
