/*
 * Writes a LogData into a PortableLogger in the background and reports percent progress. The
 * device is read first, and the write is refused when its EEPROM mode is AT24C1024. After that the
 * recorded count is cleared, each record's channels are written, and the settings and true count
 * follow.
 */
using System;

namespace LogMaster
{
    class WriteLogDataWorker : SelvirelBackgroundWorker
    {
        public enum ReportType
        {
            CHANGE_PROGRESS
        }

        public PortableLogger PortableLogger;

        public LogData LogData;

        protected override bool DoWork()
        {
            LogData logTemp = new LogData();
            this.PortableLogger.GetLogData(logTemp);
            if (logTemp.EepromMode == LogData.EepromType.AT24C1024)
            {
                throw new InvalidOperationException(Messages.E0005_0);
            }

            // The real count is written only at the end, so cancelling midway leaves the device
            // count at zero.
            this.PortableLogger.SetRecordedCount(0);
            ReportChangeProgress(5);
            if (CancellationPending) { return false; }

            for (int i = 0; i < this.LogData.RecordedCount; i++)
            {
                this.PortableLogger.SetChannels(this.LogData, i);
                // Records span 5 to 95 percent: with 10 records, i = 5 reports 5 + 90*5/10 = 50.
                ReportChangeProgress(5 + (90.0 * i / this.LogData.RecordedCount));
                if (CancellationPending) { return false; }
            }

            this.PortableLogger.SetVproType(this.LogData.VproMode);
            this.PortableLogger.SetRecordInterval(this.LogData.RecordInterval);
            this.PortableLogger.SetRecordedCount(this.LogData.RecordedCount);
            this.PortableLogger.SetChannelSettings(this.LogData);
            ReportChangeProgress(100);
            return true;
        }

        private void ReportChangeProgress(double percent)
        {
            ReportProgress((int)ReportType.CHANGE_PROGRESS, new object[] { percent });
        }
    }
}
