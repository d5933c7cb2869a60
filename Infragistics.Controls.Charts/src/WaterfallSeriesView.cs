/*
 * Manages the pooled rectangles that draw a waterfall series on the root canvas. The Columns pool
 * creates each rectangle with a DataContext pointing at the series, adds it to RootCanvas on
 * activation, clears its Item and removes it on deactivation, and clears its styled properties on
 * destruction. Columns are placed by a TranslateTransform, which export uses to order them left to
 * right and the bounding-box methods read back as the top-left corner. Export tags a column
 * Positive when its fill is the series' ActualBrush and Negative otherwise.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
	internal class WaterfallSeriesView : AnchoredCategorySeriesView
	{
		#region Constructor
		public WaterfallSeriesView(WaterfallSeries model) : base(model)
		{
			this.WaterfallModel = model;
			this.Columns = new Pool<Rectangle> { Create = ColumnCreate, Activate = ColumnActivate, Disactivate = ColumnDisactivate, Destroy = ColumnDestroy };
		}
		#endregion
	
		#region Overrides
		public override void AttachUI(Canvas rootCanvas)
		{
			base.AttachUI(rootCanvas);
			if(!this.IsThumbnailView)
			{
				this.Model.RenderSeries(false);
			}
			
		}
		#endregion

		#region Properties
		protected WaterfallSeries WaterfallModel
		{
			get;
			set;
		}

		#endregion

		#region Methods
		internal void PositionRectangle(Rectangle column, double left, double top)
		{
			column.RenderTransform = new TranslateTransform
			{
				X = left,
				Y = top
			};
		}
		internal Rectangle ColumnCreate()
		{
			WaterfallSeries ser = WaterfallModel;

			return new Rectangle
			{
				DataContext = new DataContext { Series = ser }
			};
		}

		internal void ColumnActivate(Rectangle column)
		{
			column.Detach();
			this.RootCanvas.Children.Add(column);
		}

		internal void ColumnDisactivate(Rectangle column)
		{
			(column.DataContext as DataContext).Item = null;
			// The column is removed only while its parent is a Panel, so a rectangle that was
			// never attached is skipped.
			if (column.Parent is Panel)
				this.RootCanvas.Children.Remove(column);
		}

		internal void ColumnDestroy(Rectangle column)
		{
			column.ClearValue(Rectangle.FillProperty);
			column.ClearValue(Rectangle.StrokeProperty);
			column.ClearValue(Rectangle.StrokeThicknessProperty);
			column.ClearValue(Rectangle.StrokeDashCapProperty);
			column.ClearValue(Rectangle.RadiusXProperty);
			column.ClearValue(Rectangle.RadiusYProperty);
		}

		internal Pool<Rectangle>Columns { get; private set; }
		#endregion

		protected internal override void ExportViewShapes(object svd)
		{
			base.ExportViewShapes(svd);
			int i = 0;
			List<Rectangle> il = new List<Rectangle>();
			foreach (Rectangle c in Columns.Active)
			{
				il.Add(c);
			}
			il.Sort((c1, c2) =>
			{
				TranslateTransform t1 = c1.RenderTransform as TranslateTransform;
				TranslateTransform t2 = c2.RenderTransform as TranslateTransform;

				if (t1 == null || t2 == null)
					return 0;

				if (t1.X < t2.X)
					return -1;
				return t1.X > t2.X ? 1 : 0;
			});
			foreach (var c in il)
			{
				string type = "Negative";
				// The brushes are compared by reference, so a column counts as Positive only when
				// it holds the same brush instance as ActualBrush.
				if (c.Fill == Model.ActualBrush)
					type = "Positive";

				Model.SeriesVisualDataManager.ExportRectangleData(svd, c, "column" + i,
					new[] { "Main", type });
				i++;
			}
		}
		
		public Rect GetColumnBoundingBox(int index)
		{
			Rectangle rect = Columns[index];
			double x = 0.0;
			double y = 0.0;
			// Any RenderTransform must be a TranslateTransform, as PositionRectangle sets, or the
			// cast throws; with no transform the box starts at the origin.
			if (rect.RenderTransform != null)
			{
				TranslateTransform t = (TranslateTransform)rect.RenderTransform;
				x = t.X;
				y = t.Y;
			}

			// The size comes from the Width and Height properties, so a rectangle whose size was
			// never set gives NaN, not a measured size.
			return new Rect(x, y, rect.Width, rect.Height);
		}

		public Rect GetColumnBoundingBoxFromColumn(Rectangle rect)
		{
			double x = 0.0;
			double y = 0.0;
			if (rect.RenderTransform != null)
			{
				TranslateTransform t = (TranslateTransform)rect.RenderTransform;
				x = t.X;
				y = t.Y;
			}

			return new Rect(x, y, rect.Width, rect.Height);
		}
	}
}
