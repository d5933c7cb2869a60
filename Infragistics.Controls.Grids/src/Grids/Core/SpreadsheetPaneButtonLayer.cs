/*
 * Draws the pane's drop-down buttons in the foreground layer. For each button, UpdateRenderBounds
 * computes and stores its bounds from the selection range around the button's cell. Render then
 * snaps those bounds to the device pixel grid and draws a border, body and glyph, using pressed
 * resources while the button is open. The internal UpdateRenderBounds overload derives the same
 * pen thickness and insets from a PixelConverter, so bounds computed elsewhere match what Render
 * draws. Notices from the pane and both scroll regions call InvalidateRender.
 */
using System;
using System.Windows;
using Infragistics.Collections;
using Infragistics.Controls.Menus;
using Infragistics.Controls.Primitives;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core
{
	
	internal class SpreadsheetPaneButtonLayer : SpreadsheetRendererElementLayer<SpreadsheetPane>
	{
		#region Member Variables

		/// <summary>
		/// Shared by the pane and both scroll regions; all three subscriptions are removed together
		/// on unload.
		/// </summary>
		private IPropertyChangeListener _listener;

		#endregion Member Variables

		#region Constructor

		public SpreadsheetPaneButtonLayer(SpreadsheetPane pane, IRendererElementLayerView<SpreadsheetPane, ISpreadsheetGraphics> view)
			: base(pane, view, PredefinedSpreadsheetLayers.Buttons)
		{
			_listener = new PropertyChangeListener<SpreadsheetPaneButtonLayer>(
				this,
				OnSubObjectPropertyChanged,
				false
			);

			// listen to the pane and to both of its scroll regions
			SpreadsheetUtilities.AddListener(pane, _listener, true);
			SpreadsheetUtilities.AddListener(pane.ColumnScrollRegion, _listener, true);
			SpreadsheetUtilities.AddListener(pane.RowScrollRegion, _listener, true);
		}

		#endregion Constructor

		#region Base class overrides

		#region LayerType

		internal override RenderLayerType LayerType
		{
			get { return RenderLayerType.Foreground; }
		} 

		#endregion LayerType

		#region OnUnloadedOverride

		protected override void OnUnloadedOverride()
		{
			base.OnUnloadedOverride();

			if (null != ViewModel)
			{
				SpreadsheetUtilities.RemoveListener(ViewModel, _listener);
				SpreadsheetUtilities.RemoveListener(ViewModel.ColumnScrollRegion, _listener);
				SpreadsheetUtilities.RemoveListener(ViewModel.RowScrollRegion, _listener);
			}
		}

		#endregion OnUnloadedOverride

		#region RenderCache

		internal override SpreadsheetRenderCache RenderCache
		{
			get { return this.ViewModel.Owner.RenderCache;}
		}

		#endregion RenderCache

		#region Render

		internal override void Render(ISpreadsheetGraphics g, PixelConverter dpi, Rect renderRect, Point elementDpiOffset)
		{
			var paneViewModel = this.ViewModel;

			var buttons = paneViewModel.DropDownButtons;

			if (buttons.Count > 0)
			{
				// get references to the objects we need
				var paneColumn = paneViewModel.ColumnScrollRegion;
				var paneRow = paneViewModel.RowScrollRegion;
				var zoomLevel = paneRow.ZoomLevel;
				var vrange = paneViewModel.VisibleRange;

				// get some constant values that we'll use
				double penThickness = SpreadsheetUtilities.GetPenThickness(CellBorderPen.Thin, paneColumn.PixelSizeX);
				double halfPenThickness = penThickness / 2;
				double dpiScale = dpi.LogicalToDevicePixelFactor;
				double xOffset = -elementDpiOffset.X;
				double yOffset = -elementDpiOffset.Y;
				// Right and bottom insets of one and two device-pixel factors, shared with the
				// internal UpdateRenderBounds overload through the two helpers.
				double extraRight = GetExtraRight(dpi);
				double extraBottom = GetExtraBottom(dpi);

				// now loop over the buttons
				for (int i = 0; i < buttons.Count; i++)
				{
					// get this button
					var btn = buttons[i];

					// update the btn.RenderBounds property
					if (UpdateRenderBounds(paneViewModel, btn, penThickness, paneColumn, paneRow, extraRight, extraBottom) > 0)
					{
						// second half of our calculations are to snap all this to the pixel grid
						// which the spreadsheet is pretty hard wired to account for
						// that is, by walking around the grid snapping each pixel we:
						// prevent blurry results due to slightly non-integer boundaries to
						// drawing methods and we render the gridlines at the correct locations

						var rr = btn.RenderBounds;

						// Each edge is snapped after adding the render rect's origin, and width
						// and height come from the snapped edges, so both sides land on the grid.
						double x1 = dpi.SnapUp(rr.X + renderRect.X) - xOffset;
						double x2 = dpi.SnapUp(rr.X + renderRect.X + rr.Width) - xOffset;
						double y1 = dpi.SnapUp(rr.Y + renderRect.Y) - yOffset;
						double y2 = dpi.SnapUp(rr.Y + renderRect.Y + rr.Height) - yOffset;

						// compute final width/height
						double width = x2 - x1;
						double height = y2 - y1;

						// get whether this button is pressed or not
						bool notPressed = (btn.State & SpreadsheetDropDownButtonState.IsOpen) == 0;

						// draw the outer edge
						g.DrawRectangle(CellBorderPen.Thin, notPressed ? SpreadsheetResourceId.DropDownButtonBorder : SpreadsheetResourceId.DropDownButtonBorderPressed,
							paneColumn.PixelSizeX,
							x1 + halfPenThickness,
							y1 + halfPenThickness,
							Math.Max(width - penThickness, 0),
							Math.Max(height - penThickness, 0)
						);

						// fill the body
						x1 += dpiScale;
						y1 += dpiScale;
						// The body sits one device-pixel factor inside the border on every side: a
						// 17-unit box at factor 1 leaves a 15-unit body. The glyph is drawn only
						// when both sides stay positive.
						width = Math.Max(0, width - dpiScale * 2);
						height = Math.Max(0, height - dpiScale * 2);

						if (width > 0 && height > 0)
						{
							g.FillRectangle(notPressed ? SpreadsheetResourceId.DropDownButtonBackground : SpreadsheetResourceId.DropDownButtonBackgroundPressed,
								x1, y1, width, height
							);

							// fill glyph
							g.DrawDropDownGlyph(btn.State, x1, y1, width, height);
						}
					}
				}
			}
		}

		/// <summary>
		/// Bottom inset of two device-pixel factors; at a factor of 1.5 this is 3.
		/// </summary>
		private static double GetExtraBottom(PixelConverter dpi)
        {
			return dpi.LogicalToDevicePixelFactor * 2;
        }

		private static double GetExtraRight(PixelConverter dpi)
        {
            return dpi.LogicalToDevicePixelFactor;
        }
        #endregion Render
        #endregion Base class overrides

        #region Event Handlers

        #region OnSubObjectPropertyChanged

        private void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
		{
			Boolean invalidate = false;

			switch (property ?? "")
			{
				case "":
				case "Offset":
					{
						if (sender == ViewModel.RowScrollRegion.ScrollInfo || sender == ViewModel.ColumnScrollRegion.ScrollInfo)
							invalidate = true;
					}
					break;
				// Collection changes count when they come from either region's
				// ActualItemPositions, or from a sender whose exact runtime type equals
				// OCE_DropDownBtns. A derived type would not match.
				case "Add":
				case "Remove":
				case "Replace":
				case "Move":
				case "Reset":
					{
						// need to listen up for the actual item positions.
						if (sender == ViewModel.RowScrollRegion.ActualItemPositions)
							invalidate = true;
						else if (sender == ViewModel.ColumnScrollRegion.ActualItemPositions)
                            invalidate = true;
						else if (sender.GetType() == SpreadsheetUtilities.OCE_DropDownBtns)
							invalidate = true;
					}
					break;
				// Replacing the whole ActualItemPositions object on either region also repaints,
				// separate from changes inside it.
				case "ActualItemPositions":
					{
						if (sender == ViewModel.RowScrollRegion)
							invalidate = true;
						else if (sender == ViewModel.ColumnScrollRegion)
							invalidate = true;
					}
					break;
				// Resource changes are taken only from the row region and its provider; the column
				// region's are ignored.
				case "ResourceProvider":
					{
						// retained resources - pane row
						if (ViewModel.RowScrollRegion == sender)
							invalidate = true;
					}
					break;
				case "ActiveCellAsRange":
					{
						if (sender == ViewModel.RowScrollRegion.ActiveSelection)
							invalidate = true;
					}
					break;
				case "ResourceVersion":
					{
						// retained resources - pane row
						if (sender == ViewModel.RowScrollRegion.ResourceProvider)
							invalidate = true;
					}
					break;
			}

			if (invalidate)
				InvalidateRender();
		}

		private static void OnSubObjectPropertyChanged(SpreadsheetPaneButtonLayer panel, object sender, string property, object extraInfo)
		{
			panel.OnSubObjectPropertyChanged(sender, property, extraInfo);
		}

		#endregion OnSubObjectPropertyChanged

		#endregion Event Handlers

		#region Methods

		#region UpdateRenderBounds

		/// <summary>
		/// Derives the thin pen thickness and the two insets from pixelConverter exactly as Render
		/// does. It then computes and stores the button's bounds and returns its height.
		/// </summary>
		internal static double UpdateRenderBounds(SpreadsheetPane pane, SpreadsheetDropDownButton btn, PixelConverter pixelConverter)
		{
			var paneColumn = pane.ColumnScrollRegion;
			var paneRow = pane.RowScrollRegion;

			double penThickness = SpreadsheetUtilities.GetPenThickness(CellBorderPen.Thin, paneColumn.PixelSizeX);

			return UpdateRenderBounds(pane, btn, penThickness, paneColumn, paneRow, GetExtraRight(pixelConverter), GetExtraBottom(pixelConverter));
		}

		/// <summary>
		/// Stores btn.RenderBounds relative to the pane's item offsets and returns the button's
		/// side length, which is zero when there is no room.
		/// </summary>
		private static double UpdateRenderBounds(SpreadsheetPane pane, SpreadsheetDropDownButton btn, double penThickness, SpreadsheetColumnScrollRegion paneColumn, SpreadsheetRowScrollRegion paneRow, double extraRight, double extraBottom)
		{
			// first get relative offsets for this cell
			var zoomLevel = paneColumn.ZoomLevel;

			var paneSelection = pane.Selection;

			// The button's cell is expanded to the range the pane selection reports for it, so the
			// button aligns with that range's far edges.
			var range = paneSelection.GetCellRange(new SpreadsheetCell(btn.RowIndex, btn.ColumnIndex));

			double x1 = paneColumn.GetRelativeOffset(range.FirstColumn, true, true) * zoomLevel;
			double x2 = paneColumn.GetRelativeOffset(range.LastColumn, false, true) * zoomLevel;

			double y1 = paneRow.GetRelativeOffset(range.FirstRow, true, true) * zoomLevel;
			// The bottom edge comes from LastRow, so the button sits at the bottom of the range even
			// when the range covers several rows.
			double y2 = paneRow.GetRelativeOffset(range.LastRow, false, true) * zoomLevel;

			// The side is the range height minus the bottom inset, capped at 17 and floored at 0.
			// A 20-unit row at factor 1 gives min(17, 18) = 17; a 12-unit row gives 10.
			double height = Math.Max(0, Math.Min(17, y2 - y1 - extraBottom));

			Rect rect;
			switch (btn.Type)
			{
				case SpreadsheetDropDownButtonType.WorksheetFilter:
				case SpreadsheetDropDownButtonType.TableFilter:
				case SpreadsheetDropDownButtonType.CellValues:
					{
						// Filter and cell-value buttons sit inside the range's bottom-right
						// corner, so the range width also limits them. With a 64-wide, 20-high
						// range at factor 1, the side is 17 and the top-left is (x2 - 18, y2 -
						// 19).
						height = Math.Max(0, Math.Min(height, x2 - x1 - extraRight));
						rect = new Rect(x2 - height - extraRight, y2 - height - extraBottom, height, height);
						break;
					}
				case SpreadsheetDropDownButtonType.ListValidation:
				case SpreadsheetDropDownButtonType.TotalRow:
				default:
					{
						// Other types are placed just outside the range, one pen width right of
						// its right edge and bottom-aligned with it, and the range width does not
						// limit them.
						rect = new Rect(x2 + penThickness, y2 - height, height, height);
						break;
					}
			}

			btn.RenderBounds = new Rect(rect.X, rect.Y, rect.Width, rect.Height);
			return height;
		}

		#endregion UpdateRenderBounds

		#endregion Methods
	}
}
