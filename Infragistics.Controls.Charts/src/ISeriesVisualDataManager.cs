using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Windows.Shapes;
using Infragistics;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Specifies some methods that distinguish how a Series gets certain necessary aspects of visual representation.
    /// <remarks>
    /// An object that implements this interface can also be passed to a ScatterSeries that it can use to override
    /// the default method, which just produces a generic, too-implementation-particular version. If its ExportVisualDataImplementation 
    /// property is not set, then it will use the default implementations, however.
    /// An object that implements this interface can also be passed to CategorySeries, ScatterPolylineSeries, ScatterPointSeries, and ScatterPolygonSeries.
    /// </remarks>
    /// </summary>
    internal interface ISeriesVisualDataManager
    {
        /// <summary>
        /// Results are typed object, so each implementation picks its own visual data shape.
        /// </summary>
        object ExportVisualData(Series series, Rect viewport);
        /// <summary>
        /// svd is the visual data object that ExportVisualData created.
        /// </summary>
        void ExportMarkerVisualData(MarkerSeries series, object svd);
        object GetMarkerVisualData(Series series, Marker m, System.Windows.DataTemplate markerTemplate);
        /// <summary>
        /// Copies visual data from source into target.
        /// </summary>
        void CopyVisualData(object target, object source);
        void ExportTrendlineData(Series series, object svd, Polyline trendPolyline);
        object ExportStackedVisualData(Series series, Rect viewport);
        /// <summary>
        /// name1 and name2 name the fragment's parts within a combined series.
        /// </summary>
        object CreateFragmentVisualData(Series series, Rect viewport, string name1, string name2);
        void AddSubSeriesVisualData(object svd, object fragmentVisualData);
        /// <summary>
        /// The name and tags let the exported shape be found in the visual data.
        /// </summary>
        void ExportRectangleData(object svd, Rectangle rectangle, string name, string[] tags);
        void ExportMarkerVisualDataFromMarker(Series series, object svd, ContentControl m);
        void ExportPathData(object svd, Path path, string name, string[] tags);
        void ExportPolylineData(object svd, Polyline polyline, string name, string[] tags);
        void ExportPolygonData(object svd, Polygon polygon, string name, string[] tags);
        /// <summary>
        /// pixels holds imageWidth times imageHeight entries.
        /// </summary>
        void ExportSeriesPixelsData(object svd, int[] pixels, int imageWidth, int imageHeight);
        void AddPointerTooltipData(object svd, object vd, double offsetX, double offsetY, List<string> categoryNames);
        object ExportPointerTooltipData(Polygon pointerShape, Polyline pointerOutlineShape, Rectangle lastRectangle, Rect viewport);
        void ExportCalloutData(double left, double top, double marginLeft, double marginTop, object svd, Rectangle calloutBackgrond, TextBlock calloutText, FontInfo font, Line calloutLeaderLine, string name, string[] tags);
    }
}
