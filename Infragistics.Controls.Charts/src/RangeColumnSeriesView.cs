/*
 * Manages the rectangles that draw a range column series on the view's root canvas. Rectangles
 * come from a Pool whose callbacks create each one with a DataContext pointing at the series, add
 * it to RootCanvas on activation, clear its Item and remove it on deactivation, and clear its
 * styled properties on destruction. Columns are placed with a TranslateTransform. Export relies on
 * that transform to order them left to right before naming them column0, column1 and so on.
 */
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Linq;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
	internal class RangeColumnSeriesView : RangeCategorySeriesView
	{
		#region Constructor
		public RangeColumnSeriesView(RangeColumnSeries model)
			: base(model)
		{
			this.RangeColumnModel = model;
			this.Columns = new Pool<Rectangle> { Create = ColumnCreate, Activate = ColumnActivate, Disactivate = ColumnDisactivate, Destroy = ColumnDestroy };
		}
		#endregion

		#region Properties

		protected RangeColumnSeries RangeColumnModel
		{
			get;
			set;
		}

		internal Pool<Rectangle> Columns
		{
			get;
			set;
		}

		#endregion

		#region Overrides

		protected internal override void OnTemplateProvided()
		{
			base.OnTemplateProvided();
			// Renders the series once the template is available so its visuals pick up the new
			// parts.
			this.Model.RenderSeries(false);
		}

		internal Rectangle ColumnCreate()
		{
			return new Rectangle
			{
				DataContext = new DataContext { Series = Model }
			};
		}

		internal void ColumnActivate(Rectangle column)
		{
			// Detaching first frees a recycled rectangle from any earlier parent so it can join
			// RootCanvas.
			column.Detach();
			this.RootCanvas.Children.Add(column);
		}

		internal void ColumnDisactivate(Rectangle column)
		{
			(column.DataContext as DataContext).Item = null;
			if (column.Parent is Panel)
				this.RootCanvas.Children.Remove(column);
		}

		internal void ColumnDestroy(Rectangle column)
		{
			// Clearing local values drops the styling a pooled rectangle picked up before it is
			// discarded.
			column.ClearValue(Rectangle.FillProperty);
			column.ClearValue(Rectangle.StrokeProperty);
			column.ClearValue(Rectangle.StrokeThicknessProperty);
			column.ClearValue(Rectangle.StrokeDashCapProperty);
			column.ClearValue(Rectangle.RadiusXProperty);
			column.ClearValue(Rectangle.RadiusYProperty);
		}
		#endregion

		#region Methods

		internal void PositionRectangle(Rectangle rectangle, double left, double top)
		{
			rectangle.RenderTransform = new TranslateTransform
			{
				X = left,
				Y = top
			};
		}

		#endregion

		#region Exporting
		protected internal override void ExportViewShapes(object svd)
		{
			base.ExportViewShapes(svd);
			int i = 0;
			List<Rectangle> l = Columns.Active.ToList();
			l.Sort((c1, c2) =>
			{
				TranslateTransform t1 = c1.RenderTransform as TranslateTransform;
				TranslateTransform t2 = c2.RenderTransform as TranslateTransform;

				// A column without a TranslateTransform compares equal to any other, so its export
				// position is left to the sort.
				if (t1 == null || t2 == null)
					return 0;

				if (t1.X < t2.X)
					return -1;
				return t1.X > t2.X ? 1 : 0;
			});
			foreach (var c in l)
			{
				Model.SeriesVisualDataManager.ExportRectangleData(svd, c, "column" + i,
					new[] { "Main", "Fill" });
				i++;
			}
		}
		#endregion
	}
}
