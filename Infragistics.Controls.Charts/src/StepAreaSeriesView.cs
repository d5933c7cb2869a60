/*
 * Draws a step area series with four Path shapes: polygon0 as the fill, polygon1 as a translucent
 * portion, and polyline0 and polyline1 as the lower and upper outlines. AttachUI adds them to the
 * root canvas in that order, so the outlines draw on top, and marks each one's role for the visual
 * information manager. RasterizeStepArea passes all four paths, the bucketed data and a
 * polygon-terminating callback to the model's LineRasterizer, and the shorter overload passes no
 * clipper. ClearStepArea nulls all four geometries, and ExportViewShapes publishes each path under
 * its own name.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Infragistics.Controls.Charts
{
	internal class StepAreaSeriesView : AnchoredCategorySeriesView
	{
		private Path polygon0 = new Path();
		private Path polyline0 = new Path();
		private Path polygon1 = new Path();
		private Path polyline1 = new Path();

		#region Constructor
		public StepAreaSeriesView(StepAreaSeries model)
			: base(model)
		{
			this.StepAreaModel = model;
		}
		#endregion

		#region Properties
		protected StepAreaSeries StepAreaModel
		{
			get;
			set;
		}

		public Path Polygon0
		{
			get
			{
				return this.polygon0;
			}
		}
		public Path Polyline0
		{
			get
			{
				return this.polyline0;
			}
		}
		public Path Polygon1
		{
			get
			{
				return this.polygon1;
			}
		}
		public Path Polyline1
		{
			get
			{
				return this.polyline1;
			}
		}
		#endregion

		#region Overrides
		public override void AttachUI(Canvas rootCanvas)
		{
			base.AttachUI(rootCanvas);

			// All four paths are detached before being added again, so AttachUI can move them to a
			// different canvas.
			this.polygon0.Detach();
			this.polygon1.Detach();
			this.polyline0.Detach();
			this.polyline1.Detach();

			// fill
			rootCanvas.Children.Add(this.polygon0);

			// stroke
			rootCanvas.Children.Add(this.polygon1);
			VisualInformationManager.SetIsTranslucentPortionVisual(this.polygon1, true);

			rootCanvas.Children.Add(this.polyline0);
			VisualInformationManager.SetIsOutlineVisual(this.polyline0, true);

			rootCanvas.Children.Add(this.polyline1);
			VisualInformationManager.SetIsOutlineVisual(this.polyline1, true);

			// Thumbnail views are not rendered from here.
			if (!this.IsThumbnailView)
			{
				this.Model.RenderSeries(false);
			}
		}
		#endregion

		#region Methods
		internal void ClearStepArea()
		{
			this.polygon0.Data = null;
			this.polygon1.Data = null;
			this.polyline0.Data = null;
			this.polyline1.Data = null;
		}
		public void RasterizeStepArea(int count, List<double[]> buckets, bool useX0AsX1, int bucketSize,
			double resolution, Action<PointCollection, PointCollection, PointCollection, PointCollection, bool> terminatePolygon, UnknownValuePlotting unknownValuePlotting)
		{
			// Delegates to the full overload with the clipper set to null.
			this.RasterizeStepArea(count, buckets, useX0AsX1, bucketSize,
				resolution, terminatePolygon, unknownValuePlotting, null);
		}

		public void RasterizeStepArea(int count, List<double[]> buckets, bool useX0AsX1, int bucketSize,
			double resolution, Action<PointCollection, PointCollection, PointCollection, PointCollection, bool> terminatePolygon, UnknownValuePlotting unknownValuePlotting, Infragistics.Clipper clipper)
		{
			// The sorting-axis flag is set from the current x axis before every rasterization.
			this.StepAreaModel.LineRasterizer.IsSortingAxis = CategoryModel.GetXAxis() is Infragistics.Controls.Charts.ISortingAxis;

			this.StepAreaModel.LineRasterizer.RasterizePolygonPaths(this.polygon0,
			    this.polyline0,
			    this.polygon1,
			    this.polyline1,
			    count,
			    buckets,
			    useX0AsX1,
			    bucketSize,
				resolution,
			    terminatePolygon,
			    unknownValuePlotting,
				clipper);
		}
		#endregion

		protected internal override void ExportViewShapes(object svd)
		{
			base.ExportViewShapes(svd);

			Model.SeriesVisualDataManager.ExportPathData(svd, polyline0, "lowerShape",
				new[] { "Lower" });

			// Unlike the spline and step line views, here the upper outline carries the Main tag.
			Model.SeriesVisualDataManager.ExportPathData(svd, polyline1, "upperShape",
				new[] { "Upper", "Main" });

			Model.SeriesVisualDataManager.ExportPathData(svd, polygon1, "translucentShape",
				new[] { "Translucent" });

			Model.SeriesVisualDataManager.ExportPathData(svd, polygon0, "fillShape",
				new[] { "Fill" });
		}
	}
}
