/*
 * Background job that reads a whole log from a PortableLogger: first the header and channel types,
 * then each record in turn. LogData is assigned only after the last record, so a cancelled run
 * leaves it unset.
 */
using System;

namespace LogMaster
{
    class ReadLogDataWorker : SelvirelBackgroundWorker
    {
        public enum ReportType
        {
            CHANGE_PROGRESS
        }

        public PortableLogger PortableLogger;

        public LogData LogData;

        protected override bool DoWork()
        {
            LogData logData = new LogData();
            this.PortableLogger.GetLogData(logData);
            this.PortableLogger.GetChannelSettings(logData);
            logData.Channels = new ushort[logData.RecordedCount, 8];
            ReportChangeProgress(5);
            if (CancellationPending) { return false; }

            for (int i = 0; i < logData.RecordedCount; i++)
            {
                this.PortableLogger.GetChannels(logData, i);
                // Progress is 5 after the header, then scaled over the records on every 100th one;
                // with 1000 records, i = 500 reports 52.5. Zero records skip the loop, so no
                // division by zero occurs.
                if (i % 100 == 0) { ReportChangeProgress(5 + (95.0 * i / logData.RecordedCount)); }
                if (CancellationPending) { return false; }
            }

            this.LogData = logData;
            ReportChangeProgress(100);
            return true;
        }

        private void ReportChangeProgress(double percent)
        {
            ReportProgress((int)ReportType.CHANGE_PROGRESS, new object[] { percent });
        }
    }
}
