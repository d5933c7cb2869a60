/*
 * Draws a spline series with three Path shapes: a lower line, an upper line and a translucent fill
 * between them. AttachUI moves the paths onto the root canvas with the fill first, so the lines
 * draw above it. RasterizeSpline hands all three paths to the model's LineRasterizer, which builds
 * their geometry. ClearSplineLines empties that geometry, and ExportViewShapes publishes the paths
 * as lowerShape, upperShape and translucentShape.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace Infragistics.Controls.Charts
{
	internal class SplineSeriesView : SplineSeriesBaseView
	{
		private Path polyline0 = new Path();
		private Path polygon01 = new Path();
		private Path polyline1 = new Path();

		#region Constructor
		public SplineSeriesView(SplineSeries model)
			: base(model)
		{
			SplineModel = model;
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

		protected SplineSeries SplineModel
		{
			get;
			set;
		}

		#endregion

		#region Overrides
		public override void AttachUI(Canvas rootCanvas)
		{
			base.AttachUI(rootCanvas);

			// Detaching first lets AttachUI run again for a new canvas while the paths still
			// belong to the old one.
			this.polygon01.Detach();
			this.polyline0.Detach();
			this.polyline1.Detach();

			// fill
			rootCanvas.Children.Add(this.polygon01);
			// The fill is drawn at 75 percent opacity and flagged as the translucent portion for
			// the visual information manager.
			this.polygon01.Opacity = 0.75;
			Infragistics.Controls.Charts.VisualInformationManager.SetIsTranslucentPortionVisual(this.polygon01, true);

			// outline
			rootCanvas.Children.Add(this.polyline0);
			rootCanvas.Children.Add(this.polyline1);
			// Thumbnail views skip the immediate render here.
			if (!this.IsThumbnailView)
			{
				this.Model.RenderSeries(false);
			}
		}
		#endregion

		#region Methods
		internal void ClearSplineLines()
		{
			this.polygon01.Data = null;
			this.polyline0.Data = null;
			this.polyline1.Data = null;
		}
		internal void RasterizeSpline(int count, List<double[]> buckets, bool useX0AsX1, UnknownValuePlotting unknownValuePlotting,
			Infragistics.Clipper clipper, int bucketSize, double resolution)
		{
			// The sorting-axis flag is set again from the current x axis on every pass, so a
			// change of axis takes effect at the next rasterization.
			this.SplineModel.LineRasterizer.IsSortingAxis = CategoryModel.GetXAxis() is Infragistics.Controls.Charts.ISortingAxis;

			this.SplineModel.LineRasterizer.RasterizePolylinePaths(this.polyline0,
			                                                            	this.polygon01,
			                                                            	this.polyline1,
			                                                            	count,
			                                                            	buckets,
			                                                            	useX0AsX1,
			                                                            	unknownValuePlotting,
																			clipper, bucketSize, resolution);
		}
		#endregion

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
	}
}
