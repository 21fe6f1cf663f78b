/*
 * Checks LogData without any window: the display values and text for each channel type, throttle
 * scaling by Vpro mode, display names, the initial G offset, and that Clone copies deeply. It also
 * checks that GraphSetting serializes while a form handles its PropertyChanged event.
 */
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace LogMaster.Tests
{
    public class LogDataTests
    {
        /// <summary>
        /// Builds a one-record log whose channel 0 has the given type, raw value and Vpro mode, so
        /// each check reads record 0, channel 0.
        /// </summary>
        static LogData OneRecord(LogData.ChannelType type, ushort raw, LogData.VproType vpro = LogData.VproType.VPRO_V32)
        {
            LogData logData = Logs.Make(1);
            logData.VproMode = vpro;
            logData.ChannelSettings[0].Type = type;
            logData.Channels[0, 0] = raw;
            return logData;
        }

        /// <summary>
        /// Each row pairs a raw reading with the exact text expected, so the scaling and the number
        /// of decimal places are both checked for each type.
        /// </summary>
        [Theory]
        [InlineData(LogData.ChannelType.ROTATION, 12345, "12345")]
        [InlineData(LogData.ChannelType.BOOST, 2250, "1.25")]
        [InlineData(LogData.ChannelType.FUEL, 455, "45.5")]
        [InlineData(LogData.ChannelType.IGNITION, 40, "15")]
        [InlineData(LogData.ChannelType.CAR_SPEED, 120, "120")]
        [InlineData(LogData.ChannelType.AF, 1470, "14.70")]
        [InlineData(LogData.ChannelType.WATER_TEMP, 125, "85")]
        [InlineData(LogData.ChannelType.AIR_FLOW, 123, "12.3")]
        [InlineData(LogData.ChannelType.GRAVITY_X, 45875, "1.00")]
        public void DisplayValueConvertsRawValueByChannelType(LogData.ChannelType type, int raw, string expected)
        {
            Assert.Equal(expected, OneRecord(type, (ushort)raw).GetDisplayValueString(0, 0));
        }

        [Fact]
        public void ThrottleOfVpro32IsTenthsAndOfOlderVproWholePercent()
        {
            Assert.Equal(45.6, OneRecord(LogData.ChannelType.THROTTLE, 456).GetDisplayValue(0, 0), 6);
            Assert.Equal(45.0, OneRecord(LogData.ChannelType.THROTTLE, 45, LogData.VproType.VPRO_V31).GetDisplayValue(0, 0), 6);
        }

        [Fact]
        public void DisplayNameFollowsTheChannelType()
        {
            LogData logData = OneRecord(LogData.ChannelType.GRAVITY_Z, 0);
            Assert.Equal("縦Ｇ_Ｚ", logData.GetDisplayName(0));
            // OneRecord does not touch channel 1, so its name comes from the type Logs.Make gives
            // it.
            Assert.Equal("ブースト", logData.GetDisplayName(1));
        }

        [Fact]
        public void InitialGSettingMakesThatRecordZeroAndIgnoresAMissingSensor()
        {
            LogData logData = Logs.Make(10);
            double before = logData.GetDisplayValue(9, 6);

            // Both calls return "0.04", even though the record reads 0 after the first call. The
            // test therefore expects the offset to be taken afresh rather than added to the
            // earlier one. Later records shift by the stored GravityZero.
            Assert.Equal("0.04", logData.SetG_Setting(5, 6));
            Assert.Equal(0.0, logData.GetDisplayValue(5, 6), 9);
            Assert.Equal(before - logData.ChannelSettings[6].GravityZero, logData.GetDisplayValue(9, 6), 9);
            Assert.Equal("0.04", logData.SetG_Setting(5, 6));

            LogData copy = (LogData)logData.Clone();
            // Channel -1 stands for a missing sensor. The call must leave the records and every
            // channel setting as they were in the clone taken just before.
            logData.SetG_Setting(5, -1);
            Logs.AssertEqual(copy, logData);
            Assert.Equal(copy.ChannelSettings, logData.ChannelSettings);
        }

        [Fact]
        public void CloneIsIndependentOfTheOriginal()
        {
            LogData original = Logs.Make(3);
            LogData clone = (LogData)original.Clone();
            // Changing a record, a channel type and a G offset on the clone must leave the
            // original's 1011, BOOST and 0.0 as Logs.Make built them.
            clone.Channels[1, 1] = 9;
            clone.ChannelSettings[1].Type = LogData.ChannelType.VOLT;
            clone.SetG_Setting(2, 7);

            Assert.Equal(1011, original.Channels[1, 1]);
            Assert.Equal(LogData.ChannelType.BOOST, original.ChannelSettings[1].Type);
            Assert.Equal(0.0, original.ChannelSettings[7].GravityZero);
        }

        [Fact]
        public void GraphSettingSerializesWhileAFormListens()
        {
            Ui.Run(() =>
            {
                GraphSetting graphSetting = new GraphSetting();
                graphSetting.LineSettings = new GraphSetting.LineSetting[8];
                graphSetting.LineSettings[3].Maximum = 60;
                using (FormGraphSetting form = new FormGraphSetting())
                {
                    // The handler is attached before serializing, so BinaryFormatter must copy the
                    // setting while a form, whose type is not marked serializable, is listening.
                    graphSetting.PropertyChanged += (s, e) => form.Text = "changed";
                    using (MemoryStream stream = new MemoryStream())
                    {
                        new BinaryFormatter().Serialize(stream, graphSetting);
                        stream.Position = 0;
                        GraphSetting copy = (GraphSetting)new BinaryFormatter().Deserialize(stream);
                        Assert.Equal(60, copy.LineSettings[3].Maximum);
                        // The copy must notify without error, and the original must still reach
                        // the form afterwards.
                        copy.NotifyPropertyChanged(null);
                    }
                    graphSetting.NotifyPropertyChanged(null);
                    Assert.Equal("changed", form.Text);
                }
            });
        }
    }
}
