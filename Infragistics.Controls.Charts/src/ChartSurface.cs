using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics.Controls.Charts.Primitives;
using Infragistics.Controls.Charts.Util;
#if CHARTS_WRITE_LOG
#endif
#if !WPF45
using Infragistics.Scripting.Primitives;
#endif
using System.Runtime.CompilerServices;
#if !SILVERLIGHT
using System.Windows.Input.StylusPlugIns;
#endif

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Used internally as a way to keep track of various things to render or remove.
    /// </summary>
    [JSDontObfuscate]
    [XamWidget]
    [UwpWidget]
    [HybridJavaWidget]
    [WFWidget]
    [WfWidgetDescription(true)]
    public class HighlightingInfo
    {
        /// <summary>
        /// Instantiates an instance of <see cref="HighlightingInfo"/>.
        /// </summary>
        public HighlightingInfo()
        {
            State = HighlightingState.Out;
            Progress = 0;
            IsMarker = false;
        }

        /// <summary>
        /// Gets or sets the start index of any scatter points to be highlighted.
        /// </summary>
        public int StartIndex { get; set; }

        /// <summary>
        /// Gets or sets the end index of any scatter points to be highlighted.
        /// </summary>
        public int EndIndex { get; set; }

        /// <summary>
        /// Gets or sets the highlighting state.
        /// </summary>
        public HighlightingState State { get; set; }

        /// <summary>
        /// Gets or sets the highlighting progress.
        /// </summary>
        public double Progress { get; set; }

        /// <summary>
        /// Gets or sets whether the highlighting is for markers or for their owning series.
        /// </summary>
        public bool IsMarker { get; set; }

        /// <summary>
        /// Gets the highlighted <see cref="Series"/>.
        /// </summary>
        [JAVASuppressWidgetMember]
        public Series Series { get; internal set; }
    }

    /// <summary>
    /// Just a normal point of interest (used by tooltips and annotation layers).
    /// </summary>
    public class SeriesPointOfInterest
    {
        /// <summary>
        /// Gets or sets the X value for this <see cref="SeriesPointOfInterest"/> instance.
        /// </summary>
        public object XValue { get; set; }

        /// <summary>
        /// Gets or sets the Y value for this <see cref="SeriesPointOfInterest"/> instance.
        /// </summary>
        public object YValue { get; set; }

        /// <summary>
        /// Gets or sets the <see cref="DataContext"/> instance for this <see cref="SeriesPointOfInterest"/> instance.
        /// </summary>
        public DataContext DataContext { get; set; }

        /// <summary>
        /// Gets or sets the label for this <see cref="SeriesPointOfInterest"/> instance.
        /// </summary>
        public string Label { get; set; }

    }

    /// <summary>
    /// Extensions for frames.
    /// </summary>
    public abstract class FrameExtended
    {
        private static Brush InterpolateBrushes(double p, Brush minBrush, Brush maxBrush, InterpolationMode interpolationMode)
        {
            var result = BrushUtil.GetInterpolation(minBrush, p, maxBrush, interpolationMode);
            return result;
        }

        /// <summary>
        /// Interpolates lists.
        /// </summary>
        protected static internal void Interpolate(List<Brush> ret, float p, List<Brush> min, List<Brush> max, InterpolationMode interpolationMode)
        {
            int brushCountMin = min.Count;
            int brushCountMax = max.Count;
            int brushCount = Math.Max(brushCountMin, brushCountMax);

            var c = new SolidColorBrush(Colors.Transparent);

            if (ret.Count < brushCount)
            {
                var brushes = new Brush[brushCount - ret.Count];
                for (int i = 0; i < brushCount - ret.Count; i++)
                {
                    brushes[i] = new SolidColorBrush();
                }
                ret.InsertRange(ret.Count, brushes);
            }
            if (ret.Count > brushCount)
            {
                ret.RemoveRange(brushCount, ret.Count - brushCount);
            }
            for (int brushIndex = 0; brushIndex < Math.Min(brushCountMin, brushCountMax); brushIndex++)
            {
                ret[brushIndex] = FrameExtended.InterpolateBrushes(p, min[brushIndex], max[brushIndex], interpolationMode);
            }
            if (brushCountMin < brushCountMax)
            {
                Brush emptyFill = brushCountMin > 0 ? min[brushCountMin - 1] : c;
                for (int brushIndex2 = brushCountMin; brushIndex2 < brushCountMax; brushIndex2++)
                {
                    ret[brushIndex2] = FrameExtended.InterpolateBrushes(p, emptyFill, max[brushIndex2], interpolationMode);
                }
            }
            if (brushCountMin > brushCountMax)
            {
                Brush emptyFill2 = brushCountMax > 0 ? max[brushCountMax - 1] : c;
                for (int brushIndex3 = brushCountMax; brushIndex3 < brushCountMin; brushIndex3++)
                {
                    ret[brushIndex3] = FrameExtended.InterpolateBrushes(p, min[brushIndex3], emptyFill2, interpolationMode);
                }
            }
        }
    }

    /// <summary>
    /// Event arguments for raise render request.
    /// </summary>
    [XamWidget]
    [UwpWidget]
    [HybridJavaWidget]
    [WFWidget]
    [WfWidgetDescription(true)]
    public class RenderRequestedEventArgs : EventArgs
    {
        /// <summary>
        /// Whether the animation should be played for the current render.
        /// </summary>
        public bool Animate { get; set; }
    }

    /// <summary>
    /// Custom render surface structure to cache certain elements in.
    /// </summary>
    public class RenderSurface
    {   
        /// <summary>
        /// Gets or sets the <see cref="Canvas"/> for this <see cref="RenderSurface"/> structure.
        /// </summary>
        public Canvas Surface { get; set; }

        /// <summary>
        /// Gets or sets the dictionary of known child elements for the <see cref="Surface"/> of this <see cref="RenderSurface"/> structure.
        /// </summary>
        public Dictionary<object, object> Contained { get; set; }

        /// <summary>
        /// Instantiates an instance of <see cref="RenderSurface"/>.
        /// </summary>
        public RenderSurface()
        {
            Contained = new Dictionary<object, object>();
        }
    }
}
