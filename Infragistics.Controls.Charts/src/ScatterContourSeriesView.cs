/*
 * Draws scatter contour lines, one path per contour value, taken from a pool whose callbacks
 * create, attach, detach and unbind the paths. ApplyVisuals turns each contour's point lists into
 * open, unfilled polyline figures. It picks a stroke for each value from the model's fill scale,
 * or from a two-brush fallback based on the series brush, and then sizes the pool to the number of
 * values. The values are kept so that ExportViewShapes can later report the visible paths sorted
 * by value. ClearContours empties the pool.
 */
using System;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.VisualData;
using System.Windows.Shapes;
using System.Windows.Media;
using System.Windows.Data;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    // Summary:
    //     A view that lets you visualize series.
    internal class ScatterContourSeriesView : SeriesView
	{
		#region Properties
		#region Paths

		/// <summary>
		/// Holds the contour paths. Index i holds the contour for _contourValues[i].
		/// </summary>
		private Pool<Path> Paths { get; set; }

		#endregion // End of Paths
		#region ContourLineModel

		private ScatterContourSeries ContourLineModel { get; set; }

		#endregion // End of ContourLineModel

		#endregion // End of Properties

		#region Members
		#region _contourValues

		/// <summary>
		/// Contour values from the last ApplyVisuals call. They line up by index with the pooled
		/// paths, and ExportViewShapes reads them to pair values with paths.
		/// </summary>
		private double[] _contourValues;
		#endregion // _contourValues
		#region _contourBrushes

		/// <summary>
		/// Stroke chosen for each contour in the last ApplyVisuals call, in the same order as the
		/// contour values.
		/// </summary>
		private List<Brush> _contourBrushes = new List<Brush>();
		#endregion // _contourBrushes

		#endregion // End of Members
		#region Constructor

		public ScatterContourSeriesView(ScatterContourSeries model)
			: base(model)
		{
			ContourLineModel = model;
			Paths = new Pool<Path>()
			{
				Create = PathCreate,
				Destroy = PathDestroy,
				Activate = PathActivate,
				Disactivate = PathDeactivate
			};
		}
		#endregion // End of Constructor

		#region Path

		#region PathCreate

		private Path PathCreate()
		{
			// Each path gets a DataContext that points at the series. ApplyVisuals later writes
			// the path's contour value into its Item.
			var path = new Path
			{
				DataContext = new DataContext { Series = this.Model }
			};

			// Stroke is bound to ActualOutline here, but ApplyVisuals then sets Stroke directly
			// for each contour from the value scale.
			path.SetBinding(Path.StrokeProperty, new Binding("ActualOutline") { Source = Model });
			path.SetBinding(Path.StrokeThicknessProperty, new Binding("Thickness") { Source = Model });
			path.SetBinding(Path.StrokeDashArrayProperty, new Binding("DashArray") { Source = Model, Converter = new DoubleCollectionDuplicator() });
			path.SetBinding(Path.StrokeDashCapProperty, new Binding("DashCap") { Source = Model });
			path.SetBinding(Path.StrokeStartLineCapProperty, new Binding("StartCap") { Source = Model });
			path.SetBinding(Path.StrokeEndLineCapProperty, new Binding("EndCap") { Source = Model });
			path.SetBinding(Path.StrokeMiterLimitProperty, new Binding("MiterLimit") { Source = Model });
			path.SetBinding(Path.StrokeLineJoinProperty, new Binding("LineJoin") { Source = Model });

			return path;
		}

		#endregion // End of PathCreate
		#region PathActivate

		private void PathActivate(Path pth)
		{
			// The path is detached first so it can be added to this canvas even if it still has
			// another parent.
			pth.Detach();
			this.RootCanvas.Children.Add(pth);
		}
		#endregion // End of PathActivate
		#region PathDeactivate

		private void PathDeactivate(Path pth)
		{
			// The path is removed only when its parent is a panel. A path with no parent is left
			// alone.
			if (pth.Parent is Panel)
				this.RootCanvas.Children.Remove(pth);
		}

		#endregion // End of PathDeactivate
		#region PathDestroy

		private void PathDestroy(Path pth)
		{
			// Clears the eight stroke bindings set in PathCreate.
			pth.ClearValue(Path.StrokeProperty);
			pth.ClearValue(Path.StrokeThicknessProperty);
			pth.ClearValue(Path.StrokeDashArrayProperty);
			pth.ClearValue(Path.StrokeDashCapProperty);
			pth.ClearValue(Path.StrokeStartLineCapProperty);
			pth.ClearValue(Path.StrokeEndLineCapProperty);
			pth.ClearValue(Path.StrokeMiterLimitProperty);
			pth.ClearValue(Path.StrokeLineJoinProperty);
		}

		#endregion // End of PathDestroy

		#endregion // End of Path

		#region ApplyVisuals

		// Summary:
		//      Applies the visual representation of the contours.
		//
		// Parameters:
		//   contours:
		//     The contours to draw.
		//   contourValues:
		//     The contour values.
		internal void ApplyVisuals(List<List<List<Point>>> contours, double[] contourValues)
		{
			// Stays equal to i throughout the loop. It selects both the contour and the pooled
			// path.
			int index = 0;

			_contourValues = contourValues;
			this._contourBrushes.Clear();

			ValueBrushScale valueBrushScale = this.ContourLineModel.FillScale;

			// If the model has no scale, a local scale is made. If its scale has a null or empty
			// brush list, the fallback brushes are added to the model's own scale and stay there.
			// In every case the scale then holds brushes, ending with the series brush passed
			// through GetLightened with -0.5 followed by the series brush itself.
			if (valueBrushScale == null)
			{
				valueBrushScale = new ValueBrushScale();
				valueBrushScale.Brushes.Add(BrushUtil.GetLightened(this.Model.ActualBrush, -0.5));
				valueBrushScale.Brushes.Add(this.Model.ActualBrush);
			}
			else if (valueBrushScale.Brushes == null)
			{
				valueBrushScale.Brushes = new BrushCollection();
				valueBrushScale.Brushes.Add(BrushUtil.GetLightened(this.Model.ActualBrush, -0.5));
				valueBrushScale.Brushes.Add(this.Model.ActualBrush);
			}
			else if (valueBrushScale.Brushes.Count == 0)
			{
				valueBrushScale.Brushes.Add(BrushUtil.GetLightened(this.Model.ActualBrush, -0.5));
				valueBrushScale.Brushes.Add(this.Model.ActualBrush);
			}

			for (int i = 0; i < contourValues.Length; i++)
			{
				double contourValue = contourValues[i];
				// contours is read at the same position as contourValues, so it needs at least as
				// many entries.
				List<List<Point>> contour = contours[index];

				var geometry = new PathGeometry();

				foreach (List<Point> figure in contour)
				{
					// Empty figures are skipped because each figure starts at points[0].
					if (figure.Count == 0)
						continue;

					var points = figure.ToPointCollection();

					// The figure is open and unfilled, so it draws as a stroke only.
					var pathFigure = new PathFigure { IsClosed = false, IsFilled = false, StartPoint = points[0] };
					pathFigure.Segments.Add(new PolyLineSegment { Points = points });

					geometry.Figures.Add(pathFigure);
				}

				this.Paths[index].Data = geometry;

				// Paths from PathCreate always have a DataContext. The check only guards against
				// paths made some other way.
				if (this.Paths[index].DataContext != null)
					((DataContext)this.Paths[index].DataContext).Item = contourValue;

				if (valueBrushScale != null)
				{
					// The scale chooses the brush from the value and the model's ValueColumn. If
					// it returns null, the series brush is used instead.
					Brush brush = valueBrushScale.GetBrushByValue(contourValue, this.ContourLineModel.ValueColumn);

					if (brush == null)
					{
						brush = this.Model.ActualBrush;
					}
					this.Paths[index].Stroke = brush;
					this._contourBrushes.Add(brush);
				}
				else
				{
					this.Paths[index].Stroke = this.Model.ActualBrush;
					this._contourBrushes.Add(this.Model.ActualBrush);
				}

				index++;
			}

			// After the loop, Count equals contourValues.Length, so the pool size matches
			// _contourValues for ExportViewShapes.
			this.Paths.Count = index;
		}

		#endregion // End of ApplyVisuals
		#region ClearContours

		internal void ClearContours(bool wipeClean)
		{
			// Empties the pool. _contourValues stays, but with Count at zero, ExportViewShapes
			// exports no contours.
			this.Paths.Count = 0;
		}
		#endregion // End of ClearContours

		#region ExportViewShapes

		protected internal override void ExportViewShapes(object visualData)
		{
			SeriesVisualData svd = (SeriesVisualData)visualData;
			base.ExportViewShapes(svd);

			var pathsByValue = new List<Tuple<double, Path>>();
			// Before the first ApplyVisuals call, _contourValues is null and nothing is exported.
			if (this._contourValues != null)
			{
				for (int i = 0; i < this.Paths.Count; i++)
				{
					pathsByValue.Add(new Tuple<double, Path>(this._contourValues[i], this.Paths[i]));
				}
			}

			// Sorts ascending by value. For example, values [5, 1, 3] export as contour0 for 1,
			// contour1 for 3 and contour2 for 5.
			pathsByValue.Sort((p1, p2) =>
			{
				return p1.Item1 < p2.Item1 ? -1 : (p1.Item1 > p2.Item1 ? 1 : 0);
			});

			for (int i = 0; i < pathsByValue.Count; i++)
			{
				var path = pathsByValue[i].Item2;
				// Collapsed paths are skipped, but the name uses the sorted position, so a skipped
				// path leaves a gap in the contour numbering.
				if (path.Visibility == Visibility.Collapsed)
					continue;

				this.Model.SeriesVisualDataManager.ExportPathData(svd, path, "contour" + i.ToString(), new string[] { "Main " });
			}
		}
		#endregion
	}
}
