/*
 * Static byte helpers that split integers into bytes, join bytes with the most significant first,
 * sum bytes and test an inclusive range.
 */
namespace LogMaster {
	abstract class SelvirelMath {
    /// <summary>
    /// Position 0 is the lowest byte, so Make8(0x12345678, 1) gives 0x56.
    /// </summary>
    public static byte Make8(uint data, int position) { return (byte)((data >> (position * 8)) & 0xFF); }
    public static byte Make8(int data, int position) { return Make8((uint)data, position); }

    public static ushort Make16(byte data1, byte data0) { return (ushort)((data1 << 8) | data0); }

    public static uint Make32(byte data3, byte data2, byte data1, byte data0) { return ((uint)data3 << 24) | ((uint)data2 << 16) | ((uint)data1 << 8) | data0; }

    public static byte Sum(byte[] data, int startIndex, int length)
    {
      // The sum wraps modulo 256, so adding 0xFF and 0x02 gives 0x01.
      byte sum = 0;
      while (length-- != 0) sum += data[startIndex++];
      return sum;
    }

    public static bool IsBetween(int value, int a, int b)
    {
      if (a <= value && value <= b) return true;
      return false;
    }
	}
};
