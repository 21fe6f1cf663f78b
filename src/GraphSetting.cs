/*
 * Holds the serializable chart settings: per-channel, per-type default and comparison line
 * settings, draw order, background colour and file name. Changes are announced through a change
 * event that callers raise by hand.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace LogMaster
{
    /// <summary>
    /// グラフ設定 (線の色とスケール)
    /// </summary>
    [Serializable]
    public class GraphSetting
    {
        /// <summary>線の設定</summary>
        [Serializable]
        public struct LineSetting
        {
            public bool Visible;
            public bool Highlight;
            public Color Color;
            public double Maximum;
            public double Minimum;
        }

        /// <summary>
        /// The field attribute keeps the event's backing delegate, and with it every subscriber,
        /// out of binary serialization, so deserialized instances start with no subscribers.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>チャンネル毎の線の設定 (8 チャンネル)</summary>
        public LineSetting[] LineSettings;
        /// <summary>チャンネルの種類毎の最大最小の既定値 (21 種類)</summary>
        public LineSetting[] DefoltLineSettings;
        /// <summary>比較線の設定 (3 本)</summary>
        public LineSetting[] CompariLineSettings;
        /// <summary>描画するチャンネルの順序</summary>
        public int[] PaintChannels;
        /// <summary>背景色</summary>
        public Color BackColor;
        /// <summary>ファイル名</summary>
        public string FileName;

        /// <summary>
        /// Assigning a field raises nothing, so code that changes a field calls this with the
        /// member name to notify listeners.
        /// </summary>
        public void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(info));
        }
    }
}
