/*
 * Defines a hash key that pairs a data item with its series, and the animation frame that holds
 * per-callout data for a callout layer. CalloutLayerFrame keeps parallel lists in which index i
 * describes the same callout in every list: its content objects, brushes, paddings, stroke
 * thickness, target point and label point. Interpolate blends two frames into this one for a
 * transition step. It sends the numeric lists to Frame.Interpolate and the brush lists to
 * FrameExtended.Interpolate with InterpolationMode.None. The object lists go through
 * InterpolateContents, which never blends and instead picks whole entries from the start or the
 * end frame.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using System.Windows;
using System.ComponentModel;
using Infragistics.Collections;
using Infragistics.Shared;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Identifies one callout by the pair of its data item and its owning series, so the same item
    /// shown in two series yields two distinct keys.
    /// </summary>
    internal class CalloutKey
    {
        public CalloutKey(object item, Series series)
        {
            this.Item = item;
            this.Series = series;
        }
        public object Item { get; set; }
        public Series Series { get; set; }
        /// <summary>
        /// XOR of the two hashes; both Item and Series must be non-null before the key is hashed,
        /// because each one's GetHashCode is called directly.
        /// </summary>
        public override int GetHashCode()
        {
            return this.Item.GetHashCode() ^ this.Series.GetHashCode();
        }
        /// <summary>
        /// Any argument that is not a CalloutKey falls back to base reference equality. Otherwise
        /// Item is compared with == on object, which is reference identity, so two boxed copies of
        /// the number 5 are different keys even though their hashes match.
        /// </summary>
        public override bool Equals(object other)
        {
            var c = other as CalloutKey;
            if (c == null)
            {
                return base.Equals(other);
            }
            return this.Item == c.Item && this.Series == c.Series;
        }
    }

#region Callout Layer Data

    /// <summary>
    /// Holds callout state for one animation frame; every list must stay the same length and in the
    /// same callout order for the per-index interpolation to pair matching callouts.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class CalloutLayerFrame : Frame
    {
        /// <summary>
        /// Every list starts empty rather than null, so Interpolate and InterpolateContents can
        /// read Count and index them on a fresh frame.
        /// </summary>
        public CalloutLayerFrame()
        {
            this.Contents = new System.Collections.Generic.List<object>();
            this.Callouts = new System.Collections.Generic.List<object>();
            this.Contexts = new System.Collections.Generic.List<object>();
            this.CalloutTextColors = new System.Collections.Generic.List<System.Windows.Media.Brush>();
            this.CalloutOutlines = new System.Collections.Generic.List<System.Windows.Media.Brush>();
            this.CalloutLeaderBrushes = new System.Collections.Generic.List<System.Windows.Media.Brush>();
            this.CalloutBackgrounds = new System.Collections.Generic.List<System.Windows.Media.Brush>();
            this.CalloutStrokeThicknesses = new System.Collections.Generic.List<double>();
            this.CalloutPaddingsLeft = new System.Collections.Generic.List<double>();
            this.CalloutPaddingsTop = new System.Collections.Generic.List<double>();
            this.CalloutPaddingsRight = new System.Collections.Generic.List<double>();
            this.CalloutPaddingsBottom = new System.Collections.Generic.List<double>();
            this.TargetXPositions = new System.Collections.Generic.List<double>();
            this.TargetYPositions = new System.Collections.Generic.List<double>();
            this.LabelXPositions = new System.Collections.Generic.List<double>();
            this.LabelYPositions = new System.Collections.Generic.List<double>();
        }

        /// <summary>
        /// Both min and max must be CalloutLayerFrame instances, or the casts throw
        /// InvalidCastException. Brushes are passed with InterpolationMode.None, while paddings,
        /// thicknesses and positions go to the numeric overload.
        /// </summary>
        public override void Interpolate(float p, Frame min, Frame max)
        {
            CalloutLayerFrame sb = (CalloutLayerFrame)min;
            CalloutLayerFrame eb = (CalloutLayerFrame)max;
            Infragistics.Controls.Charts.FrameExtended.Interpolate<Brush>(this.CalloutTextColors, p, sb.CalloutTextColors, eb.CalloutTextColors, InterpolationMode.None);
            Infragistics.Controls.Charts.FrameExtended.Interpolate<Brush>(this.CalloutBackgrounds, p, sb.CalloutBackgrounds, eb.CalloutBackgrounds, InterpolationMode.None);
            Infragistics.Controls.Charts.FrameExtended.Interpolate<Brush>(this.CalloutOutlines, p, sb.CalloutOutlines, eb.CalloutOutlines, InterpolationMode.None);
            Infragistics.Controls.Charts.FrameExtended.Interpolate<Brush>(this.CalloutLeaderBrushes, p, sb.CalloutLeaderBrushes, eb.CalloutLeaderBrushes, InterpolationMode.None);
            Infragistics.Controls.Charts.Frame.Interpolate(this.CalloutPaddingsLeft, p, sb.CalloutPaddingsLeft, eb.CalloutPaddingsLeft);
            Infragistics.Controls.Charts.Frame.Interpolate(this.CalloutPaddingsTop, p, sb.CalloutPaddingsTop, eb.CalloutPaddingsTop);
            Infragistics.Controls.Charts.Frame.Interpolate(this.CalloutPaddingsRight, p, sb.CalloutPaddingsRight, eb.CalloutPaddingsRight);
            Infragistics.Controls.Charts.Frame.Interpolate(this.CalloutPaddingsBottom, p, sb.CalloutPaddingsBottom, eb.CalloutPaddingsBottom);
            Infragistics.Controls.Charts.Frame.Interpolate(this.CalloutStrokeThicknesses, p, sb.CalloutStrokeThicknesses, eb.CalloutStrokeThicknesses);
            Infragistics.Controls.Charts.Frame.Interpolate(this.TargetXPositions, p, sb.TargetXPositions, eb.TargetXPositions);
            Infragistics.Controls.Charts.Frame.Interpolate(this.TargetYPositions, p, sb.TargetYPositions, eb.TargetYPositions);
            Infragistics.Controls.Charts.Frame.Interpolate(this.LabelXPositions, p, sb.LabelXPositions, eb.LabelXPositions);
            Infragistics.Controls.Charts.Frame.Interpolate(this.LabelYPositions, p, sb.LabelYPositions, eb.LabelYPositions);


            InterpolateContents(this.Contents, p, sb.Contents, eb.Contents);
            InterpolateContents(this.Callouts, p, sb.Callouts, eb.Callouts);
            InterpolateContents(this.Contexts, p, sb.Contexts, eb.Contexts);

        }

        /// <summary>
        /// Resizes ret to the longer of min and max, then fills it with whole objects, never
        /// blended ones. Example with min of 2 items, max of 4 and p = 0: slots 0 and 1 take min[0]
        /// and min[1], and slots 2 and 3 both repeat min[1]. With any p above zero, all four slots
        /// take max[0] through max[3].
        /// </summary>
        protected static void InterpolateContents(List<object> ret, float p, List<object> min, List<object> max)
        {
            var oldCount = min.Count;
            var newCount = max.Count;

            var count = Math.Max(oldCount, newCount);

            // Pads ret with null slots so every index up to count can be assigned below.
            if (ret.Count < count)
            {
                var extra = new object[count - ret.Count];
                ret.InsertRange(ret.Count, extra);
            }
            // Trims leftovers from a longer earlier use of ret.
            if (ret.Count > count)
            {
                ret.RemoveRange(count, ret.Count - count);
            }

            // For indices present in both lists, p == 0 shows the start state and any other p
            // jumps straight to the end state.
            for (int i = 0; i < Math.Min(oldCount, newCount); i++)
            {
                if (p == 0)
                {
                    ret[i] = min[i];
                }
                else
                {
                    ret[i] = max[i];
                }
            }

            if (oldCount < newCount)
            {
                // While growing at p == 0, new slots repeat the last old object, or null when min
                // was empty.
                var oldObject = oldCount > 0 ? min[oldCount - 1] : null;
                for (int i = oldCount; i < newCount; i++)
                {
                    if (p == 0)
                    {
                        ret[i] = oldObject;
                    }
                    else
                    {
                        ret[i] = max[i];
                    }
                }
            }

            if (oldCount > newCount)
            {
                // While shrinking at p above zero, slots being removed repeat the last new object,
                // or null when max is empty.
                var newObject = newCount > 0 ? max[newCount - 1] : null;
                for (int i = newCount; i < oldCount; i++)
                {
                    if (p == 0)
                    {
                        ret[i] = min[i];
                    }
                    else
                    {
                        ret[i] = newObject;
                    }
                }
            }
        }
        /// <summary>
        /// The three object lists are indexed per callout, in parallel with the brush, padding and
        /// position lists below.
        /// </summary>
        public System.Collections.Generic.List<object> Contents { get; set; }
        public System.Collections.Generic.List<object> Callouts { get; set; }
        public System.Collections.Generic.List<object> Contexts { get; set; }
        public System.Collections.Generic.List<System.Windows.Media.Brush> CalloutTextColors { get; set; }
        public System.Collections.Generic.List<System.Windows.Media.Brush> CalloutOutlines { get; set; }
        public System.Collections.Generic.List<System.Windows.Media.Brush> CalloutLeaderBrushes { get; set; }
        public System.Collections.Generic.List<System.Windows.Media.Brush> CalloutBackgrounds { get; set; }
        public System.Collections.Generic.List<double> CalloutStrokeThicknesses { get; set; }
        public System.Collections.Generic.List<double> CalloutPaddingsLeft { get; set; }
        public System.Collections.Generic.List<double> CalloutPaddingsTop { get; set; }
        public System.Collections.Generic.List<double> CalloutPaddingsRight { get; set; }
        public System.Collections.Generic.List<double> CalloutPaddingsBottom { get; set; }
        public System.Collections.Generic.List<double> TargetXPositions { get; set; }
        public System.Collections.Generic.List<double> TargetYPositions { get; set; }
        public System.Collections.Generic.List<double> LabelXPositions { get; set; }
        public System.Collections.Generic.List<double> LabelYPositions { get; set; }
    }
#endregion
}
