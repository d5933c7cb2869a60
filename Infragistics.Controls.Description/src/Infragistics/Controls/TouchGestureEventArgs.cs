/*
 * Carries one gesture snapshot from the recognizer: per-call scale and translation deltas, the
 * centroid of the touch points, and velocity from a fling or the tracker.
 */
namespace Infragistics.Controls
{
    internal class TouchGestureEventArgs
    {
        public double ScaleDeltaX { get; set; }
        public double ScaleDeltaY { get; set; }
        public double IsoScaleDelta { get; set; }
        public double TranslationDeltaX { get; set; }
        public double TranslationDeltaY { get; set; }

        public double CentroidX { get; set; }
        public double CentroidY { get; set; }

        public double VelocityX { get; set; }
        public double VelocityY { get; set; }
    }
}
