/*
 * Holds a set of public GraphCursor fields and lets callers raise PropertyChanged with a property
 * name of their choice; assigning a field does not raise the event by itself.
 */
using System.ComponentModel;

namespace LogMaster
{
    public class GraphCursors
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public GraphCursor GraphCursorCurrent;
        public GraphCursor GraphCursor1;
        public GraphCursor GraphCursor2;
        public GraphCursor RecordPosition;
        public GraphCursor RecordInterval;

        public GraphCursor Graph2CursorCurrent;
        public GraphCursor Graph2Cursor1;
        public GraphCursor Graph2Cursor2;

        public GraphCursor Graph3CursorCurrent;
        public GraphCursor Graph3Cursor1;
        public GraphCursor Graph3Cursor2;

        public GraphCursor FormGraph;

        /// <summary>
        /// The event is only raised when a caller invokes this method with the name of the changed
        /// property.
        /// </summary>
        public void NotifyPropertyChanged(string info)
        {
            // With no subscribers the event is null, so raising it is skipped.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(info));
        }
    }
}
