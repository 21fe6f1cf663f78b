/*
 * Serial port that adds whole-buffer reads and writes over byte arrays, used by the PortableLogger
 * and V-Pro clients.
 */
using System;
using System.IO.Ports;

namespace LogMaster
{
  /// <summary>
  /// バイト列で読み書きするシリアルポート
  /// </summary>
  class SelvirelSerialPort : SerialPort
  {
    /// <summary>
    /// 指定したバイト数を受信するまで待ちます。ReadTimeout の間に届かない場合は TimeoutException を投げます。
    /// </summary>
    public byte[] ReadBytes(int count)
    {
      byte[] buffer = new byte[count];
      int offset = 0;
      while (offset < count)
      {
        // Read may return fewer bytes than asked, so the loop continues from the new offset; a gap
        // longer than ReadTimeout throws TimeoutException from Read.
        offset += this.Read(buffer, offset, count - offset);
      }
      return buffer;
    }

    /// <summary>
    /// バイト列を送信します。
    /// </summary>
    public void WriteBytes(byte[] data)
    {
      this.Write(data, 0, data.Length);
    }
  }
}
