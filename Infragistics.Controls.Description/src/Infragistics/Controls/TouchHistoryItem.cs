/*
 * One timestamped position sample, kept in the velocity tracker's ring of recent touches.
 */
namespace Infragistics.Controls
{
    internal class TouchHistoryItem
    {
        public double X
        {
            get;
            set;
        }

        public double Y
        {
            get;
            set;
        }

        public long Time
        {
            get;
            set;
        }


    }
}
