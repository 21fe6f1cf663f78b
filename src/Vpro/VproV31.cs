using System;

namespace LogMaster
{
    class VproV31 : Vpro
    {
        public VproV31() : base()
        {
            startCode = 60;
        }

        public override LoggerUnit.Parameter ReadParameter()
        {
            LoggerUnit.Parameter parameter = new LoggerUnit.Parameter();
            // Reads a 16-byte block, but only its first two bytes are combined into the version.
            byte[] addrBuf = Read(0x86F02u, 16);
            parameter.Version = SelvirelMath.Make16(addrBuf[0], addrBuf[1]);

            // Interval and count come from byte pairs 0–1 and 2–3 of this block; bytes 4–7 later
            // supply channel types.
            addrBuf = Read(0x85EB0u, 16);
            parameter.RecordInterval = SelvirelMath.Make16(addrBuf[0], addrBuf[1]);
            parameter.RecordedCount = SelvirelMath.Make16(addrBuf[2], addrBuf[3]);
            parameter.ChannelNumber = 8;
            parameter.ChannelType = new int[parameter.ChannelNumber];
            // Channels 0–3 are set to type 0 here, while channels 4–7 take their types from the
            // device.
            parameter.ChannelType[0] = 0;
            parameter.ChannelType[1] = 0;
            parameter.ChannelType[2] = 0;
            parameter.ChannelType[3] = 0;
            parameter.ChannelType[4] = addrBuf[4];
            parameter.ChannelType[5] = addrBuf[5];
            parameter.ChannelType[6] = addrBuf[6];
            parameter.ChannelType[7] = addrBuf[7];

            return parameter;
        }

        public override double[] ReadRecordData(int index)
        {
            // Each record is 16 bytes starting at 0x88000, so index 3 reads from 0x88030.
            byte[] addrBuf = Read((uint)(0x88000 + index * 16), 16);
            double[] recordBuf = new double[8];

            for (int i = 0; i < recordBuf.Length; i++)
            {
                // Pairs consecutive bytes into eight values; channel 2 uses bytes 4 and 5.
                recordBuf[i] = SelvirelMath.Make16(addrBuf[i * 2], addrBuf[i * 2 + 1]);
            }

            return recordBuf;
        }
    }
}
