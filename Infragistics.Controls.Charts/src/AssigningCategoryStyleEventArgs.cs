using System;
using System.ComponentModel;
using System.Windows.Media;
using System.Windows;
using System.Windows.Shapes;
using Path = System.Windows.Shapes.Path;
using Infragistics.Controls.Charts.Util;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Event arguments for assigning styles to the category items and markers
    /// produced by a CategorySeries.
    /// </summary>
    [JSDontObfuscate]
    [XamWidget]
    [UwpWidget]
    [SwiftWidget]
    [WFWidget]
    public abstract class AssigningCategoryStyleEventArgsBase
    {
		/// <summary>
        /// Gets or sets the StartIndex (in ItemsSource or Get) off the item being updated.
        /// </summary>
        public int StartIndex { get; internal set; }

		/// <summary>
        /// Gets or sets the EndIndex (in ItemsSource or Get) off the item being updated.
        /// </summary>
        public int EndIndex { get; internal set; }

		/// <summary>
        /// Gets or sets the StartDate (in ItemsSource or Get) off the item being updated.
        /// </summary>
        public DateTime StartDate { get; internal set; }

		/// <summary>
        /// Gets or sets the EndDate (in ItemsSource or Get) off the item being updated.
        /// </summary>
        public DateTime EndDate { get; internal set; }

        /// <summary>
        /// Gets the handler for getting the items being drawn.
        /// </summary>
        [SwiftSuppressWidgetMember]
        public GetCategoryItemsHandler GetItems { get; internal set; }

		/// <summary>
        /// Gets or sets the Fill for the item being updated.
        /// </summary>
        public Brush Fill { get; set; }

		/// <summary>
        /// Gets or sets the Stroke for the item being updated.
        /// </summary>
        public Brush Stroke { get; set; }

		/// <summary>
        /// Gets or sets the Opacity for the item being updated.
        /// </summary>
        public double Opacity { get; set; }

        /// <summary>
        /// Gets the HighlightingInfo, if any, for the item being updated.
        /// </summary>
        public HighlightingInfo HighlightingInfo { get; set; }

        /// <summary>
        /// Whether the item has a range of DateTime data.
        /// </summary>
        public bool HasDateRange { get; internal set; }

        /// <summary>
        /// For composite and negative "full" markers, this bool will specify
        /// whether the negative fill/stroke should be used instead of the
        /// standard one.
        /// </summary>
        public bool IsNegativeShape { get; internal set; }

        /// <summary>
        /// Returns whether rendering is for the thumbnail.
        /// </summary>
        [XamSuppressWidgetMember]
        [UwpSuppressWidgetMember]
        public bool IsThumbnail { get; internal set; }

        /// <summary>
        /// If set to True, will be used to skip heighlighting algorithms
        /// Using this while set to true will make the highlighting miss in further point updates due to the fact that std implementation
        /// will depend on all curent and precedessors to not be highlighted.
        /// </summary>
        public bool HighlightingHandled { get; set; }

        /// <summary>
        /// Only code in this assembly can set this, so a style handler can read it but not change
        /// it. Fill, Stroke and Opacity, by contrast, are meant to be assigned.
        /// </summary>
        public double MaxAllSeriesHighlightingProgress { get; internal set; }

        /// <summary>
        /// Like the maximum above, this can be assigned only inside this assembly. Handlers see it
        /// as read-only.
        /// </summary>
        public double SumAllSeriesHighlightingProgress { get; internal set; }
    }

    /// <summary>
    /// Event arguments for assigning styles to styleable shapes in series items and markers
    /// produced by a CategorySeries.
    /// </summary>
    [XamWidget]
    [UwpWidget]
    [SwiftWidget]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [JSDontObfuscate]
    public class AssigningCategoryStyleEventArgs : AssigningCategoryStyleEventArgsBase
    {
		/// <summary>
        /// Gets or sets the StrokeThickness for the stylable shape being updated.
        /// </summary>
        public double StrokeThickness { get; set; }

		/// <summary>
        /// Gets or sets the StrokeDashArray for the stylable shape being updated.
        /// </summary>
        [TSSuppressWidgetMember]
        [SwiftSuppressWidgetMember]
        public DoubleCollection StrokeDashArray { get; set; }

		/// <summary>
        /// Gets or sets the StrokeDashCap for the stylable shape being updated.
        /// </summary>
        [TSSuppressWidgetMember]
        [SwiftSuppressWidgetMember]
        public PenLineCap StrokeDashCap { get; set; }

        /// <summary>
        /// Gets or sets the RadiusX for the stylable shape being updated. This is only present for some types of markers.
        /// </summary>
        public double RadiusX { get; set; }

        /// <summary>
        /// Gets or sets the RadiusY for the stylable shape being updated. This is only present for some types of markers.
        /// </summary>
        public double RadiusY { get; set; }
    }

    /// <summary>
    /// Event arguments for assigning styles to the markers produced by a CategorySeries.
    /// </summary>
    [XamWidget]
    [UwpWidget]
    [SwiftWidget]
    [JSDontObfuscate]
    public class AssigningCategoryMarkerStyleEventArgs : AssigningCategoryStyleEventArgsBase
    {
    }
}
