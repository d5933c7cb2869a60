/*
 * Draws an area series as four Path shapes: two fills (polygon0, and polygon1 at half opacity) and
 * two outlines (polyline0 and polyline1). AttachUI moves the shapes onto the root canvas and tags
 * each with its visual role. Unless the view is a thumbnail, it then renders the series.
 * RasterizeArea fills the paths' geometry through the model's LineRasterizer, and ClearAreaLines
 * empties it. ExportViewShapes publishes all four paths under named roles.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System;

namespace Infragistics.Controls.Charts
{
    internal class AreaSeriesView : AnchoredCategorySeriesView
    {
        #region Vars
        protected AreaSeries AreaModel { get; set; }

        /// <summary>
        /// These four paths are created once per view and reused on every AttachUI; only their Data
        /// changes between renders.
        /// </summary>
        private Path polygon0 = new Path(), polyline0 = new Path(), polygon1 = new Path(), polyline1 = new Path();
        #endregion
        #region Constructor
        public AreaSeriesView(AreaSeries model)
            : base(model)
        {
            AreaModel = model;
        }
        #endregion
        #region Properties
        public Path Line0
        {
            get { return polyline0; }
        }
        public Path Line1
        {
            get { return polyline1; }
        }
        public Path Polygon0
        {
            get { return polygon0; }
        }
        public Path Polygon1
        {
            get { return polygon1; }
        }
        #endregion // Properties

        #region Methods
        /// <summary>
        /// Attaches series view UI elements to Canvas.
        /// </summary>
        /// <param name="rootCanvas"></param>
        public override void AttachUI(Canvas rootCanvas)
        {
            base.AttachUI(rootCanvas);

            // Each path is detached before being added, so it can move from a previous canvas. The
            // add order puts both fills beneath both outlines.
            Extensions.Detach(polygon0);
            rootCanvas.Children.Add(polygon0);

            Extensions.Detach(polygon1);
            rootCanvas.Children.Add(polygon1);
            polygon1.Opacity = 0.5;
            // Tags polygon1 as the translucent part so it can be told apart from the opaque fill.
            VisualInformationManager.SetIsTranslucentPortionVisual(polygon1, true);

            Extensions.Detach(polyline0);
            rootCanvas.Children.Add(polyline0);
            VisualInformationManager.SetIsOutlineVisual(polyline0, true);

            Extensions.Detach(polyline1);
            rootCanvas.Children.Add(polyline1);
            VisualInformationManager.SetIsOutlineVisual(polyline1, true);

            // Thumbnail views skip this immediate render; other views render as soon as the shapes
            // are on the canvas.
            if (!this.IsThumbnailView)
                this.Model.RenderSeries(false);
        }

        internal void ClearAreaLines()
        {
            // Nulling Data hides the shapes but leaves them attached to the canvas.
            this.polygon0.Data = null;
            this.polygon1.Data = null;
            
            this.polyline0.Data = null;
            this.polyline1.Data = null;
        }

        internal void RasterizeArea(
            int count,
            List<double[]> buckets,
            bool useX0AsX1,
            int bucketSize,
            double resolution,
            Action<PointCollection, PointCollection,
            PointCollection, PointCollection, bool>
            terminatePolygon, UnknownValuePlotting unknownValuePlotting,
            Clipper clipper
            )
        {
            // Refreshed on each call, so the rasterizer always reflects whether the current x axis
            // is an ISortingAxis.
            this.AreaModel.LineRasterizer.IsSortingAxis = this.CategoryModel.GetXAxis() is ISortingAxis;
            // All the other arguments pass through unchanged; the rasterizer writes into the four
            // paths owned by this view.
            this.AreaModel.LineRasterizer.RasterizePolygonPaths(polygon0, polyline0, polygon1, polyline1, 
                count, buckets, useX0AsX1, bucketSize, resolution, terminatePolygon, unknownValuePlotting,
                clipper);

        }

        protected internal override void ExportViewShapes(object svd)
        {
            base.ExportViewShapes(svd);



            this.Model.SeriesVisualDataManager.ExportPathData(svd, this.polyline0, "lowerShape", "Lower");
            // The upper outline is the only path that also carries the "Main" role.
            this.Model.SeriesVisualDataManager.ExportPathData(svd, this.polyline1, "upperShape", "Upper", "Main");
            this.Model.SeriesVisualDataManager.ExportPathData(svd, this.polygon1, "translucentShape", "Translucent");
            this.Model.SeriesVisualDataManager.ExportPathData(svd, this.polygon0, "fillShape", "Fill");
        }

        #endregion
    }
}
