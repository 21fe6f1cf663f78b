/*
 * Holds window placement, size, visibility and check-box states for the main frame and its child
 * forms as plain public fields, so the whole set can be stored and restored by serialization. A
 * single shared instance is exposed through Default. Callers read and write its fields directly,
 * with no validation or change notification.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LogMaster
{
    [Serializable]
    public class DisplaySetting
    {
        /// <summary>
        /// Static, so it belongs to the type rather than to any serialized object. It starts with
        /// every field at its default value (Point.Empty, Size.Empty, false, 0) until callers fill
        /// it in.
        /// </summary>
        [NonSerialized]
        public static DisplaySetting Default = new DisplaySetting();

        public Point FormFrame_Location;
        public Size FormFrame_Size;
        public bool FormFrame_WindowStateMaximized;

        public bool FormLogDataParameter_Visible;
        public bool FormLogDataDump_Visible;

        public bool FormLogDataGraph_Visible;
        public bool FormLogDataGraph_MinMax_Checkd;
        public bool FormLogDataGraph_CursorY_Checkd;

        public bool FormLogDataGraph2_Visible;
        public bool FormLogDataGraph2_MinMax_Checkd;
        public bool FormLogDataGraph2_CursorY_Checkd;
        public bool FormLogDataGraph2_Syncro_Checkd;

        public bool FormLogDataGraph3_Visible;
        public bool FormLogDataGraph3_MinMax_Checkd;
        public bool FormLogDataGraph3_CursorY_Checkd;
        public bool FormLogDataGraph3_Syncro_Checkd;

        public bool FormGraphSetting_Visible;

        public bool FormMeter_Visible;

        public Point FormLogDataParameter_Location;
        public Point FormLogDataDump_Location;
        public Size FormLogDataDump_Size;

        public Point FormLogDataGraph_Location;
        public Size FormLogDataGraph_Size;
        public int FormLogDataGraph_pnlLeft_Width;
        public int FormLogDataGraph_View_Time;
        public bool FormLogDataGraph_Changed;

        public Point FormLogDataGraph2_Location;
        public Size FormLogDataGraph2_Size;
        public int FormLogDataGraph2_pnlLeft_Width;

        public Point FormLogDataGraph3_Location;
        public Size FormLogDataGraph3_Size;
        public int FormLogDataGraph3_pnlLeft_Width;

        public Point FormGraphSetting_Location;

        public Point FormMeter_Location;

    }
}
