/*
 * Velocity on each axis from tracker samples; NaN when not measurable.
 */
namespace Infragistics.Controls
{
    internal class TouchVelocityReading
    {
        public double X { get; set; }
        public double Y { get; set; }
    }
}
