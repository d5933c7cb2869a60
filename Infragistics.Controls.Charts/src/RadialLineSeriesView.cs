/*
 * Draws a radial line series as three paths on the series canvas: a lower line, an upper line and
 * a translucent fill. AttachUI puts the paths on the canvas, binds their brush and stroke settings
 * to the model, and then asks the model to render. RenderRadialLine passes all three paths to the
 * model's line rasterizer to build their geometry, and ClearRadialLine empties them.
 * ExportViewShapes reports the same three paths as named shapes for visual-data export.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Infragistics.Controls.Charts.VisualData;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows.Data;

namespace Infragistics.Controls.Charts
{
	// Summary:
	//     Represents a view that draws a radial line series.
	internal class RadialLineSeriesView 
        : AnchoredRadialSeriesView
	{
		#region Properties

		/// <summary>
		/// Holds the model passed to the constructor, typed as a RadialLineSeries.
		/// </summary>
		protected RadialLineSeries RadialLineModel { get; set; }

		#endregion

		#region Members

		/// <summary>
		/// Lower line. It is exported as "lowerShape" with the Lower and Main tags, and AttachUI
		/// marks it as the main geometry visual.
		/// </summary>
		private Path polyline0 = new Path();

		/// <summary>
		/// Fill shape drawn at 0.75 opacity with the series brush. It is exported as
		/// "translucentShape".
		/// </summary>
		private Path polygon01 = new Path();

		/// <summary>
		/// Upper line. It has the same stroke bindings as the lower line and is exported as
		/// "upperShape".
		/// </summary>
		private Path polyline1 = new Path();

		#endregion

		#region Constructor

		// Summary:
		//     Initializes an instance of the RadialLineSeriesView
		//     class.
		//
		// Parameters:
		//   model:
		//     The radial line series model.
		public RadialLineSeriesView(RadialLineSeries model)
			: base(model)
		{
			this.RadialLineModel = model;
		}

		#endregion

		#region ExportViewShapes

		protected internal override void ExportViewShapes(object svd)
		{
			base.ExportViewShapes(svd);

			// Each path is exported under a fixed name with its own tags, so every export always
			// holds all three shapes, even when their Data is null.
			this.Model.SeriesVisualDataManager.ExportPathData(svd, this.polyline0, "lowerShape", new string[] { "Lower", "Main" });
			this.Model.SeriesVisualDataManager.ExportPathData(svd, this.polyline1, "upperShape", new string[] { "Upper" });

			this.Model.SeriesVisualDataManager.ExportPathData(svd, this.polygon01, "translucentShape", new string[] { "Translucent" });
		}

		#endregion
		#region AttachUI

		//      Attaches the user interface (UI) for the object to the specified canvas.
		//
		// Parameters:
		//   rootCanvas:
		//     The user interface (UI) to which to attach.
		public override void AttachUI(Canvas rootCanvas)
		{
			base.AttachUI(rootCanvas);

			// Detach takes the path off any earlier parent before it is added here. The fill is
			// added before the two lines, so the lines draw on top of it.
			polygon01.Detach();
			rootCanvas.Children.Add(polygon01);
			// Fill follows the model's ActualBrush through a binding, so a brush change reaches
			// the shape without another AttachUI call.
			polygon01.SetBinding(Path.FillProperty, new Binding("ActualBrush") { Source = this.Model });
			polygon01.Opacity = 0.75;
			VisualInformationManager.SetIsTranslucentPortionVisual(polygon01, true);

			polyline0.Detach();
			rootCanvas.Children.Add(polyline0);
			polyline0.SetBinding(Path.StrokeProperty, new Binding("ActualBrush") { Source = this.Model });
			polyline0.SetBinding(Path.StrokeThicknessProperty, new Binding("Thickness") { Source = this.Model });
			polyline0.SetBinding(Path.StrokeDashCapProperty, new Binding("DashCap") { Source = this.Model });
			polyline0.SetBinding(Path.StrokeDashArrayProperty, new Binding("DashArray") { Source = this.Model, Converter = new DoubleCollectionDuplicator() });
			polyline0.SetBinding(Path.StrokeLineJoinProperty, new Binding("LineJoin") { Source = this.Model });
			polyline0.SetBinding(Path.StrokeMiterLimitProperty, new Binding("MiterLimit") { Source = this.Model });
			polyline0.SetBinding(Path.StrokeStartLineCapProperty, new Binding("StartCap") { Source = this.Model });
			polyline0.SetBinding(Path.StrokeEndLineCapProperty, new Binding("EndCap") { Source = this.Model });
			polyline0.SetBinding(Path.StrokeLineJoinProperty, new Binding("LineJoin") { Source = this.Model });
			// Only the lower line gets the main-geometry flag. The upper line gets no flag.
			VisualInformationManager.SetIsMainGeometryVisual(polyline0, true);

			polyline1.Detach();
			rootCanvas.Children.Add(polyline1);
			polyline1.SetBinding(Path.StrokeProperty, new Binding("ActualBrush") { Source = this.Model });
			polyline1.SetBinding(Path.StrokeThicknessProperty, new Binding("Thickness") { Source = this.Model });
			polyline1.SetBinding(Path.StrokeDashCapProperty, new Binding("DashCap") { Source = this.Model });
			polyline1.SetBinding(Path.StrokeDashArrayProperty, new Binding("DashArray") { Source = this.Model, Converter = new DoubleCollectionDuplicator() });
			polyline1.SetBinding(Path.StrokeLineJoinProperty, new Binding("LineJoin") { Source = this.Model });
			polyline1.SetBinding(Path.StrokeMiterLimitProperty, new Binding("MiterLimit") { Source = this.Model });
			polyline1.SetBinding(Path.StrokeStartLineCapProperty, new Binding("StartCap") { Source = this.Model });
			polyline1.SetBinding(Path.StrokeEndLineCapProperty, new Binding("EndCap") { Source = this.Model });
			polyline1.SetBinding(Path.StrokeLineJoinProperty, new Binding("LineJoin") { Source = this.Model });

			// Thumbnail views attach the shapes but do not ask the model to render here.
			if (!this.IsThumbnailView)
			{
				this.Model.RenderSeries(false);
			}
		}

		#endregion
		#region ClearRadialLine

		internal void ClearRadialLine()
		{
			// Setting Data to null hides all three shapes but leaves them on the canvas with their
			// bindings.
			polyline0.Data = null;
			polygon01.Data = null;
			polyline1.Data = null;
		}

		#endregion
		#region RenderRadialLine

		internal void RenderRadialLine(int count, List<double[]> buckets, bool useX0AsX1, UnknownValuePlotting unknownValuePlotting, Infragistics.Clipper clipper, int bucketSize, double resolution)
		{       
            // All three paths go to the rasterizer together with the same buckets, count, clipper
            // and resolution, so the lines and the fill are built from one set of inputs.
            AnchoredRadialModel.LineRasterizer.RasterizePolylinePaths(
				polyline0, polygon01, polyline1, 
				count, buckets, useX0AsX1, unknownValuePlotting, clipper, bucketSize, resolution);
		}
		#endregion

	}
}
