/*
 * Turns pointer, touch, pinch, wheel and keyboard input on a series viewer into changes of its
 * window rectangle, its crosshairs and tooltips, and its interaction state. A contact start picks
 * Dragging, Panning or None from the modifier keys and the viewer's default interaction, and
 * records Anchor and DragStartPoint in viewport pixels. Contact moves then update the rubber-band
 * preview or pan the window, and contact completion commits the zoom or pan and resets the state.
 * Window rectangles are in normalized coordinates where the full extent is 0..1, and pixel
 * positions map to them through ViewportRect. Pinch handlers keep running scale totals in fields,
 * and tiled zooming is bracketed around zoom and pan interactions by a lazily created
 * TileZoomManager.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Linq;
using System.Windows.Automation.Peers;
using System.Windows.Automation;
using Infragistics.Controls.Charts.Util;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts.Util.Ast;

namespace Infragistics.Controls.Charts
{
	[TSImportModule("igniteui-charts/SeriesView", "SeriesView")]
	internal class SeriesViewerInteractionManager : ISeriesViewerInteractionManager
	{
		/// <summary>
		/// Empty rectangles mean no drag, pan or pinch is in progress; OnContactMoved starts a
		/// finger operation when Anchor is still empty.
		/// </summary>
		public SeriesViewerInteractionManager()
		{
			this.DragStartPoint = Rect.Empty;
			this.Anchor = Rect.Empty;
		}


		/// <summary>
		/// Pinch centre of the previous zoom event in pixels; OnZoomDelta subtracts it to find how
		/// far the fingers moved between events.
		/// </summary>
		private double _previousZoomPosX;
		private double _previousZoomPosY;
		/// <summary>
		/// Window at the start of the zoom gesture. New sizes are this divided by the accumulated
		/// scale, so scaling is relative to the gesture start rather than to the previous event.
		/// </summary>
		private Rect _zoomStartWindow;
		/// <summary>
		/// Running products of the per-event scale deltas, seeded in OnZoomStarted and multiplied
		/// in OnZoomDelta.
		/// </summary>
		private double _currZoomScaleX;
		private double _currZoomScaleY;
		private double _currIsoZoomScale;
		/// <summary>
		/// Reset to 1 when a zoom starts; DoZoom compares each incoming distance ratio against it
		/// to pick a zoom direction.
		/// </summary>
		private double _lastDistanceRatio;
		/// <summary>
		/// Set when a pinch starts so the contact-up that ends the pinch does not also commit a
		/// drag zoom or pan. Cleared by a new contact while not pinching, or once a move passes the
		/// drag distance.
		/// </summary>
		private bool _ignoreContactUp;
		private TileZoomManager _tileManager;
		/// <summary>
		/// Drag thresholds in pixels: 10 for fingers and 2 for mouse or pen, applied in
		/// OnContactMoved and OnContactCompleted.
		/// </summary>
		internal const double DRAG_DISTANCE = 10.0;
		internal const double DRAG_DISTANCE_NEAR = 2.0;

		private HighlightingManager _highlightingManager;
		/// <summary>
		/// Gets the <see cref="HighlightingManager"/> instance used for chart series highlighting.
		/// </summary>
		public IHighlightingManager HighlightingManager
		{
			// Created on first access and reused for the life of this manager.
			get
			{
				if (this._highlightingManager == null)
				{
					this._highlightingManager = new HighlightingManager();
				}
				return this._highlightingManager;
			}
		}

		/// <summary>
		/// Passes the crosshair point to every series and then draws or hides the two crosshair
		/// lines. CrosshairPoint is in window coordinates, so it is mapped through ActualWindowRect
		/// into viewport pixels.
		/// </summary>
		public void RenderCrosshairs(SeriesViewer target)
		{
			Point cp = target.CrosshairPoint;
			Point scp = cp;
			SeriesViewerView view = target.View;
			bool allCanDisplayAnnotations = target.AllCanDisplayAnnotations();
			bool crosshair = target.AreCrossHairsActivated;
			bool isPinching = target.Pinching;
			bool suppress = target.SuppressCrosshairChange;

			if (!allCanDisplayAnnotations)
			{
				// NaN clears the cursor position on the series when not every series can show
				// annotations; the lines below still use the unmodified point.
				scp = new Point(double.NaN, double.NaN);
			}

			for (int i = 0; i < target.Series.Count; i++)
			{
				target.Series[i].MoveCursorPoint(scp);
			}

			// Crosshair lines appear only while idle, not pinching, not suppressed, and only when
			// they are visible or activated. Every non-None state therefore hides them.
			bool shouldRender = ( target.State == InteractionState.None &&
						!target.IsDefaultCrosshairDisabled && ( target.CrosshairsVisible ||
						crosshair)
						&& !isPinching && !suppress );

			Rect viewport = target.ViewportRect;

			if (shouldRender && !double.IsNaN(cp.X) && !viewport.IsEmpty)
			{
				// Example: window left 0.25, width 0.5, cp.X 0.5 and a 400-pixel viewport give
				// xpos = 400 * 0.25 / 0.5 = 200.
				double xpos = (viewport.Width * (cp.X - target.ActualWindowRect.Left) / target.ActualWindowRect.Width);

				view.UpdateVerticalCrosshair(viewport.Left + xpos, viewport.Top, viewport.Left + xpos, viewport.Bottom);
				view.ShowVerticalCrosshair();
				// The info box follows the vertical line, using the same offset from the
				// viewport's left edge.
				view.UpdateInfoBoxXTranslation(xpos);
			}
			else
			{
				view.HideVerticalCrosshair();
			}
			if (shouldRender && !double.IsNaN(cp.Y) && !viewport.IsEmpty)
			{
				double ypos = (viewport.Height * (cp.Y - target.ActualWindowRect.Top) / target.ActualWindowRect.Height);
				view.UpdateHorizontalCrosshair(viewport.Left, viewport.Top + ypos, viewport.Right, viewport.Top + ypos);
				view.ShowHorizontalCrosshair();
			}
			else
			{
				view.HideHorizontalCrosshair();
			}

		}

		/// <summary>
		/// Each state sets its cursor, re-renders the crosshairs and switches the view's visual
		/// state. For Dragging and Panning the re-render hides the lines, because RenderCrosshairs
		/// requires state None.
		/// </summary>
		public void OnStateChanged(SeriesViewer target)
		{
			switch (target.State)
			{
				case InteractionState.None:
					{
						target.View.SetDefaultCursor();
						RenderCrosshairs(target);
						target.View.GoToIdleState();
					}
					break;
				case InteractionState.Dragging:
					{
						target.View.SetHandCursor();
						target.View.HideTooltip();
						RenderCrosshairs(target);
						target.View.GoToDraggingVisualState();
					}
					break;
				case InteractionState.Panning:
					{
						target.View.SetHandCursor();
						target.View.HideTooltip();
						RenderCrosshairs(target);
						target.View.GoToPanningVisualState();
					}
					break;
			}
		}

		public void OnDragDelta(SeriesViewer target, Point point)
		{
			// The point is tested against 0..Width and 0..Height, so it is expected relative to
			// the viewport's own origin.
			if (point.X < 0 || point.Y < 0 ||
				point.X > target.ViewportRect.Width ||
				point.Y > target.ViewportRect.Height)
			{
				target.HideDragCrosshairAndTooltip();
			}
			else
			{
				this.ShowDragTooltip(target, point);
			}
		}

		/// <summary>
		/// Fills the info box with tooltips for the point, but only while crosshairs are activated
		/// and neither the default tooltip nor the default crosshair is disabled.
		/// </summary>
		private void ShowDragTooltip(SeriesViewer target, Point pt)
		{
			SeriesViewerView view = target.View;
			Rect viewRect = target.ViewportRect;

			if (target.IsDefaultTooltipDisabled || target.IsDefaultCrosshairDisabled)
			{
				return;
			}

			if (target.AreCrossHairsActivated)
			{
				bool vertical = viewRect.Height > viewRect.Width;
				vertical = true;
				view.ClearInfoBox(vertical);

				foreach (Series s in target.Series)
				{
					if (s.IsStacked)
					{
						// A stacked series contributes one tooltip for each visible sub-series
						// instead of one for the parent.
						s.ForSubVisualSeries(sub =>
						{
							if (sub.Visibility == System.Windows.Visibility.Visible)
								sub.ShowTooltip(pt, view.AddToInfoBox);
							return true;
						});
					}
					else
					{
						if (s.Visibility == System.Windows.Visibility.Visible)
							s.ShowTooltip(pt, view.AddToInfoBox);
					}
				}

				view.ShowInfoBox();
			}
		}

		/// <summary>
		/// Runs only if some crosshair or an annotation layer can be shown. It activates the
		/// crosshairs, which makes OnDragStarted skip starting a window operation, and ends any
		/// zoom or pan interaction. It then re-anchors at the hold point.
		/// </summary>
		private void ShowDragCrosshair(SeriesViewer target, Point pt)
		{
			if (target.CrosshairsVisible || target.IsDragCrosshairEnabled || target.IsAnnotationLayerPresent)
			{
				target.AreCrossHairsActivated = true;
				target.OnZoomPanInteractionEnding();

				this.Anchor = new Rect(pt.X, pt.Y, 0, 0);
				this.DragState = new Rect(pt.X, pt.Y, 0, 0);
				// State None is needed here because RenderCrosshairs draws the lines only in that
				// state.
				target.State = InteractionState.None; // reset handled in OnMouseLeftButtonUp or OnHoldLost
				target.CrosshairNotify(target.ToWorld(pt));
			}
		}

		/// <summary>
		/// The crosshair must be activated first, because ShowDragTooltip returns without doing
		/// anything until AreCrossHairsActivated is true.
		/// </summary>
		public void OnPlotAreaHold(SeriesViewer target, Point pt)
		{
			this.ShowDragCrosshair(target, pt);
			this.ShowDragTooltip(target, pt);
			this.RenderCrosshairs(target);
		}

		public void OnDragStarted(SeriesViewer target, Point pt, bool isFinger)
		{
			// While a hold has activated the crosshairs, a drag moves the crosshair instead of
			// starting a zoom or pan.
			if (!target.AreCrossHairsActivated)
			{
				this.StartWindowOperation(target, pt, isFinger);
			}
		}

		public void OnDragCompleted(SeriesViewer target, Point point)
		{
			this.DragStartPoint = Rect.Empty;
			target.HideDragCrosshairAndTooltip();
		}

		/// <summary>
		/// Pixel point where the current drag or pan segment began, stored as a zero-size
		/// rectangle; Empty when there is no operation.
		/// </summary>
		internal Rect Anchor { get; set; }
		/// <summary>
		/// Last contact point in pixels, returned by GetDragState.
		/// </summary>
		internal Rect DragState { get; set; }

		/// <summary>
		/// Shared start of any pinch. It hides every crosshair, path, tooltip and info box and
		/// forces state None, so a drag in progress is dropped. It then marks the viewer as
		/// pinching.
		/// </summary>
		public void OnZoomStart(SeriesViewer target)
		{
			SeriesViewerView view = target.View;
			this._lastDistanceRatio = 1;
			target.AreCrossHairsActivated = false;
			view.HidePreviewPath();
			view.HideDragPath();
			view.HideInfoBox();
			target.CrosshairNotify(new Point(double.NaN, double.NaN));
			view.HideHorizontalCrosshair();
			view.HideVerticalCrosshair();
			view.HideTooltip();
			target.State = InteractionState.None;
			// Makes the contact-up that ends this pinch skip the drag and pan commit in
			// OnContactCompleted.
			this._ignoreContactUp = true;
			target.Pinching = true;

			target.OnZoomPanInteractionStarting();
		}

		public void OnPinchStarted(SeriesViewer target, Point point)
		{
			this.OnZoomStart(target);
		}
		public void OnZoomStarted(SeriesViewer target, Point point, double deltaScaleX, double deltaScaleY, double isoDeltaScale)
		{
			// The baseline position and scales are stored before OnZoomStart so the first
			// OnZoomDelta measures against them.
			this._previousZoomPosX = point.X;
			this._previousZoomPosY = point.Y;
			this._currZoomScaleX = deltaScaleX;
			this._currZoomScaleY = deltaScaleY;
			this._currIsoZoomScale = isoDeltaScale;

			this._zoomStartWindow = target.ActualWindowRect;

			this.OnZoomStart(target);
		}

		/// <summary>
		/// p is a scale factor. Delta-zoom views scale the current WindowRect by it; other views
		/// resize around the window centre.
		/// </summary>
		public void OnPinchDelta(SeriesViewer target, double p, Point anchor)
		{
			SeriesViewerView view = target.View;
			view.HideHorizontalCrosshair();
			view.HideVerticalCrosshair();

			if (view.UseDeltaZoom)
			{
				this.DoDeltaZoom(target, p);
			}
			else
			{
				this.DoScale(target, p, anchor);
			}
		}

		public void OnZoomDelta(SeriesViewer target, Point p, double deltaScaleX, double deltaScaleY, double isoDeltaScale)
		{
			SeriesViewerView view = target.View;
			view.HideHorizontalCrosshair();
			view.HideVerticalCrosshair();

			// The scales accumulate, so after deltas of 2 and 1.5 the total is 3 and the window is
			// one third of its size at gesture start.
			this._currZoomScaleX *= deltaScaleX;
			this._currZoomScaleY *= deltaScaleY;
			this._currIsoZoomScale *= isoDeltaScale;

			// Iso-scaled viewers zoom both axes by the single iso scale to keep the aspect ratio.
			if (target.IsIsoScaled)
			{
				this._currZoomScaleX = this._currIsoZoomScale;
				this._currZoomScaleY = this._currIsoZoomScale;
			}

			Rect windowRect = target.ActualWindowRect;
			Rect vr = target.ViewportRect;
			// Finger travel since the last event. Subtracting it below makes the window pan along
			// with the pinch centre.
			double verticalOffset = p.X - this._previousZoomPosX;
			double horizontalOffset = p.Y - this._previousZoomPosY;

			this._previousZoomPosX = p.X;
			this._previousZoomPosY = p.Y;

			double imageWidth = windowRect.Width;
			double imageHeight = windowRect.Height;

			// Example: a start width of 0.5 and a total scale of 2 give a new width of 0.25.
			double newWindowWidth = (this._zoomStartWindow.Width) / this._currZoomScaleX;
			double newWindowHeight = (this._zoomStartWindow.Height) / this._currZoomScaleY;

			// Zooming out is capped at the full extent of 1 on each axis.
			if (newWindowWidth > 1)
				newWindowWidth = 1;

			if (newWindowHeight > 1)
				newWindowHeight = 1;

			// Calculate an amount to shift the window by so that the zoom is anchored to the pinch position.  Do this
			// by solving a system of two ratios.  The target is an adjusted window position such that the ratio of the
			// screen position of the pinch to the result of the pinch has the same ratio as the adjusted window.  (If the ratios
			// were the same before zooming, pinching an edge of the image would still keep the other edge fixed, and pinching in
			// the center of the image would cause complete zoom in and out).
			Point cloc = new Point(p.X, p.Y);
			// The pinch point converted from pixels to window coordinates, that is, the world
			// point under the fingers.
			Point ccloc = new Point(
						(cloc.X - vr.Left) / vr.Width * imageWidth + windowRect.Left,
						(cloc.Y - vr.Top) / vr.Height * imageHeight + windowRect.Top
					);

			// The resized window, still using the old left and top.
			Rect near = new Rect(windowRect.Left, windowRect.Top, newWindowWidth, newWindowHeight);

			// Where that world point would appear in pixels inside the resized window.
			Point new_cloc = new Point(
						(ccloc.X - near.Left) / near.Width * vr.Width + vr.Left,
						(ccloc.Y - near.Top) / near.Height * vr.Height + vr.Top
					);

			// The pixel drift of the world point, less the finger travel, is converted to window
			// units and added to the origin. Example: window 0..1, viewport 0..100, pinch at 50
			// and new width 0.5 give new_cloc 100, vdiff 50 and a shift of 0.25, so the window
			// becomes 0.25..0.75 and 0.5 stays under the fingers.
			double vdiff = new_cloc.X - cloc.X - verticalOffset;
			double hdiff = new_cloc.Y - cloc.Y - horizontalOffset;

			double vdiffW = (vdiff / vr.Width) * near.Width;
			double hdiffW = (hdiff / vr.Height) * near.Height;

			near = new Rect(near.Left + vdiffW, near.Top + hdiffW, near.Width, near.Height);

			windowRect = near;

			target.WindowNotify(windowRect, true);
		}

        /// <summary>
        /// Anchors drag and pan tracking at the manipulation start without changing the interaction
        /// state.
        /// </summary>
        public void OnManipulationStarted(SeriesViewer target, Point point)
        {
            this.Anchor = new Rect(point.X, point.Y, 0, 0);
            this.DragState = new Rect(point.X, point.Y, 0, 0);
        }

		/// <summary>
		/// Resizes the window about its own centre. Example: width 0.5 centred at 0.5 with
		/// scaleDelta 2 gives width 0.25 and left 0.375.
		/// </summary>
		private void DoScale(SeriesViewer target, double scaleDelta, Point anchor)
		{
			double imageWidth = target.ActualWindowRect.Width;
			double imageHeight = target.ActualWindowRect.Height;

			double vcenter = target.ActualWindowRect.Left + imageWidth/2;
			double hcenter = target.ActualWindowRect.Top + imageHeight/2;

			imageWidth = imageWidth / scaleDelta;
			imageHeight = imageHeight/ scaleDelta;

			double vpos = vcenter - imageWidth / 2;
			double hpos = hcenter - imageHeight / 2;

			target.WindowNotify(new Rect(vpos, hpos, imageWidth, imageHeight), true);
		}

		/// <summary>
		/// Applies the final pinch factor the same way OnPinchDelta does, then clears the anchor
		/// and the pinching flag.
		/// </summary>
		public void OnPinchCompleted(SeriesViewer target, double p, Point anchor)
		{
			if (target.View.UseDeltaZoom)
			{
				this.DoDeltaZoom(target, p);
			}
			else
			{
				this.DoScale(target, p, anchor);
			}
			this.Anchor = Rect.Empty;
			target.Pinching = false;
		}

		/// <summary>
		/// Ends a gesture without changing the window, and clears the pinch flag and anchor so
		/// later contacts are treated normally.
		/// </summary>
		public void OnGestureCompleted(SeriesViewer target, Point pt)
		{
			target.Pinching = false;
			this.Anchor = Rect.Empty;

			target.HideDragCrosshairAndTooltip();
		}

		public void OnZoomCompleted(SeriesViewer target, Point pt, double scaleDeltaX, double scaleDeltaY, double isoScaleDelta)
		{
			target.Pinching = false;
			this.Anchor = Rect.Empty;

			target.HideDragCrosshairAndTooltip();
		}

		/// <summary>
		/// Scales WindowRect, not ActualWindowRect, about its centre by 1 / deltaZoom. A delta of 2
		/// halves both sides while keeping the centre fixed.
		/// </summary>
		private void DoDeltaZoom(SeriesViewer target, double deltaZoom)
		{
			Rect windowRect = target.WindowRect;

			var oneOver = 1 / deltaZoom;

			var center = new Point(windowRect.X + windowRect.Width / 2, windowRect.Y + windowRect.Height / 2);

			var oldPos = new Point(windowRect.X - center.X, windowRect.Y - center.Y);
			var newWindow = new Rect(oldPos.X * oneOver + center.X, oldPos.Y * oneOver + center.Y, windowRect.Width * oneOver, windowRect.Height * oneOver);
			target.WindowNotify(newWindow, true);
		}

		/// <summary>
		/// Steps the window by a fixed 3% about its centre: a ratio below the last one grows it by
		/// 1.03 (zoom out) and a larger ratio shrinks it by 0.97. An equal ratio does nothing.
		/// </summary>
		private void DoZoom(SeriesViewer target, double distanceRatio)
		{
			Rect viewportRect = target.ViewportRect;
			Rect windowRect = target.WindowRect;

			double diff = distanceRatio - this._lastDistanceRatio;
			if (diff != 0)
			{
				double scaleR = .03;

				double delta = (diff < 0) ? 1 + scaleR : 1 - scaleR;
				var center = new Point(windowRect.X + windowRect.Width / 2, windowRect.Y + windowRect.Height / 2);

				var oldPos = new Point(windowRect.X - center.X, windowRect.Y - center.Y);

				var newWindow = new Rect(oldPos.X * delta + center.X, oldPos.Y * delta + center.Y, windowRect.Width * delta, windowRect.Height * delta);
				target.WindowNotify(newWindow, true);
			}
		}
		public void OnContactStarted(SeriesViewer target, Point pt, bool isFinger)
		{
			// A contact that arrives during a pinch keeps the contact-up suppression in place.
			if (!target.Pinching) this._ignoreContactUp = false;
			this.StartWindowOperation(target, pt, isFinger);
		}
		/// <summary>
		/// Chooses the interaction state. With no modifiers the viewer's default is used, except
		/// that a default Dragging becomes None when zooming is disabled. With modifiers, an exact
		/// match to DragModifier or PanModifier is required, and any other combination gives None.
		/// </summary>
		protected void StartWindowOperation(SeriesViewer target, Point pt, bool isFinger)
		{
			SeriesViewerView view = target.View;
			InteractionState defaultInteraction = target.ResolveDefaultInteraction(isFinger);
			InteractionState state;
			if (view.CurrentModifiers == 0)
			{
				if (defaultInteraction == InteractionState.Dragging)
				{
					// If the default interaction is dragging, but we can't actualy perform a drag operation
					// because we are zooming and panning, then we need to go into an undetermined state until we
					// collect more information - so, set this to none.  Note - it can never pan anyway because pan requires
					// a modifier key (shift by default).
					if (target.IsZoomingEnabled())
					{
						state = defaultInteraction;
					}
					else
					{
						state = InteractionState.None;
					}
				}
				else
				{
					state = defaultInteraction;
				}
			}
			else if (view.CurrentModifiers == target.DragModifier)
			{
				state = InteractionState.Dragging;
			}
			else if (view.CurrentModifiers == target.PanModifier)
			{
				state = InteractionState.Panning;
			}
			else
			{
				state = InteractionState.None;
			}

			if (state == InteractionState.Dragging || state == InteractionState.Panning)
			{
				// Drag and pan take focus and capture the mouse on the plot area so moves and the
				// release outside it still arrive here.
				target.View.FocusChart();
				target.View.PlotAreaCaptureMouse();
			}

			target.State = state;

			switch (target.State)
			{
				case InteractionState.Dragging:
					{
						// A NaN crosshair point clears the crosshair during a rubber-band zoom.
						target.CrosshairNotify(new Point(double.NaN, double.NaN));
						this.Anchor = new Rect(pt.X, pt.Y, 0, 0);
						this.DragState = new Rect(pt.X, pt.Y, 0, 0);
						this.DragStartPoint = new Rect(pt.X, pt.Y, 0, 0);

						view.ShowDragPath();
						view.UpdateDragPath(this.Anchor);
						// Clears any leftover preview window from an earlier interaction.
						target.PreviewNotify(Rect.Empty, true);
						break;
					}
				case InteractionState.Panning:
					{
						this.Anchor = new Rect(pt.X, pt.Y, 0, 0);
						this.DragStartPoint = new Rect(pt.X, pt.Y, 0, 0);
						break;
					}
				case InteractionState.None:
					{
						break;
					}
			}

			// Remembered so Escape during an immediate pan can restore the window the operation
			// started from.
			this.WindowRectAtStartOfWindowOperation = target.ActualWindowRect;
		}

		/// <summary>
		/// Brackets a zoom or pan: tiled zooming starts here and is ended by
		/// OnZoomPanInteractionEnding.
		/// </summary>
		public void OnZoomPanInteractionStarting(SeriesViewer target)
		{
			target.StartTiledZoomingIfNecessary();
			target.View.OnZoomPanInteractionStarting();
		}
		public void OnZoomPanInteractionEnding(SeriesViewer target)
		{
			target.EndTiledZoomingIfRunning();
			target.View.OnZoomPanInteractionEnding();
		}
		/// <summary>
		/// Keeps StartTiledZoomIfNecessary and EndTiledZoomIfRunning paired, so repeated starts
		/// during one interaction run StartTileZoom only once.
		/// </summary>
		protected internal bool IsTileZoomRunning
		{
			get;
			private set;
		}

		public void StartTiledZoomIfNecessary(SeriesViewer target)
		{
			if (target.ActualUseTiledZooming && !this.IsTileZoomRunning)
			{
				this.IsTileZoomRunning = true;
				this.StartTileZoom(target);
			}
		}

		public void EndTiledZoomIfRunning(SeriesViewer target)
		{
			if (this.IsTileZoomRunning)
			{
				this.EndTileZoom(target);
				this.IsTileZoomRunning = false;
			}
		}

		public void ClearTileZoomCache(SeriesViewer target)
		{
			// Does nothing until the first tiled zoom has created the manager.
			if (this._tileManager == null) return;

			this.TileManager.ClearTileCache();
		}

		internal TileZoomManager TileManager
		{
			get
			{
				return this._tileManager;
			}
		}

		/// <summary>
		/// The manager is built once, using the cache size in effect at that moment. Later changes
		/// to PreferHigherResolutionTiles reach it through OnPreferHigherResolutionTilesChanged.
		/// </summary>
		private void StartTileZoom(SeriesViewer target)
		{
			if (this._tileManager == null)
			{
				this._tileManager = new TileZoomManager(target, true, target.ActualZoomTileCacheSize);
				this._tileManager.RoundDown = !target.PreferHigherResolutionTiles;
			}

			target.IgnoreWindowChanges = true;

			target.PrepareAxesForTiledZoom();
			this._tileManager.Start();
            // Cancels a pending cache clear or end-of-zoom from an earlier interaction so neither
            // one fires while this zoom runs.
            target.View.CancelDeferredCacheClear();
            target.View.CancelEndToTiledZoom();
		}

		internal void EndTileZoom(SeriesViewer target)
		{
			if (this._tileManager == null)
				return;

			// Window changes are accepted again before the tile manager ends and all content is
			// refreshed at the final window.
			target.IgnoreWindowChanges = false;

			target.View.OnTileZoomEnding();

			this._tileManager.End();
			target.RefreshAllContentAfterTiledZoom();
            // The cache is cleared later: DeferredClearOfTileZoomCache clears it and releases the
            // axes.
            target.View.DeferCacheClear();
        }

		public void DeferredClearOfTileZoomCache(SeriesViewer target)
		{
			target.ClearTileZoomCache();
			target.ReleaseAxesFromTiledZoom();
		}

		internal Rect DragStartPoint { get; set; }

		/// <summary>
		/// A pan happens in Panning state, or while the view is scaling and the crosshairs are not
		/// activated.
		/// </summary>
		private bool ShouldAllowPan(SeriesViewer target)
		{
			return target.State == InteractionState.Panning ||
				(target.View.Scaling && !target.AreCrossHairsActivated);
		}
		/// <summary>
		/// When this is false, a pan only moves the preview rectangle and the real window changes
		/// on contact up.
		/// </summary>
		private bool ShouldImmediatePan(SeriesViewer target, bool isFinger)
		{
			return ((target.WindowResponse == WindowResponse.Immediate) || isFinger) ||
				(target.ActualUseTiledZooming || target.View.Scaling || target.View.Translating);
		}
		private bool ShouldAllowDragZoom(SeriesViewer target)
		{
			return ((target.State == InteractionState.Dragging) && !target.View.Scaling);
		}
		public void OnContactMoved(SeriesViewer target, Point pt, bool isFinger)
		{
			SeriesViewerView view = target.View;
			// Touch input may arrive without a contact start, so the first finger move starts the
			// operation.
			if (this.Anchor.IsEmpty && isFinger)
			{
				this.StartWindowOperation(target, pt, isFinger);
			}

			double dragDistance = DRAG_DISTANCE_NEAR;
			if (isFinger)
			{
				dragDistance = DRAG_DISTANCE;
			}

			bool draggedBeyond = false;
			Rect rect = new Rect(new Point(this.Anchor.X, this.Anchor.Y), pt);
			Rect dRect = new Rect(0, 0, 0, 0);
			// dRect stays zero-size when there is no drag start, which keeps draggedBeyond false.
			if (!DragStartPoint.IsEmpty)
			{
				dRect = new Rect(new Point(this.DragStartPoint.X, this.DragStartPoint.Y), pt);
			}

			// Here both sides must exceed the threshold, whereas OnContactCompleted's second test
			// accepts either side.
			if (dRect.Width > dragDistance && dRect.Height > dragDistance)
			{
				draggedBeyond = true;

				foreach (Series s in target.Series)
				{
					s.View.FinishTouchUp(pt, null);
				}
			}

			// Once a contact has moved past the threshold outside a pinch, its release is handled
			// as a normal drag or pan.
			if (!target.Pinching)
			{
				if (draggedBeyond)
					this._ignoreContactUp = false;
			}

			if (!target.Pinching)
			{
				// Fingers move the crosshair only after a hold has activated it; a mouse always
				// moves it.
				if (target.AreCrossHairsActivated || !isFinger)
				{
					target.CrosshairNotify(target.ToWorld(pt));
				}
			}

			if (this.ShouldAllowDragZoom(target))
			{

				// The preview window appears only after the threshold is passed, while the drag
				// path always follows the pointer.
				if (draggedBeyond)
				{
					Rect vrect = target.ToWorld(rect);
					target.PreviewNotify(vrect, true);
				}
				else
				{
					target.PreviewNotify(Rect.Empty, true);
				}
				view.UpdateDragPath(rect);
			}

			Rect viewport = target.ViewportRect;
			Rect windowRect = target.ActualWindowRect;

			if (this.ShouldAllowPan(target))
			{

				Rect viewRect = viewport;
				// Example: window width 0.5, viewport 400 pixels, anchor X 300 and pointer X 200
				// move the left edge by 0.5 * 100 / 400 = 0.125.
				double newLeft = windowRect.Left + windowRect.Width *
					(this.Anchor.X - pt.X) / viewRect.Width;
				double newTop = windowRect.Top + windowRect.Height *
					(this.Anchor.Y - pt.Y) / viewRect.Height;

				Rect window = new Rect(newLeft, newTop, windowRect.Width, windowRect.Height);

				if (this.ShouldImmediatePan(target, isFinger))
				{
					target.OnZoomPanInteractionStarting();
					target.PreviewNotify(Rect.Empty, true);
					target.WindowNotify(window, true);

					// After an immediate pan the anchor moves to the pointer, so the next move
					// applies only its own increment. A preview pan keeps the anchor and measures
					// the total travel.
					this.Anchor = new Rect(pt, new Size(0, 0));
					this.DragState = new Rect(pt, new Size(0, 0));
				}
				else
				{
					target.PreviewNotify(window, true);
				}

			}

			this.DragState = new Rect(pt, new Size(0, 0));

			view.CheckInteractionCompleted(pt);
		}

		/// <summary>
		/// Commits the operation unless the pinch-end suppression is set. A drag zoom needs both
		/// sides of the anchor-to-point rectangle above the threshold. A pan applies the travel
		/// since the anchor, which after immediate pans is only the last piece.
		/// </summary>
		public void OnContactCompleted(SeriesViewer target, Point pt, bool isFinger)
		{
			SeriesViewerView view = target.View;

			double dragDistance = DRAG_DISTANCE_NEAR;
			if (isFinger)
			{
				dragDistance = DRAG_DISTANCE;
			}

			Rect viewport = target.ViewportRect;
			Rect windowRect = target.ActualWindowRect;

			if (this._ignoreContactUp == false)
			{
				bool draggedBeyond = false;
				Rect rect = new Rect(new Point(this.Anchor.X, this.Anchor.Y), pt);
				if (rect.Width > dragDistance && rect.Height > dragDistance)
				{
					draggedBeyond = true;
				}

				if (target.State == InteractionState.Dragging)
				{
					view.HideDragPath();

					if (draggedBeyond)
					{
						target.WindowNotify(target.ToWorld(rect), true);
					}

				}

				if (target.State == InteractionState.Panning)
				{

					Rect bounds = viewport;
					double newLeft = windowRect.Left + windowRect.Width *
						(this.Anchor.X - pt.X) / bounds.Width;
					double newTop = windowRect.Top + windowRect.Height *
							(this.Anchor.Y - pt.Y) / bounds.Height;
					target.WindowNotify(new Rect(newLeft, newTop, windowRect.Width, windowRect.Height), true);
				}
			}

			bool draggedBeyond2 = false;
			Rect dRect = new Rect(new Point(this.DragStartPoint.X, this.DragStartPoint.Y), pt);
			// Movement past the threshold on either axis suppresses crosshair updates while the
			// state resets and mouse capture completes; the flag is cleared again right after.
			if (dRect.Width > dragDistance || dRect.Height > dragDistance)
			{
				draggedBeyond2 = true;
			}

			if (draggedBeyond2)
			{
				target.SuppressCrosshairChange = true;
			}

			// The state returns to None before the preview is cleared and the interaction ends,
			// whether or not anything was committed.
			target.State = InteractionState.None; // reset handled in OnMouseLeftButtonUp or OnHoldLost

			target.PreviewNotify(Rect.Empty, true);

			view.CompleteMouseCapture();

			target.SuppressCrosshairChange = false;

			// A finger has no hover position, so its tooltip and crosshair lines are removed on
			// release.
			if (isFinger)
			{
				view.HideTooltip();
				view.HideHorizontalCrosshair();
				view.HideVerticalCrosshair();
			}

			target.HideDragCrosshairAndTooltip();

			target.OnZoomPanInteractionEnding();
		}

		public void OnPreferHigherResolutionTilesChanged(SeriesViewer target)
		{
			// Does nothing until the first tiled zoom has created the manager.
			if (this.TileManager != null)
				this.TileManager.RoundDown = !target.PreferHigherResolutionTiles;
		}

		private Rect WindowRectAtStartOfWindowOperation { get; set; }

		public bool OnKeyDown(SeriesViewer target, Key key)
		{

			SeriesViewerView view = target.View;
			Rect windowRect = target.ActualWindowRect;

			// Escape cancels a pan. An immediate-response viewer has already moved its window, so
			// the window saved at the operation start is restored; otherwise only the preview is
			// cleared.
			if (target.State == InteractionState.Panning && key == Key.Escape)
			{
				view.CancelMouseInteractions();

				target.State = InteractionState.None;
				target.OnZoomPanInteractionEnding();
				target.PreviewNotify(Rect.Empty, true);
				if (target.WindowResponse == WindowResponse.Immediate)
				{
					target.WindowNotify(WindowRectAtStartOfWindowOperation, true);
				}
				return true;
			}

			// Escape cancels a drag zoom by hiding the rubber band and preview; the window was
			// never changed.
			if (target.State == InteractionState.Dragging && key == Key.Escape)
			{
				view.CancelMouseInteractions();

				target.State = InteractionState.None;
				target.OnZoomPanInteractionEnding();
				view.HideDragPath();
				target.PreviewNotify(Rect.Empty, true);
				return true;
			}

			Rect newWindow = Rect.Empty;
			bool handled = false;
			switch (key)
			{
				case Key.Home:
					{
						// Reset zoom.
						handled = true;
						newWindow = new Rect(0, 0,
							1,
							1);
					}
					break;
				// Page Down grows the window by 20% about its centre and Page Up shrinks it by
				// 20%. Neither result is clamped to 0..1 here.
				case Key.Next:
					{
						// Zoom out.
						handled = true;

						newWindow = new Rect(windowRect.Left - 0.1 * windowRect.Width,
							windowRect.Top - 0.1 * windowRect.Height,
							1.2 * windowRect.Width,
							1.2 * windowRect.Height);
					}
					break;
				case Key.Prior:
					{
						// Zoom in.
						handled = true;

						newWindow = new Rect(windowRect.Left + 0.1 * windowRect.Width,
							windowRect.Top + 0.1 * windowRect.Height,
							0.8 * windowRect.Width,
							0.8 * windowRect.Height);
					}
					break;
				case Key.Left:
					{
						// Pan left.
						handled = true;
						newWindow = new Rect(
							windowRect.Left - 0.1 * windowRect.Width,
							windowRect.Top,
							windowRect.Width,
							windowRect.Height);

						// Arrow pans move the window by 10% of its size and clamp it inside 0..1.
						// Example: left 0.02 and width 0.5 give X -0.03, and subtracting
						// min(-0.03, 0) sets it to 0.
						newWindow.X -= Math.Min(newWindow.Left, 0);
						break;
					}
				case Key.Right:
					{
						// Pan right.
						handled = true;
						newWindow = new Rect(
							windowRect.Left + 0.1 * windowRect.Width,
							windowRect.Top,
							windowRect.Width,
							windowRect.Height);

						newWindow.X -= Math.Max(newWindow.Right - 1, 0);
						break;
					}
				case Key.Up:
					{
						// Pan up.
						handled = true;
						newWindow = new Rect(
							windowRect.Left,
							windowRect.Top - 0.1 * windowRect.Height,
							windowRect.Width,
							windowRect.Height);

						newWindow.Y -= Math.Min(newWindow.Top, 0);
						break;
					}
				case Key.Down:
					{
						// Pan down.
						handled = true;
						newWindow = new Rect(
							windowRect.Left,
							windowRect.Top + 0.1 * windowRect.Height,
							windowRect.Width,
							windowRect.Height);

						newWindow.Y -= Math.Max(newWindow.Bottom - 1, 0);
						break;
					}
			}

			// WindowNotify is skipped when no key produced a window or the window is unchanged;
			// handled is still returned for recognised keys.
			if ((!newWindow.IsEmpty) && (newWindow != windowRect))
			{
				target.WindowNotify(newWindow, true);
			}


			return handled;
		}

		/// <summary>
		/// Zooms about the world point under the cursor and returns false for points outside the
		/// viewport. Example: delta 0.5 gives zoomAmount 0.5, so window 0..1 with tx 0.4 becomes
		/// 0.2..0.7 horizontally. Negative deltas enlarge the window, and results are clamped to
		/// 0..1.
		/// </summary>
		public bool OnMouseWheel(SeriesViewer target, Point pt, double delta)
		{

			SeriesViewerView view = target.View;
			Rect windowRect = target.ActualWindowRect;

			if (target.ViewportRect.Left > pt.X ||
				target.ViewportRect.Right < pt.X ||
				target.ViewportRect.Top > pt.Y ||
				target.ViewportRect.Bottom < pt.Y)
			{
				return false;
			}

			// The position is taken relative to the viewport's Left and Top, against its size.
			double tx = windowRect.Left + windowRect.Width * (pt.X - target.ViewportRect.Left) / target.ViewportRect.Width;
			double ty = windowRect.Top + windowRect.Height * (pt.Y - target.ViewportRect.Top) / target.ViewportRect.Height;

			double zoomAmount = 1 - MathUtil.Clamp(delta, -.5, .5);
			double left = Math.Max(0, tx - zoomAmount * (tx - windowRect.Left));
			double bottom = Math.Min(1, ty + zoomAmount * (windowRect.Bottom - ty));
			double right = Math.Min(1, tx + zoomAmount * (windowRect.Right - tx));
			double top = Math.Max(0, ty - zoomAmount * (ty - windowRect.Top));

			target.OnZoomPanInteractionStarting();
			// Tiled zooming stays active for the delay after each wheel step, so a burst of wheel
			// events shares one tiled session.
			DeferEndToTiledZoom(target, 1000);

			target.WindowNotify(new Rect(left, top, right - left, bottom - top), true);

			// The window is notified even when zooming is disabled; the return value only reports
			// whether zooming is enabled.
			return target.IsZoomingEnabled();
		}

		private void DeferEndToTiledZoom(SeriesViewer target, int delay)
		{
			target.View.DeferEndToTiledZoom(delay);
		}

		/// <summary>
		/// Zooms in to 70% of the window around the tapped point, clamped to 0..1. The tap is
		/// divided by the viewport size without subtracting its left or top.
		/// </summary>
		public void OnDoubleTap(SeriesViewer target, Point pt)
		{
			Rect windowRect = target.ActualWindowRect;

			double tx = windowRect.Left + windowRect.Width * pt.X / target.ViewportRect.Width;
			double ty = windowRect.Top + windowRect.Height * pt.Y / target.ViewportRect.Height;

			double zoomAmount = 0.7;
			double left = Math.Max(0, tx - zoomAmount * (tx - windowRect.Left));
			double bottom = Math.Min(1, ty + zoomAmount * (windowRect.Bottom - ty));
			double right = Math.Min(1, tx + zoomAmount * (windowRect.Right - tx));
			double top = Math.Max(0, ty - zoomAmount * (ty - windowRect.Top));

			target.WindowNotify(new Rect(left, top, right - left, bottom - top), true);
		}

		public void ClearVisibleTiles(SeriesViewer target)
		{
			this.TileManager.ClearVisible();
		}

		public Rect GetDragState()
		{
			return this.DragState;
		}
	}
}
