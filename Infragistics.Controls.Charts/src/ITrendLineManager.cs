using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// An interface for classes which can process and manage trendlines in charts.
    /// </summary>
    [ObfuscationPrefix("g$")]
    internal interface ITrendLineManager
    {
        /// <summary>
        /// Identifies the type of the manager.
        /// </summary>
        TrendLineManagerType ManagerType { get; }


        /// <summary>
        /// The polyline which contains the trendlines.
        /// </summary>
        System.Windows.Shapes.Polyline TrendPolyline { get; }

        /// <summary>
        /// Rasterizes the trend line.
        /// </summary>
        /// <param name="trendPoints">A list of points needed to render the polyline.</param>
        void RasterizeTrendLine(List<System.Windows.Point> trendPoints);

        /// <summary>
        /// This overload clips the trend points with the given clipper before rendering.
        /// </summary>
        void RasterizeTrendLine(List<System.Windows.Point> trendPoints, Infragistics.Clipper clipper);
        /// <summary>
        /// Adds TrendPolyline to rootCanvas for owner; Detach removes it.
        /// </summary>
        void AttachPolyLine(System.Windows.Controls.Canvas rootCanvas, Series owner);

        /// <summary>
        /// Detaches the TrendPolyline.
        /// </summary>
        void Detach();

        /// <summary>
        /// Empties points.
        /// </summary>
        void ClearPoints();

        /// <summary>
        /// Resets the manager.
        /// </summary>
        void Reset();

        /// <summary>
        /// If the data points are backed by a FastItemsSource, this is called at a data source update.
        /// </summary>
        void DataUpdated(FastItemsSourceEventAction action, int position, int count, string propertyName);

        /// <summary>
        /// Returns whether the property change affected the trend line.
        /// </summary>
        bool PropertyUpdated(object sender, string propertyName, object oldValue, object newValue);
    }
}
