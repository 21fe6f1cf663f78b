/*
 * Plain value type bundling a graph cursor's position, interval, colour and open flag.
 */
using System.Drawing;
using System.Windows.Forms;

namespace LogMaster
{
    public struct GraphCursor
    {
        public int Position;
        public int Interval;
        public System.Drawing.Color Color;
        public bool Open;
    }
}
