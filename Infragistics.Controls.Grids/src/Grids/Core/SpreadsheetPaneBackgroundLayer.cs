/*
 * Paints the pane's background brush into a single DrawingVisual inside a VisualContainer created
 * on first measure, and keeps any tiled pattern aligned with the scrolled cells. An observer calls
 * InvalidateArrange when the pane reports a change. Arrange then rebuilds the brush from
 * pane.Background at the column region's DPI. It redraws only when the brush instance differs or
 * the layer grows past the last rendered size. For tile brushes with an absolute viewbox or
 * viewport, the drawing is enlarged by one tile and shifted by the scroll offset modulo the tile
 * size, and the clip is cut back to end at the last item. MeasureOverride must run before
 * ArrangeOverride, which uses the container without a null check.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Infragistics.Controls.Primitives;

namespace Infragistics.Controls.Grids.Core
{
	internal class SpreadsheetPaneBackgroundLayer : ElementLayer<SpreadsheetPane>
	{
		private RectangleGeometry _clipGeometry;
		private VisualContainer _visualContainer;
		private Brush _brush;
		private DrawingVisual _visual;
		private Size _visualRenderSize;
		private Size _brushSize;
		private PaneBackgroundLayerObserver _observer;

		public SpreadsheetPaneBackgroundLayer(SpreadsheetPane pane, IElementLayerView view)
			: base(pane, view, PredefinedSpreadsheetLayers.Background)
		{
			_observer = new PaneBackgroundLayerObserver(pane, InvalidateArrange);
		}

		protected internal override Rect ArrangeOverride(Size finalSize)
		{
			var area = new Rect(0, 0, finalSize.Width, finalSize.Height);
			var pane = this.ViewModel;
			var background = pane.Background;
			var newBrush = background == null ? null : background.ToBrush(pane.ColumnScrollRegion.DpiX, pane.ColumnScrollRegion.DpiY);

			// Brushes are compared by reference, so any new instance counts as a change and
			// triggers a redraw.
			Boolean brushChanged = newBrush != _brush;
			if (brushChanged ||
				(newBrush != null &&
				 (finalSize.Width > _visualRenderSize.Width || finalSize.Height > _visualRenderSize.Height)))
			{
				_brush = newBrush;

				if (newBrush == null)
				{
					if (_visual != null)
					{
						_visualContainer.Visuals.Remove(_visual);
						_visual = null;
						// Resetting both sizes means the next non-null brush is drawn fresh, with
						// no stale tile offset.
						_visualRenderSize = _brushSize = new Size();
					}
				}
				else
				{
					_visualRenderSize = finalSize;

					if (_visual == null)
					{
						_visual = new DrawingVisual();
						_visualContainer.Visuals.Add(_visual);
					}

					var tileBrush = newBrush as TileBrush;
					if (tileBrush == null)
						_brushSize = new Size();
					else if (tileBrush.ViewboxUnits == BrushMappingMode.Absolute)
						_brushSize = tileBrush.Viewbox.Size;
					else if (tileBrush.ViewportUnits == BrushMappingMode.Absolute)
						_brushSize = tileBrush.Viewport.Size;
					else
						_brushSize = new Size();

					using (var context = _visual.RenderOpen())
						context.DrawRectangle(_brush, null, new Rect(0, 0, finalSize.Width + _brushSize.Width, finalSize.Height + _brushSize.Height));
				}
			}

			if (_visual != null)
			{
				var brushDrawingVisualBounds = area;

				if (_brushSize.Width > 0 &&
					_brushSize.Height > 0)
				{
					var columnScrollRegion = pane.ColumnScrollRegion;
					var rowScrollRegion = pane.RowScrollRegion;

					var columnBackgroundIterationSize = columnScrollRegion.ConvertPixelsToItemUnits(_brushSize.Width / columnScrollRegion.ZoomLevel);
					var rowBackgroundIterationSize = rowScrollRegion.ConvertPixelsToItemUnits(_brushSize.Height / rowScrollRegion.ZoomLevel);

					// Each offset is taken modulo the tile size in item units. For example, with a
					// tile of 64 units and a scroll offset of 150, the remainder is 22. The visual
					// is then moved back by 22 units converted to pixels and scaled by zoom, so
					// the pattern scrolls with the cells.
					var columnBackgroundIterationCount = columnScrollRegion.ScrollInfo.Offset % columnBackgroundIterationSize;
					var rowBackgroundIterationCount = rowScrollRegion.ScrollInfo.Offset % rowBackgroundIterationSize;

					var columnBackgroundOffset = columnScrollRegion.ConvertItemUnitsToPixels((long)columnBackgroundIterationCount) * columnScrollRegion.ZoomLevel;
					var rowBackgroundOffset = rowScrollRegion.ConvertItemUnitsToPixels((long)rowBackgroundIterationCount) * rowScrollRegion.ZoomLevel;

					_visual.Offset = new Vector(-columnBackgroundOffset,
						-rowBackgroundOffset);

					// Ends the clip at the last column's offset times zoom, so the background does
					// not paint past the last item when it stops short of the area.
					if (columnScrollRegion.ItemPositions.Count > 0)
					{
						var columnBackgroundEventual = columnScrollRegion.GetRelativeOffset(
							columnScrollRegion.ItemPositions.Last(), false, true) * columnScrollRegion.ZoomLevel;
						if (columnBackgroundEventual < brushDrawingVisualBounds.Right)
							brushDrawingVisualBounds.Width -= brushDrawingVisualBounds.Right - columnBackgroundEventual;
					}

					if (rowScrollRegion.ItemPositions.Count > 0)
					{
						var rowBackgroundEventual = rowScrollRegion.GetRelativeOffset(
							rowScrollRegion.ItemPositions.Last(), false, true) * rowScrollRegion.ZoomLevel;
						if (rowBackgroundEventual < brushDrawingVisualBounds.Bottom)
							brushDrawingVisualBounds.Height -= brushDrawingVisualBounds.Bottom - rowBackgroundEventual;
					}
				}

				// When the brush has no absolute tile size, the clip is simply the full arranged
				// area.
				_clipGeometry.Rect = brushDrawingVisualBounds;
			}

			_visualContainer.Arrange(area);
			
			return area;
		}

		protected internal override Size MeasureOverride(Size availableSize)
		{
			if (_visualContainer == null)
			{
				_visualContainer = new VisualContainer();
				this.ToView().Children.Add(_visualContainer);
				_clipGeometry = new RectangleGeometry();
				_visualContainer.Clip = _clipGeometry;
			}

			_visualContainer.Measure(availableSize);
			// Returns an empty size so the background never drives the layout's desired size.
			return new Size();
		}

		public override void Dispose()
		{
			base.Dispose();

			if (_visualContainer != null)
				this.ToView().Children.Remove(_visualContainer);

			// The observer is disposed so pane changes no longer call InvalidateArrange on this
			// layer.
			_observer.Dispose();
		}
	}
}
