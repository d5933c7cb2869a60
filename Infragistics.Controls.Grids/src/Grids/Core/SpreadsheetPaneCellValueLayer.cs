using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using Infragistics.Controls.Primitives;

namespace Infragistics.Controls.Grids.Core
{
	/// <summary>
	/// Supports rendering of cell values in a <see cref="SpreadsheetPane"/>.
	/// </summary>
	internal class SpreadsheetPaneCellValueLayer : SpreadsheetPaneCellValueLayerBase<SpreadsheetPaneCellValueLayer.CellValueDrawingVisual>
	{
		#region Constructor

		/// <summary>
		/// Initializes a new <see cref="SpreadsheetPaneCellValueLayer"/>.
		/// </summary>
		/// <param name="pane"></param>
		public SpreadsheetPaneCellValueLayer(SpreadsheetPane pane)
			: base(pane, new CellValueLayerView(), true)
		{
		}

		#endregion // Constructor

		#region Base class overrides

		#region CreateVisual
		/// <summary>
		/// Instantiates a drawing visual to be initialized.
		/// </summary>
		/// <returns></returns>
		protected override CellValueDrawingVisual CreateVisual()
		{
			var visual = new CellValueDrawingVisual();
			var container = (CellValueContainer)this.CurrentRenderer;
			container._visualContainer.Visuals.Add(visual);
			return visual;
		} 
		#endregion // CreateVisual

		#region InitializeVisual
		/// <summary>
		/// Initializes the specified drawing visual to render a cell value.
		/// </summary>
		/// <param name="dv">A visual to initialize.</param>
		/// <param name="value">A cell value. This can be <see langword="null"/> if the visual should be cleared.</param>
		/// <param name="left">The left edge of the text area.</param>
		/// <param name="top">The top edge of the text area.</param>
		/// <param name="right">The right edge of the text area.</param>
		/// <param name="bottom">The bottom edge of the text area.</param>
		protected override void InitializeVisual(
			CellValueDrawingVisual dv,
			SpreadsheetCellValueInfo value,
			double left, double top,
			double right, double bottom)
		{
			if (value == null)
			{
				if (dv.Drawing != null)
				{
					using (dv.RenderOpen())
					{
					}
				}

				return;
			}

			// The row and column are kept on the visual so AddCellLocations can map its drawn
			// bounds back to a cell.
			dv.RowIndex = value.StartRowIndex;
			dv.ColumnIndex = value.StartColumnIndex;
			var t = value.FormattedText;
			var paddedText = t != null && t.IsPaddedText ? (SpreadsheetTextWithPadding)t : null;
			var leftText = paddedText != null ? (WpfSpreadsheetText)paddedText.Left : (WpfSpreadsheetText)t;
			var rightText = paddedText != null ? (WpfSpreadsheetText)paddedText.Right : null;
			IGFormattedText formattedText = leftText != null ? leftText.Text : null;
			// Padded text is always drawn; otherwise a missing, zero-sized or valueless text only
			// clears the visual and returns.
			if (paddedText == null && 
				(formattedText == null || formattedText.Height <= 0 || formattedText.WidthIncludingTrailingWhitespace <= 0 || value.ValueToRender == null))
			{
				// Opening and closing an empty render context wipes the old drawing of a reused
				// visual; a visual with no drawing has nothing to wipe.
				if (dv.Drawing != null)
				{
					using (dv.RenderOpen())
					{
					}
				}

				return;
			}

			var pane = this.ViewModel;
			double width, height;
			using (var dc = dv.RenderOpen())
			{
				// A clip is pushed only when the value is clipped by rows or by an explicit start
				// or end column.
				if (value.ClipRows || value.ClipStartColumnIndex != null || value.ClipEndColumnIndex != null)
				{
					var columnScrollRegion = pane.ColumnScrollRegion;
					
					// Hide Column
					// We can't use the start or end column indexes here because if there is a hidden column
					// we'd miscalculate and cause the value to get clipped at the hidden column point. So the 
					// clip should really be based on the column the value is logically in and not the column 
					// its measured based on.
					//
					int clipStartColumnIndex = 
						value.ClipStartColumnIndex != null
						? value.ClipStartColumnIndex.GetValueOrDefault()
						: value.ValueStartColumnIndex; 
					// Offsets are taken from the clip columns, then made relative to the start
					// column, because the visual's origin sits at the start column.
					double clipLeft = columnScrollRegion.GetRelativeOffset(clipStartColumnIndex, true, true);
					double startColumnLeft = columnScrollRegion.GetRelativeOffset(value.StartColumnIndex, true, true);
					double clipRight = columnScrollRegion.GetRelativeOffset(value.ClipEndColumnIndex ?? value.ValueEndColumnIndex, false, true);
					double endColumnRight = columnScrollRegion.GetRelativeOffset(value.EndColumnIndex, false, true);
					Rect clipBounds = new Rect();

					// When a valus was clipped and the column scroll zoom level !=1 we were not accounting
					// for the 1 device pixel when determing whther the width was >= whatever is required 
					// to display the ... so slightly offset the calculation of the clip rect.
					// 
					clipBounds.X = clipLeft - startColumnLeft;
					// Sizes are clamped at zero so an inverted text area never yields a negative
					// rectangle.
					clipBounds.Height = Math.Max(bottom - top, 0);
					// The indents and one device pixel are taken off the clip width. At zoom 2
					// with a pixel size of 0.5 and indents of 3 and 2, a 100 wide span clips at
					// 100 - (5 + 2) = 93.
					clipBounds.Width = Math.Max(
						clipRight - clipLeft - (value.LeftIndent + value.RightIndent + 1/ pane.ColumnScrollRegion.PixelSizeX),
						0);

					var rectGeometry = new RectangleGeometry(clipBounds);
					dc.PushClip(rectGeometry);
				}

				width = Math.Max(right - left, 0);
				height = Math.Max(bottom - top, 0);

				// Check for ShrinkToFit.
				double widthScaleFactor = 1;
				double heightScaleFactor = 1;

				if (value.ShrinkToFit)
				{
					// Both ratios are used only when one of them is below 1, so shrink-to-fit
					// never enlarges text. Text 200 wide in a 100 wide cell gives a factor of 0.5.
					double widthScaleFactorNeeded = (width / formattedText.WidthIncludingTrailingWhitespace);
					double heightScaleFactorNeeded = (height / formattedText.Height);

					if (((widthScaleFactorNeeded < 1) || (heightScaleFactorNeeded < 1)))
					{
						// One common factor keeps the aspect ratio; the smaller ratio makes sure
						// both dimensions fit.
						widthScaleFactor = heightScaleFactor = Math.Min(widthScaleFactorNeeded, heightScaleFactorNeeded);
					}
				}

				// With no foreground color info the brush stays null, so the default is left to
				// the formatted text.
				var brush = value.ForegroundColorInfo == null
					? null
					: SpreadsheetUtilities.CreateBrush(value.Foreground);

				var va = SpreadsheetUtilities.ToIGVerticalTextAlignment(value.VerticalAlignment);

				// we need to account for the trailing whitespace (e.g. for the trailing
				// newlines when determining the rect being drawn in for the last line of a paragraph.
				if (paddedText != null)
				{
					// The right part keeps its full width and the left part gets what remains,
					// clamped at zero, so the right part stays pinned to the right edge.
					IGFormattedText rightFormattedText = rightText.Text;
					double rightTextWidth = rightFormattedText.WidthIncludingTrailingWhitespace;
					var leftRect = new Rect(0, 0, Math.Max(0, width - rightTextWidth), height);
					var rightRect = new Rect(leftRect.Right, 0, rightTextWidth, height);

					double leftBottom;
					formattedText.Draw(dc, brush, leftRect, va, widthScaleFactor, heightScaleFactor, out leftBottom);

					double rightBottom;
					rightFormattedText.Draw(dc, brush, rightRect, va, widthScaleFactor, heightScaleFactor, out rightBottom);
					// Bottom keeps the lower of the two drawn bottoms so it covers both parts.
					dv.Bottom = Math.Max(leftBottom, rightBottom);
				}
				else
				{
					formattedText.Draw(dc, brush, new Rect(0, 0, width, height), va, widthScaleFactor, heightScaleFactor, out dv.Bottom);
				}
			}
		} 
		#endregion // InitializeVisual

		#region InitializeVisualOffset
		/// <summary>
		/// Initializes the offset of the visual to the specified point.
		/// </summary>
		/// <param name="visual">A visual whose offset should be initialized.</param>
		/// <param name="left">The left edge of the text area.</param>
		/// <param name="top">The top edge of the text area.</param>
		protected override void InitializeVisualOffset(CellValueDrawingVisual visual, double left, double top)
		{
			// The drawing is made at 0,0 and placed by its offset, so a scroll only moves the
			// visual without redrawing it.
			visual.Offset = new Vector(left, top);
		} 
		#endregion // InitializeVisualOffset

		#region RemoveAllVisuals
		/// <summary>
		/// Clears the visuals from the layer.
		/// </summary>
		protected override void RemoveAllVisuals()
		{
			var container = (CellValueContainer)this.CurrentRenderer;
			var visual = container._visualContainer.Visuals;
			visual.Clear();
		} 
		#endregion // RemoveAllVisuals

		#region RemoveVisual
		/// <summary>
		/// Clears the specified visual from the layer.
		/// </summary>
		/// <param name="visual">The visual to the removed from the layer.</param>
		protected override void RemoveVisual(CellValueDrawingVisual visual)
		{
			var container = (CellValueContainer)this.CurrentRenderer;
			container._visualContainer.Visuals.Remove(visual);
		} 
		#endregion // RemoveVisual

		#endregion // Base class overrides

		#region Nested Types

		#region CellValueDrawingVisual Class

		/// <summary>
		/// Drawing visual for one cell value. It records the cell it belongs to and the bottom of
		/// the drawn text.
		/// </summary>
		internal class CellValueDrawingVisual : DrawingVisual
		{
			#region Member Variables

			internal int RowIndex;
			internal int ColumnIndex;

			internal double Bottom;
			#endregion // Member Variables

			#region Constructor
			public CellValueDrawingVisual()
			{
			} 
			#endregion // Constructor
		}

		#endregion // CellValueDrawingVisual Class

		#region CellValueContainer Class

		/// <summary>
		/// Supports rendering.
		/// </summary>
		protected internal class CellValueContainer : SpreadsheetLayerRenderer<SpreadsheetPane>
		{
			#region Member Variables

			/// <summary>
			/// This inner container carries the column zoom transform, so its children are laid out
			/// in unzoomed units.
			/// </summary>
			internal readonly VisualContainer _visualContainer;
			private readonly SpreadsheetPaneCellValueLayer _owner;

			#endregion // Member Variables

			#region Constructor
			internal CellValueContainer(SpreadsheetPaneCellValueLayer owner)
				: base(owner)
			{
				// Snapping is turned off, probably so text under the zoom transform isn't pushed
				// to device pixels.
				this.SnapsToDevicePixels = false;
				_owner = owner;

				_visualContainer = new VisualContainer();
				// This is the same transform object as the column scroll region's, so zoom changes
				// apply without copying it.
				_visualContainer.RenderTransform = _owner.ViewModel.ColumnScrollRegion.ZoomTransform;
				this.AddVisualChild(_visualContainer);
			}
			#endregion // Constructor

			#region Base class overrides

			#region ArrangeCore
			/// <summary>
			/// Overriden. Positions visual children and determines their final size.
			/// </summary>
			/// <param name="finalRect">A <see cref="Rect"/> that identifies the bounds within which the element should be arranged.</param>
			protected override void ArrangeCore(Rect finalRect)
			{
				base.ArrangeCore(finalRect);

				// account for the column region zoom
				double zoom = _owner.ViewModel.ColumnScrollRegion.ZoomLevel;
				// Sizes are divided by the zoom because the render transform scales them back. At
				// zoom 2 a 400 wide area arranges the container at 200.
				var rect = new Rect(0, 0, finalRect.Width / zoom, finalRect.Height / zoom);

				_visualContainer.Arrange(rect);
			}
			#endregion // ArrangeCore

			#region GetVisualChild
			/// <summary>
			/// Returns the visual child of the element at the specified index.
			/// </summary>
			/// <param name="index">The zero based index of the visual child.</param>
			/// <returns></returns>
			protected override Visual GetVisualChild(int index)
			{
				if (index == 0)
					return _visualContainer;

				return base.GetVisualChild(index);
			}
			#endregion // GetVisualChild

			#region MeasureCore
			/// <summary>
			/// Overriden. Measures the visual children of this element and returns its desired size.
			/// </summary>
			/// <param name="availableSize"></param>
			/// <returns></returns>
			protected override Size MeasureCore(Size availableSize)
			{
				var pane = _owner.ViewModel;
				// The layer is laid out first so the visuals exist before the container is
				// measured.
				_owner.PerformLayout();

				if (pane != null)
				{
					double zoom = pane.ColumnScrollRegion.ZoomLevel;
					_visualContainer.Measure(new Size(availableSize.Width / zoom, availableSize.Height / zoom));
				}

				// The element asks for no size and takes whatever the parent arranges.
				return default(Size);
			}
			#endregion // MeasureCore

			#region VisualChildrenCount
			/// <summary>
			/// Returns 1 which is the VisualContainer.
			/// </summary>
			protected override int VisualChildrenCount
			{
				// The container is always the one child; GetVisualChild must agree with this
				// count.
				get { return 1; }
			}
			#endregion // VisualChildrenCount

			#endregion // Base class overrides

			#region Methods

			#region AddCellLocations
			/// <summary>
			/// Instantiates new visuals based on the range information.
			/// </summary>
			internal void AddCellLocations(Dictionary<SpreadsheetCell, Rect> locations, UIElement relativeAncestor)
			{
				// TransformToAncestor throws while the container isn't connected to that ancestor.
				// Then gt stays null and nothing is added.
				GeneralTransform gt = null;
				try
				{
					// while the VisualContainer is being added to the pane (and it also has 
					// a parent) we don't want to pass it there because this container 
					// could be in the record area in which case the transform function 
					// would take into account the offset. we want to return the rectangle 
					// relative to the zoom panel
					gt = _visualContainer.TransformToAncestor(relativeAncestor);
				}
				catch
				{
					// don't bother with those that are not yet connected - TransformToAncestor 
					// will throw an exception
				}

				if (gt != null)
				{
					foreach (Visual v in _visualContainer.Visuals)
					{
						var dv = v as CellValueDrawingVisual;
						if (dv != null)
						{
							// Visuals with empty bounds have no text drawn and are skipped.
							var descendentBounds = dv.DescendantBounds;
							if (descendentBounds.IsEmpty == false)
							{
								// Bounds are shifted by the visual's offset and then mapped to the
								// ancestor, so they take in the zoom transform too.
								descendentBounds.Offset(dv.Offset);
								descendentBounds = gt.TransformBounds(descendentBounds);
								// A later visual for the same cell replaces the earlier entry
								// instead of throwing.
								locations[new SpreadsheetCell(dv.RowIndex, dv.ColumnIndex)] = descendentBounds;
							}
						}
					}
				}
			}
			#endregion // AddCellLocations

			#endregion // Methods
		}

		#endregion // CellValueContainer Class

		#region CellValueLayerView Class

		private class CellValueLayerView : SpreadsheetElementLayerView<SpreadsheetPane>
		{
			#region CreateRenderer
			public override ILayerRenderer CreateRenderer()
			{
				return new CellValueContainer((SpreadsheetPaneCellValueLayer)this.Layer);
			} 
			#endregion // CreateRenderer
		}

		#endregion // CellValueLayerView Class 

		#endregion // Nested Types
	}
}
