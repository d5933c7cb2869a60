/*
 * Draws a step line series with three Path shapes: a lower line, an upper line and a translucent
 * fill between them. AttachUI moves them onto the root canvas with the fill first, so the lines
 * sit above it, and then renders the series unless the view is a thumbnail. RasterizeStepLine sets
 * the rasterizer's sorting-axis flag from the x axis and passes the paths to
 * LineRasterizer.RasterizePolylinePaths. ClearStepLine nulls their geometry, and export names the
 * paths lowerShape, upperShape and translucentShape.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace Infragistics.Controls.Charts
{
	internal class StepLineSeriesView : AnchoredCategorySeriesView
	{
		private Path polyline0 = new Path();
		private Path polygon01 = new Path();
		private Path polyline1 = new Path();

		#region Constructor
		public StepLineSeriesView(StepLineSeries model)
			: base(model)
		{
			StepModel = model;
		}
		#endregion

		#region Properties
		public Path Line0
		{
			get
			{
				return this.polyline0;
			}
		}

		public Path Line1
		{
			get
			{
				return this.polyline1;
			}
		}
		public Path FillArea
		{
			get
			{
				return this.polygon01;
			}
		}
		protected StepLineSeries StepModel
		{
			get;
			set;
		}
		#endregion
		#region Overrides
		public override void AttachUI(Canvas rootCanvas)
		{
			base.AttachUI(rootCanvas);

			// Detaching first lets the paths move to this canvas even if an earlier AttachUI
			// already placed them elsewhere.
			this.polygon01.Detach();
			this.polyline0.Detach();
			this.polyline1.Detach();

			// fill
			rootCanvas.Children.Add(this.polygon01);
			// Unlike the spline view, no opacity is set on this fill; it is only flagged as the
			// translucent portion.
			VisualInformationManager.SetIsTranslucentPortionVisual(this.polygon01, true);
			// outline
			rootCanvas.Children.Add(this.polyline0);
			rootCanvas.Children.Add(this.polyline1);
			if (!this.IsThumbnailView)
			{
				this.Model.RenderSeries(false);
			}
		}
		#endregion
		#region Methods
		internal void ClearStepLine()
		{
			this.polygon01.Data = null;
			this.polyline0.Data = null;
			this.polyline1.Data = null;
		}
		internal void RasterizeStepLine(int count, List<double[]> buckets, bool useX0AsX1, UnknownValuePlotting unknownValuePlotting,
			Infragistics.Clipper clipper, int bucketSize, double resolution)
		{
			this.StepModel.LineRasterizer.IsSortingAxis = CategoryModel.GetXAxis() is Infragistics.Controls.Charts.ISortingAxis;

			this.StepModel.LineRasterizer.RasterizePolylinePaths(this.polyline0,
				this.polygon01,
				this.polyline1,
				count,
				buckets,
				useX0AsX1,
				unknownValuePlotting,
				clipper,
			    bucketSize,
				resolution);
		}
		#endregion
		#region Exporting
		protected internal override void ExportViewShapes(object svd)
		{
			base.ExportViewShapes(svd);

			// polyline0 is exported with the Main tag as well as Lower.
			Model.SeriesVisualDataManager.ExportPathData(svd, polyline0, "lowerShape",
				new[] { "Lower", "Main" });

			Model.SeriesVisualDataManager.ExportPathData(svd, polyline1, "upperShape",
				new[] { "Upper" });

			Model.SeriesVisualDataManager.ExportPathData(svd, polygon01, "translucentShape",
				new[] { "Translucent" });
		}
		#endregion
	}
}
