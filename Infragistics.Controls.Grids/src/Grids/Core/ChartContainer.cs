using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Infragistics.Controls.Grids.Primitives;
using System.Windows.Shapes;

namespace Infragistics.Controls.Grids.Core
{
	/// <summary>
	/// Used to render chart shapes.
	/// </summary>
	internal class ChartContainer : FrameworkElement
	{
		#region Member Variables
		/// <summary>
		/// The chart, outline and fill come from the shape and are rebuilt by
		/// VerifyChartElementsImpl, not by the constructor.
		/// </summary>
		private readonly SpreadsheetShape _chartShape;
		private readonly SpreadsheetChartAdapterBase _chartAdapter;
		private readonly ISpreadsheetPaneOwner _paneOwner;
		private Rectangle _outlineElement;
		private FrameworkElement _chartElement;
		private Brush _fillBrush;
		private const double RoundedCornerRadius = 12d;
		#endregion // Member Variables

		#region Constructor
		internal ChartContainer(
			SpreadsheetShape chartShape, 
			SpreadsheetChartAdapterBase chartAdapter,
			ISpreadsheetPaneOwner paneOwner)
		{
			_chartShape = chartShape;
			_chartAdapter = chartAdapter;
			_paneOwner = paneOwner;

			// show pixelated charts at zoom levels which is useful for debugging
			RenderOptions.SetBitmapScalingMode(this, BitmapScalingMode.NearestNeighbor);
		}
		#endregion // Constructor

		#region Base class overrides

		#region ArrangeOverride
		/// <summary>
		/// Arranges elements of the element in the managed element tree.
		/// </summary>
		/// <param name="finalSize">A Size that reflects the final size that the element should use to arrange itself and its children.</param>
		/// <returns></returns>
		protected override Size ArrangeOverride(Size finalSize)
		{
			if (_chartElement != null)
				_chartElement.Arrange(new Rect(0, 0, finalSize.Width, finalSize.Height));

			if (_outlineElement != null)
				_outlineElement.Arrange(new Rect(0, 0, finalSize.Width, finalSize.Height));

			return base.ArrangeOverride(finalSize);
		}
		#endregion // ArrangeOverride

		#region GetVisualChild
		/// <summary>
		/// Returns the visual child of the element at the specified index.
		/// </summary>
		/// <param name="index">The zero based index of the visual child.</param>
		/// <returns></returns>
		protected override Visual GetVisualChild(int index)
		{
			// one or two visuals
			if (index == 0)
				return _chartElement != null ? _chartElement : _outlineElement;

			if (index == 1 && _chartElement != null && _outlineElement != null)
				return _outlineElement;

			return base.GetVisualChild(index);
		} 
		#endregion // GetVisualChild

		#region MeasureOverride
		/// <summary>
		/// Measures the element based on the provided available size.
		/// </summary>
		/// <param name="availableSize">The available size.</param>
		/// <returns></returns>
		protected override Size MeasureOverride(Size availableSize)
		{
			this.VerifyChartElements();

			// measure the elements

			if (_chartElement != null)
				_chartElement.Measure(availableSize);

			if (_outlineElement != null)
				_outlineElement.Measure(availableSize);

			return base.MeasureOverride(availableSize);
		} 
		#endregion // MeasureOverride

		#region OnRender
		/// <summary>
		/// Handles rendering the element.
		/// </summary>
		/// <param name="drawingContext">The drawing instructions for a specific element.</param>
		protected override void OnRender(DrawingContext drawingContext)
		{
			// A fill is drawn first; only when there is no fill and no chart element yet is the
			// placeholder drawn.
			if (_fillBrush != null)
			{
				// fill the entire contents with the fill
				var rect = new Rect(0, 0, this.RenderSize.Width, this.RenderSize.Height);

				// get the chart
				var chart = (Infragistics.Documents.Excel.WorksheetChart)_chartShape.Shape;
				bool roundedCornders = chart != null && chart.ChartArea != null && chart.ChartArea.RoundedCorners;

				// With rounded corners the fill is clipped to the same 12 unit radius as the
				// outline.
				if (roundedCornders)
				{
					drawingContext.PushClip(
						new RectangleGeometry(rect, RoundedCornerRadius, RoundedCornerRadius));
				}

				drawingContext.DrawRectangle(_fillBrush, null, rect);

				if (roundedCornders)
					drawingContext.Pop();
			}
			else if (_chartElement == null)
			{
				// render a placeholder...
				var rect = new Rect(0, 0, this.RenderSize.Width, this.RenderSize.Height);

				if (rect.Width > 0 && rect.Height > 0)
				{
					var image = SpreadsheetUtilities.CreateChartPlaceholderImage(_paneOwner);

					var fillBrush = SpreadsheetUtilities.CreateBrush(SpreadsheetRenderCache.ChartPlaceholderFillColor);

					drawingContext.DrawRectangle(fillBrush, null, rect);

					// center it
					double size = Math.Min(rect.Width, rect.Height);
					var r = new Rect(rect.Width / 2 - size / 2, rect.Height / 2 - size / 2, size, size);

					drawingContext.DrawImage(image, r);
				}
			}

			base.OnRender(drawingContext);
		}
		#endregion // OnRender

		#region VisualChildrenCount
		protected override int VisualChildrenCount
		{
			get
			{
				int count = 0;

				if (_chartElement != null)
					count++;

				// The chart may have an outline border.
				if (_outlineElement != null)
					count++;

				return count;
			}
		} 
		#endregion // VisualChildrenCount

		#endregion // Base class overrides

		#region Methods

		#region RemoveChartElements
		/// <summary>
		/// Removes the element associated wtih the chart.
		/// </summary>
		private void RemoveChartElements()
		{
			if (_chartElement != null)
			{
				var currentElement = _chartElement;
				_chartElement = null;

				// The chart info is told before and after the element leaves the tree.
				if (_chartShape.ChartInfo != null)
					_chartShape.ChartInfo.BeforeElementRemovedFromUI();

				this.RemoveVisualChild(currentElement);

				if (_chartShape.ChartInfo != null)
					_chartShape.ChartInfo.AfterElementRemovedFromUI();
			}

			this.RemoveOutlineElement();

			// Nearest-neighbor scaling comes back while no chart is present; it is cleared after a
			// rebuild.
			RenderOptions.SetBitmapScalingMode(this, BitmapScalingMode.NearestNeighbor);
		}
		#endregion // RemoveChartElements

		#region RemoveOutlineElement
		private void RemoveOutlineElement()
		{
			if (_outlineElement != null)
			{
				var outline = _outlineElement;
				_outlineElement = null;
				this.RemoveVisualChild(outline);
			}
		}
		#endregion // RemoveOutlineElement

		#region VerifyChartElements
		private void VerifyChartElements()
		{
			// if we are waiting for async work to get done just return - we can't do this sync
			if (_chartShape.PendingAction != null)
				return;

			if (_chartShape.ChartInfo == null ||
				_chartShape.HasChartDataChanged ||
				_chartShape.HasChartStructureChanged)
			{
				_chartShape.PendingAction = _paneOwner.QueueExpensiveOperation(this.VerifyChartElementsImpl);
			}
		}

		private void VerifyChartElementsImpl()
		{
			// The pending marker is cleared first so a later change can queue a new rebuild. The
			// condition is checked again because the state may have changed since queuing.
			_chartShape.PendingAction = null;

			if (_chartShape.ChartInfo == null || _chartShape.HasChartDataChanged || _chartShape.HasChartStructureChanged)
			{
				var chart = (Infragistics.Documents.Excel.WorksheetChart)_chartShape.Shape;

				if (_chartShape.ChartInfo == null)
				{
					// A new chart UI goes onto a clean container. Existing chart info is updated
					// in place instead.
					this.RemoveChartElements();

					_chartShape.ChartInfo = _chartAdapter.CreateChartUI(
						chart, _paneOwner.SpreadsheetOwnerState.Spreadsheet);

					// Change flags are reset after creation, because a new UI already shows the
					// current data.
					_chartShape.HasChartDataChanged = _chartShape.HasChartStructureChanged = false;

					if (_chartShape.ChartInfo != null)
					{
						_chartElement = (FrameworkElement)_chartShape.ChartInfo.RootContainerElement;
						this.AddVisualChild(_chartElement);
					}
				}
				else
				{
					// Assume the type of chart has not changed in which case we can
					// call the UpdateChart to optimize the work on the impl object
					// for the chart.
					_chartShape.UpdateChart();
				}

				Brush fillBrush = null;
				Documents.Excel.Charts.ChartFillBase fill = Controls.Grids.Core.SpreadsheetUtilities.GetShapeFill(chart);
				if (fill != null)
				{
					Infragistics.Documents.Excel.Workbook workbook = chart.Sheet != null
						? chart.Sheet.Workbook
						: null;

					fillBrush = Controls.Grids.Core.SpreadsheetUtilities.CreateChartFillBrush(fill, workbook);
				}
				_fillBrush = fillBrush;

				var cb = Controls.Grids.Core.SpreadsheetUtilities.GetShapeOutline(chart);
				if (cb != null)
				{
					var pen = Controls.Grids.Core.SpreadsheetUtilities.CreateChartOutlinePen(chart.Sheet, cb, 1);

					if (pen == null)
						this.RemoveOutlineElement();
					else
					{
						if (null == _outlineElement)
						{
							_outlineElement = new Rectangle();
							this.AddVisualChild(_outlineElement);
						}

						bool useRounded = chart.ChartArea != null && chart.ChartArea.RoundedCorners;

						_outlineElement.Stroke = pen.Brush;
						_outlineElement.StrokeThickness = pen.Thickness;
						// A negative margin of half the stroke centers the stroke on the element
						// edge.
						_outlineElement.Margin = new Thickness(-pen.Thickness / 2);
						_outlineElement.StrokeLineJoin = pen.LineJoin;
						_outlineElement.RadiusX = useRounded ? RoundedCornerRadius : 0d;
						_outlineElement.RadiusY = useRounded ? RoundedCornerRadius : 0d;

						if (pen.DashStyle == null)
						{
							// With no dash style the dash values are cleared rather than set, so
							// the outline draws solid.
							_outlineElement.ClearValue(Rectangle.StrokeDashArrayProperty);
							_outlineElement.ClearValue(Rectangle.StrokeDashOffsetProperty);
						}
						else
						{
							_outlineElement.StrokeDashArray = pen.DashStyle.Dashes;
							_outlineElement.StrokeDashOffset = pen.DashStyle.Offset;
						}
					}
				}
				else
					this.RemoveOutlineElement();

				this.ClearValue(RenderOptions.BitmapScalingModeProperty);

				// only happens on the UI thread
				this.InvalidateMeasure();
				this.InvalidateArrange();
				this.InvalidateVisual();
			}
		}
		#endregion // VerifyChartElements

		#endregion // Methods
	}
}
