/*
 * Draws the row or column header text of a spreadsheet scroll region as DrawingVisuals inside a
 * VisualContainer. The layer creates that container on its first measure and adds it to its view.
 * InitializeHeaderInfo builds formatted text from the region's header font and stores it, with its
 * size, on a WpfHeaderInfo. The text is only rendered into the visual later, when SetOffset places
 * it. The container carries the region's zoom transform, so measure and arrange divide sizes by
 * the zoom level, and one shared clip keeps headers inside the arranged area. MeasureOverride must
 * run before arrange and before any visual is created or removed, because those steps use the
 * container without a null check.
 */
using System;
using System.Windows;
using System.Windows.Media;
using Infragistics.Controls.Primitives;
using Infragistics.Documents.Excel;
using Infragistics.Windows;

namespace Infragistics.Controls.Grids.Core
{
	internal class SpreadsheetHeaderContentLayer
		: SpreadsheetHeaderContentLayerBase<SpreadsheetHeaderContentLayer.HeaderDrawingVisual>
	{
		#region WpfHeaderInfo Class

		private class WpfHeaderInfo : HeaderInfo
		{
			internal IGFormattedText FormattedText;
			private readonly SpreadsheetScrollRegion ScrollRegion;

			internal WpfHeaderInfo(SpreadsheetScrollRegion scrollRegion)
			{
				this.ScrollRegion = scrollRegion;
			}

			internal override void RemoveClip()
			{
				if (this.Visual != null &&
				    this.Visual.Clip != null)
				{
					this.Visual.Clip = null;
				}
			}

			/// <summary>
			/// Skips drawing when the header is verified and no new text is pending. Otherwise it
			/// takes the pending text and clears the field before drawing, so later offset changes
			/// do not redraw the same text.
			/// </summary>
			private void DrawVisualIfNeeded()
			{
				if (IsVerified &&
				    FormattedText == null)
					return;

				var visual = Visual;
				var formattedText = FormattedText;
				this.FormattedText = null;

				using (var context = visual.RenderOpen())
				{
					// The bounds are unlimited so the drawn text itself is never cut; visible
					// trimming comes only from the clip set in InitializeClip.
					var bounds = new Rect(0, 0, Double.PositiveInfinity, Double.PositiveInfinity);
					// The brush resource is chosen by whether this is a row region and by the
					// header's State.
					var foregroundId = GetForegroundId(ScrollRegion is SpreadsheetRowScrollRegion, State);
					var foreground = (Brush)ScrollRegion.ResourceProvider[foregroundId];
					Double drawnExtent;
					formattedText.Draw(context, foreground, bounds, IGVerticalTextAlignment.Top, 1, 1, out drawnExtent);
				}

				this.IsVerified = true;
			}

			internal override void InitializeClip(Double x, Double y, Double width, Double height)
			{
				var currentClip = Visual.Clip as RectangleGeometry;

				var clipWidth = Math.Min(width, this.Width);
				var clipHeight = Math.Min(height, this.Height);
				// Centers the clip in the header. For example, a header 40 wide given a width of
				// 30 gets a clip from x 5 to 35, trimming 5 from each side.
				var clipRect = new Rect((this.Width / 2) - (clipWidth / 2), (this.Height / 2) - (clipHeight / 2), clipWidth, clipHeight);

				// A frozen geometry cannot be changed, so it is replaced; an unfrozen one is
				// reused by updating its Rect.
				if (currentClip == null || currentClip.IsFrozen)
					Visual.Clip = new RectangleGeometry(clipRect);
				else
					currentClip.Rect = clipRect;
			}

			internal override void SetOffset(Double x, Double y)
			{
				// Draws before moving, so the visual already shows the current text at its new
				// position.
				DrawVisualIfNeeded();
				Visual.Offset = new Vector(x, y);
			}
		}

		#endregion //WpfHeaderInfo Class

		#region HeaderDrawingVisual Class

		internal class HeaderDrawingVisual : DrawingVisual
		{
			internal Int32 Index;
		}

		#endregion //HeaderDrawingVisual Class

		private VisualContainer _visualContainer;
		private RectangleGeometry _clipGeometry;

		public SpreadsheetHeaderContentLayer(SpreadsheetScrollRegion rowOrColumn, Infragistics.Controls.Primitives.IRendererElementLayerView<SpreadsheetScrollRegion, ISpreadsheetGraphics> view)
			: base(rowOrColumn, view, addToRenderHost: false)
		{
		}

		protected internal override Rect ArrangeOverride(Size finalSize)
		{
			Rect result = base.ArrangeOverride(finalSize);
			var zoomLevel = this.ViewModel.ZoomLevel;
			// The area is in unscaled units because the container's render transform applies the
			// zoom. For example, 200x30 at zoom 2 gives 100x15, which is shown as 200x30.
			var area = new Rect(0, 0, finalSize.Width / zoomLevel, finalSize.Height / zoomLevel);

			_visualContainer.Arrange(area);

			_clipGeometry.Rect = area;

			return result;
		}

		protected override HeaderInfo CreateHeaderInfo()
		{
			return new WpfHeaderInfo(this.ViewModel);
		}

		protected override HeaderDrawingVisual CreateVisual()
		{
			var headerDrawingVisual = new HeaderDrawingVisual();
			_visualContainer.Visuals.Add(headerDrawingVisual);
			return headerDrawingVisual;
		}

		protected override void InitializeHeaderInfo(SpreadsheetScrollRegion rowOrColumn, HeaderInfo header, Int32 headerIndex, String headerText)
		{
			Brush foundbrush = null;
			IWorkbookFont font = rowOrColumn.HeaderFont;
			WpfSpreadsheetRenderCache renderCache = (WpfSpreadsheetRenderCache)rowOrColumn.SheetPaneOwner.RenderCache;
			var textRunProperties = renderCache.GetTextRunProperties(font, ref foundbrush);
			IGFormattedText formattedText = ((WpfSpreadsheetText)SpreadsheetUtilities.CreateHeaderFormattedText(headerText,
			                                                                                                    textRunProperties,
			                                                                                                    renderCache.Control.TextFormatter)).Text;

			var wpfHeaderInfo = (WpfHeaderInfo)header;

			wpfHeaderInfo.FormattedText = formattedText;

			// The visual may not exist yet; when it does, its Index is kept in step with the
			// header it shows.
			if (wpfHeaderInfo.Visual != null)
				wpfHeaderInfo.Visual.Index = headerIndex;

			// Header size comes from the measured text, and the width counts trailing whitespace.
			header.Height = formattedText.Height;
			header.Width = formattedText.WidthIncludingTrailingWhitespace;
		}

		protected override void InvalidateHeaderLayout()
		{
			this.InvalidateMeasure();
		}

		protected override void InvalidateHeaderRender()
		{
			this.InvalidateArrange();
		}

		protected override void InvalidateSpreadsheetAreaLayout()
		{
			var view = this.ToView();
			var parent = view == null ? null : view.Parent as FrameworkElement;
			// Invalidates only when the parent's measure is still valid. The target is the
			// grandparent when it is a UIElement, otherwise the parent.
			if (parent != null && parent.IsMeasureValid)
				Utilities.InvalidateMeasure(view,  parent.Parent as UIElement ?? parent);
		}

		protected internal override Size MeasureOverride(Size availableSize)
		{
			if (_visualContainer == null)
			{
				_visualContainer = new VisualContainer
				{
					RenderTransform = this.ViewModel.ZoomTransform
				};
				this.ToView().Children.Add(_visualContainer);
				// The same geometry is kept in _clipGeometry so ArrangeOverride can resize it
				// without replacing the clip.
				_visualContainer.Clip = _clipGeometry = new RectangleGeometry();
			}

			var desiredSize = base.MeasureOverride(availableSize);
			var zoomLevel = this.ViewModel.ZoomLevel;
			
			_visualContainer.Measure(new Size(availableSize.Width / zoomLevel, availableSize.Height / zoomLevel));

			return desiredSize;			
		}

		protected override void OnUnloadedOverride()
		{
			base.OnUnloadedOverride();

			// Detaches the container from the view but keeps the field set, so a later measure
			// does not add a second container.
			if (_visualContainer != null)
				this.ToView().Children.Remove(_visualContainer);
		}

		protected override void RemoveAllVisuals()
		{
			_visualContainer.Visuals.Clear();
		}

		protected override void RemoveVisual(HeaderDrawingVisual visual)
		{
			_visualContainer.Visuals.Remove(visual);
		}
	}
}
