/*
 * Holds one PortableLogger log: header values, eight channel settings and a table of raw 16-bit
 * values indexed by record and then channel. GetDisplayValue scales a raw value by its channel's
 * type, and GetDisplayValueStringFormat picks the matching number format; GetDisplayValueString
 * joins the two. SetG_Setting stores a zero that GetDisplayValue then subtracts on G channels.
 * FileBinder limits what a serialized log file may resolve to, and Clone copies both arrays so
 * that a copy can change without touching its source.
 */
using System;
using System.Runtime.Serialization;

namespace LogMaster
{
    /// <summary>
    /// ログデーター (PortableLogger が記録した 1 回分のログ)
    /// </summary>
    [Serializable]
    public class LogData : ICloneable
    {
        /// <summary>EEPROM の種類 (Standard / Personal)</summary>
        public enum EepromType
        {
            /// <summary>
            /// Members take their numbers from declaration order (AT24C1024 = 0, AT24C1024X2 = 1),
            /// and a binary-serialized log stores that number, so reordering members changes how
            /// existing files read.
            /// </summary>
            AT24C1024,
            AT24C1024X2
        }

        /// <summary>Vpro の種類</summary>
        public enum VproType
        {
            VPRO_V30,
            VPRO_V31,
            VPRO_V32
        }

        /// <summary>チャンネルの種類</summary>
        public enum ChannelType
        {
            /// <summary>
            /// A member's position is its index into displayNames, so both lists must keep the same
            /// order and length: ROTATION 0 gives 回転数, and WATER_TEMP 8 gives 水温.
            /// </summary>
            ROTATION,
            BOOST,
            FUEL,
            IGNITION,
            THROTTLE,
            CAR_SPEED,
            AF,
            AF2,
            WATER_TEMP,
            AIR_TEMP,
            EX_TEMP,
            FUEL_PRESS,
            AIR_FLOW,
            VOLT,
            KNOCK,
            OIL_TEMP,
            OIL_PRESS,
            SWITCH,
            GRAVITY_X,
            GRAVITY_Y,
            GRAVITY_Z
        }

        /// <summary>チャンネル設定</summary>
        [Serializable]
        public struct ChannelSetting
        {
            /// <summary>チャンネルの種類</summary>
            public ChannelType Type;
            /// <summary>初期G設定で決めた 0G の値 [G]</summary>
            public double GravityZero;
        }

        /// <summary>
        /// ログファイルの読み込みで LogData とその中の型だけを許すバインダー
        /// </summary>
        internal sealed class FileBinder : SerializationBinder
        {
            /// <summary>
            /// assemblyName is ignored and the type is looked up by name in LogData's assembly
            /// only; LogData and the types declared directly inside it pass, and anything else
            /// throws SerializationException.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = typeof(LogData).Assembly.GetType(typeName);
                // When GetType returns null, the first test is already true, so the null check
                // runs before DeclaringType is read and an unknown name ends in the exception, not
                // a NullReferenceException.
                if (type != typeof(LogData) && (type == null || type.DeclaringType != typeof(LogData)))
                {
                    throw new SerializationException(typeName);
                }
                return type;
            }
        }

        /// <summary>チャンネルの表示名 (ChannelType の順)</summary>
        private static readonly string[] displayNames = {
            "回転数", "ブースト", "燃料", "点火", "スロットル", "車速", "A/F", "A/F2", "水温", "吸気温", "排気温",
            "燃圧", "エアフロ", "電源電圧", "ノックレベル", "油温", "油圧", "スイッチ入力", "加速Ｇ_Ｘ", "横Ｇ_Ｙ", "縦Ｇ_Ｚ"
        };

        /// <summary>シリアル番号</summary>
        public int SerialNumber;
        /// <summary>メジャーバージョン</summary>
        public int MajorVersion;
        /// <summary>マイナーバージョン</summary>
        public int MinorVersion;
        /// <summary>EEPROM の種類</summary>
        public EepromType EepromMode;
        /// <summary>Vpro の種類</summary>
        public VproType VproMode;
        /// <summary>記録間隔 [msec.]</summary>
        public int RecordInterval;
        /// <summary>記録数</summary>
        public int RecordedCount;
        /// <summary>チャンネル設定 (8 チャンネル)</summary>
        public ChannelSetting[] ChannelSettings = new ChannelSetting[8];
        /// <summary>記録値 [記録, チャンネル]</summary>
        public ushort[,] Channels = new ushort[0, 8];

        /// <summary>
        /// 表示値 (物理値) を取得します。
        /// </summary>
        public double GetDisplayValue(int record, int channel)
        {
            // record and channel index the arrays directly, so an out-of-range value throws
            // IndexOutOfRangeException; ROTATION, CAR_SPEED, EX_TEMP, KNOCK and SWITCH have no
            // case and return the raw value.
            ushort raw = this.Channels[record, channel];
            switch (this.ChannelSettings[channel].Type)
            {
                case ChannelType.BOOST:
                    // Raw 1100 gives 1100 × 0.001 − 1.0 = 0.1, which the format shows as 0.10.
                    return raw * 0.001 - 1.0;
                case ChannelType.FUEL:
                case ChannelType.AIR_FLOW:
                    return raw * 0.1;
                case ChannelType.IGNITION:
                    return raw - 25;
                case ChannelType.THROTTLE:
                    // Only VPRO_V32 logs scale throttle by 0.1: raw 1024 gives 102.4 there, but
                    // 1024 for V30 or V31.
                    return this.VproMode == VproType.VPRO_V32 ? raw * 0.1 : raw;
                case ChannelType.AF:
                case ChannelType.AF2:
                case ChannelType.FUEL_PRESS:
                case ChannelType.OIL_PRESS:
                case ChannelType.VOLT:
                    return raw * 0.01;
                case ChannelType.WATER_TEMP:
                case ChannelType.AIR_TEMP:
                case ChannelType.OIL_TEMP:
                    return raw - 40;
                case ChannelType.GRAVITY_X:
                case ChannelType.GRAVITY_Y:
                case ChannelType.GRAVITY_Z:
                    // Maps the 16-bit range onto −2.5 up to just under 2.5 before subtracting the
                    // stored zero: raw 32768 gives 0.0, and raw 39322 gives 39322 × 5 / 65536 −
                    // 2.5 = 0.5.
                    return raw * 5.0 / 65536 - 2.5 - this.ChannelSettings[channel].GravityZero;
                default:
                    return raw;
            }
        }

        /// <summary>
        /// 表示値の書式を取得します。
        /// </summary>
        public string GetDisplayValueStringFormat(int channel)
        {
            // Decimals follow the scales in GetDisplayValue, but THROTTLE always gets one, so a
            // V30 throttle of 50 shows as 50.0.
            switch (this.ChannelSettings[channel].Type)
            {
                case ChannelType.FUEL:
                case ChannelType.THROTTLE:
                case ChannelType.AIR_FLOW:
                    return "0.0";
                case ChannelType.BOOST:
                case ChannelType.AF:
                case ChannelType.AF2:
                case ChannelType.FUEL_PRESS:
                case ChannelType.OIL_PRESS:
                case ChannelType.VOLT:
                case ChannelType.GRAVITY_X:
                case ChannelType.GRAVITY_Y:
                case ChannelType.GRAVITY_Z:
                    return "0.00";
                default:
                    return "0";
            }
        }

        /// <summary>
        /// 表示値を書式に従った文字列で取得します。
        /// </summary>
        public string GetDisplayValueString(int record, int channel)
        {
            return this.GetDisplayValue(record, channel).ToString(this.GetDisplayValueStringFormat(channel));
        }

        /// <summary>
        /// チャンネルの表示名を取得します。
        /// </summary>
        public string GetDisplayName(int channel)
        {
            // Indexes displayNames by the type's enum number, so a type value outside 0 to 20
            // throws.
            return displayNames[(int)this.ChannelSettings[channel].Type];
        }

        /// <summary>
        /// 初期G設定: 指定した記録の値をそのチャンネルの 0G にします。
        /// </summary>
        /// <returns>設定した 0G の値</returns>
        public string SetG_Setting(int record, int channel)
        {
            if (channel == -1)
            {
                return "";
            }
            // The zero is cleared first so that GetDisplayValue returns the uncorrected reading;
            // otherwise the old zero would be subtracted and the new one would be relative to it.
            // For example, a reading of 0.5 becomes the zero, and that record then shows 0.00.
            // Non-G channels store the value, but GetDisplayValue does not use it.
            this.ChannelSettings[channel].GravityZero = 0;
            this.ChannelSettings[channel].GravityZero = this.GetDisplayValue(record, channel);
            return this.ChannelSettings[channel].GravityZero.ToString(this.GetDisplayValueStringFormat(channel));
        }

        /// <summary>
        /// 複製を作成します。
        /// </summary>
        public object Clone()
        {
            // MemberwiseClone shares both arrays with the source, so each is replaced by its own
            // copy; their elements are value types, so Array.Clone leaves nothing shared.
            LogData logData = (LogData)this.MemberwiseClone();
            logData.ChannelSettings = (ChannelSetting[])this.ChannelSettings.Clone();
            logData.Channels = (ushort[,])this.Channels.Clone();
            return logData;
        }
    }
}
