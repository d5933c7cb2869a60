/*
 * Holds one animation frame of the item tooltip layer as parallel lists, one entry per tooltip,
 * where an index in one list matches the same index in every other list. The lists hold anchor
 * points, box positions, box sizes, leader brushes, tooltip objects, data contexts and pooled
 * containers. Interpolate blends a frame between two others.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;
using Infragistics.Controls;
using System.ComponentModel;

namespace Infragistics.Controls.Charts
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class ItemTooltipLayerFrame : Frame
    {
        public List<double> TooltipYCoords {get;set;}
        public List<double> TooltipXCoords {get;set;}
        public List<double> ActualTooltipYCoords {get;set;}
        public List<double> ActualTooltipXCoords {get;set;}
        public List<object> TooltipObjects {get;set;}
        public List<object> TooltipDataContexts { get; set; }
        public List<object> TooltipContainers { get; set; }
        public List<double> TooltipWidths { get; set; }
        public List<double> TooltipHeights { get; set; }
        public List<Brush> LeaderBrushes { get; set; }

        public ItemTooltipLayerFrame() 
        {
            TooltipYCoords = new List<double>();
            TooltipXCoords = new List<double>();
            ActualTooltipYCoords = new List<double>();
            ActualTooltipXCoords = new List<double>();
            TooltipObjects = new List<object>();
            TooltipDataContexts = new List<object>();
            TooltipContainers = new List<object>();
            TooltipWidths = new List<double>();
            TooltipHeights = new List<double>();
            LeaderBrushes = new List<Brush>();
        }

        /// <summary>
        /// Coordinates, sizes and brushes are blended by p between the min and max frames. Objects,
        /// contexts and containers are not blended: the lambdas return the max frame's value, so
        /// they switch to the target frame's entries.
        /// </summary>
        public override void Interpolate(float p, Frame min, Frame max)
        {
            ItemTooltipLayerFrame minFrame = (ItemTooltipLayerFrame)min;
            ItemTooltipLayerFrame maxFrame = (ItemTooltipLayerFrame)max;

            Frame.Interpolate(TooltipYCoords, p, minFrame.TooltipYCoords, maxFrame.TooltipYCoords);
            Frame.Interpolate(TooltipXCoords, p, minFrame.TooltipXCoords, maxFrame.TooltipXCoords);
            Frame.Interpolate(ActualTooltipYCoords, p, minFrame.ActualTooltipYCoords, maxFrame.ActualTooltipYCoords);
            Frame.Interpolate(ActualTooltipXCoords, p, minFrame.ActualTooltipXCoords, maxFrame.ActualTooltipXCoords);

            Frame.Interpolate(TooltipWidths, p, minFrame.TooltipWidths, maxFrame.TooltipWidths);
            Frame.Interpolate(TooltipHeights, p, minFrame.TooltipHeights, maxFrame.TooltipHeights);
            FrameExtended.Interpolate(LeaderBrushes, p, minFrame.LeaderBrushes, maxFrame.LeaderBrushes, InterpolationMode.Brush);
            
            InterpolationUtil.InterpolateValues<object>(TooltipObjects, p, minFrame.TooltipObjects, maxFrame.TooltipObjects, () => { return null; }, (ip, iq, minVal, maxVal) =>
            {
                return maxVal;
            });


            InterpolationUtil.InterpolateValues<object>(TooltipDataContexts, p, minFrame.TooltipDataContexts, maxFrame.TooltipDataContexts, () => { return null; }, (ip, iq, minVal, maxVal) =>
            {
                return maxVal;
            });

            InterpolationUtil.InterpolateValues<object>(TooltipContainers, p, minFrame.TooltipContainers, maxFrame.TooltipContainers, () => { return null; }, (ip, iq, minVal, maxVal) =>
            {
                return maxVal;
            });
        }
    }
}
