/*
 * Holds the state and behaviour of a two-thumb zoom slider: thumb and range positions are kept as
 * fractions of a track and turned into pixel layout for a ZoomSliderView. OnViewportChanged
 * derives three nested rectangles (Viewport, InsetViewport, TrackViewport), and every layout step,
 * hit test and drag conversion maps fractions onto TrackViewport. Pointer handlers classify a
 * point with GetHitArea, then either drag a thumb or the range by pushing fractional deltas, or
 * pan the range toward a clicked spot, directly or through the pan animator. Property setters
 * route through OnPropertyChanged into PropertyUpdated, which either marks layout dirty or
 * restyles visuals. UpdateVisuals lays everything out once per dirty mark, and UpdateWindow
 * mirrors the thumbs into WindowRect and raises WindowRectChanged. The IgnoreWindowChange and
 * SuppressWindowChange flags stop a WindowRect written by either side from echoing back to the
 * other.
 */
using System;
using System.Windows;
using Infragistics.Controls.Primitives;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Controls;

namespace Infragistics.Controls.Navigation.Implementation
{
    /// <summary>

    /// <para>The ZoomSlider is an element logic implements the core functionality</para>

    /// <para>of the XamZoomSlider control.</para>

    /// </summary>

    [WpfWidget("XamZoomSlider")]
    [Widget("ZoomSlider")]
    [WidgetElement]
    [WidgetDependencyProperty]
    [XamWrapper]
    [MainWidget("ZoomSlider")]
    internal partial class ZoomSlider : IWidgetInternalObject,
                                ITrackOwner,
                                INotifyPropertyChanged
    {
		/// <summary>
		/// Wrapper control paired with this implementation object. When it is null, the
		/// IWidgetInternalObject getter below falls back to CreateExternalObject.
		/// </summary>
		internal XamZoomSlider ExternalObject;

        /// <summary>
        /// These names are passed to OnPropertyChanged by each setter and matched as case labels in
        /// PropertyUpdated. A setter and its case must use the same constant, or the change is only
        /// broadcast through PropertyChanged and triggers no internal reaction such as a relayout
        /// or restyle.
        /// </summary>
        private const string PanTransitionDurationPropertyName = "PanTransitionDuration";
        private const string MaxZoomWidthPropertyName = "MaxZoomWidth";
        private const string WindowRectPropertyName = "WindowRect";
        private const string MinZoomWidthPropertyName = "MinZoomWidth";
        private const string StartInsetPropertyName = "StartInset";
        private const string EndInsetPropertyName = "EndInset";
        private const string TrackStartInsetPropertyName = "TrackStartInset";
        private const string TrackEndInsetPropertyName = "TrackEndInset";
        private const string BarExtentPropertyName = "BarExtent";
        private const string OrientationPropertyName = "Orientation";
        private const string LowerThumbBrushPropertyName = "LowerThumbBrush";
        private const string LowerThumbStrokeThicknessPropertyName = "LowerThumbStrokeThickness";
        private const string HigherThumbStrokeThicknessPropertyName = "HigherThumbStrokeThickness";
        private const string HigherThumbBrushPropertyName = "HigherThumbBrush";
        private const string LowerThumbOutlinePropertyName = "LowerThumbOutline";
        private const string HigherThumbOutlinePropertyName = "HigherThumbOutline";
        private const string LowerThumbRidgesBrushPropertyName = "LowerThumbRidgesBrush";
        private const string HigherThumbRidgesBrushPropertyName = "HigherThumbRidgesBrush";
        private const string LowerThumbWidthPropertyName = "LowerThumbWidth";
        private const string HigherThumbWidthPropertyName = "HigherThumbWidth";
        private const string LowerThumbHeightPropertyName = "LowerThumbHeight";
        private const string HigherThumbHeightPropertyName = "HigherThumbHeight";
        private const string LowerShadeBrushPropertyName = "LowerShadeBrush";
        private const string LowerShadeOutlinePropertyName = "LowerShadeOutline";
        private const string LowerShadeStrokeThicknessPropertyName = "LowerShadeStrokeThickness";
        private const string HigherShadeBrushPropertyName = "HigherShadeBrush";
        private const string HigherShadeOutlinePropertyName = "HigherShadeOutline";
        private const string HigherShadeStrokeThicknessPropertyName = "HigherShadeStrokeThickness";
        private const string BarBrushPropertyName = "BarBrush";
        private const string BarOutlinePropertyName = "BarOutline";
        private const string BarStrokeThicknessPropertyName = "BarStrokeThickness";
        private const string RangeThumbBrushPropertyName = "RangeThumbBrush";
        private const string RangeThumbOutlinePropertyName = "RangeThumbOutline";
        private const string RangeThumbStrokeThicknessPropertyName = "RangeThumbStrokeThickness";
        private const string RangeThumbRidgesBrushPropertyName = "RangeThumbRidgesBrush";
        private const string LowerCalloutBrushPropertyName = "LowerCalloutBrush";
        private const string LowerCalloutTextColorPropertyName = "LowerCalloutTextColor";
        private const string LowerCalloutOutlinePropertyName = "LowerCalloutOutline";
        private const string LowerCalloutStrokeThicknessPropertyName = "LowerCalloutStrokeThickness";
        private const string HigherCalloutBrushPropertyName = "HigherCalloutBrush";
        private const string HigherCalloutTextColorPropertyName = "HigherCalloutTextColor";
        private const string HigherCalloutOutlinePropertyName = "HigherCalloutOutline";
        private const string HigherCalloutStrokeThicknessPropertyName = "HigherCalloutStrokeThickness";

		/// <summary>

		/// Creates the external object.

		/// </summary>

		internal virtual XamZoomSlider CreateExternalObject()
		{
			// The wrapper is constructed around this instance, so both sides refer to each other.
			XamZoomSlider obj = new XamZoomSlider(this);
			// The new wrapper is notified once before it is handed out, so it starts in step with
			// the current property values.
			obj.OnImplementation_PropertyChanged(string.Empty);
			return obj;
		}
		/// <summary>

		/// Gets the external object (its wrapper).

		/// </summary>

		object IWidgetInternalObject.ExternalObject
		{
			// Returns the stored wrapper when one exists; otherwise it builds one through
			// CreateExternalObject, which callers may override because it is virtual.
			get { return (this.ExternalObject) ?? (this.CreateExternalObject()); }
		}

        /// <summary>

        /// Gets or sets the control for the lower thumb

        /// </summary>

        protected TrackThumb LowerThumb
        {
            // Created in the constructor with RangePosition PinnedLower and linked to Range. Its
            // Position is a fraction of TrackViewport along the main axis, starting at 0.0, and it
            // supplies WindowRect's Left (or Top) in UpdateWindow.
            get;
            set;
        }

        /// <summary>

        /// Gets or sets the control for the higher thumb

        /// </summary>

        protected TrackThumb HigherThumb
        {
            // Created in the constructor with RangePosition PinnedHigher and linked to Range. Its
            // Position starts at 1.0, the far end of the track, and OnWindowChangedExternal sets
            // it from WindowRect's Right (or Bottom).
            get;
            set;
        }

        /// <summary>

        /// Gets or sets the control for the range thumb

        /// </summary>

        protected TrackThumbRange Range
        {
            // Holds the selected span as a Width and a center Position, both fractions of the
            // track. The constructor links it to both thumbs and both thumbs back to it. Dragging
            // the range, or panning it, goes through Range.Push, while the bounds come from
            // MinZoomWidth and MaxZoomWidth.
            get;
            set;
        }

        /// <summary>

        /// Gets or sets the view that wraps the native

        /// visuals that make up the view.  

        /// </summary>

        protected ZoomSliderView View
        {
            // Created in the constructor before any other member reads it. Layout, hit testing,
            // cursors, callouts, pointer capture and Flush all go through this object.
            get;
            set;
        }

        /// <summary>

        /// Called when this element was detached from the XamZoomSlider control

        /// </summary>

		[DontObfuscate]
        public void OnDetachedFromUI()
        {
            // Detach and attach are forwarded as-is; this class keeps no attach state of its own.
            this.View.OnDetachedFromUI();
        }

        /// <summary>

        /// Called when this element was attached to the XamZoomSlider control

        /// </summary>

		[DontObfuscate]
        public void OnAttachedToUI()
        {
            this.View.OnAttachedToUI();
        }

        /// <summary>

        /// Notifies clients that a property value has changed.

        /// </summary>

		[WidgetHighFrequencyEvent]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Duration in milliseconds, read once when the constructor builds _panAnimator.
        /// PanToPosition also checks it, and a value of 0 or less makes a click jump the range
        /// instead of animating it.
        /// </summary>
        private int _panTransitionDuration = 500;

        /// <summary>

        /// <para>Sets/gets the duration, in milliseconds, of the pan animation.</para>

        /// </summary>

        [WidgetDefaultNumber(500.0)]
        public int PanTransitionDuration
        {
            get
            {
                return _panTransitionDuration;
            }
            set
            {
                // The old value is kept so OnPropertyChanged can pass both values, and
                // notification happens only when the value really changed, so repeating the same
                // value does not rerun PropertyUpdated. For doubles, NaN never equals itself, so
                // assigning NaN always notifies.
                var fromValue = _panTransitionDuration;
                _panTransitionDuration = value;
                if (fromValue != _panTransitionDuration)
                    this.OnPropertyChanged(PanTransitionDurationPropertyName, fromValue, _panTransitionDuration);
            }
        }

        /// <summary>
        /// Upper bound for the range width as a fraction of the track; 1.0 allows the whole track.
        /// On change, PropertyUpdated copies it into Range.MaxWidth through OnZoomBoundsChanged and
        /// marks layout dirty.
        /// </summary>
        private double _maxZoomWidth = 1.0;

        /// <summary>

        /// <para>Sets/gets the the maximum width of the thumbs/range.</para>

        /// </summary>

        [WidgetDefaultNumber(1.0)]
        public double MaxZoomWidth
        {
            get
            {
                return _maxZoomWidth;
            }
            set
            {
                var fromValue = _maxZoomWidth;
                _maxZoomWidth = value;
                if (fromValue != _maxZoomWidth)
                    this.OnPropertyChanged(MaxZoomWidthPropertyName, fromValue, _maxZoomWidth);
            }
        }

        /// <summary>

        /// <para>Fires when a new axis value is about to be displayed.</para>

        /// </summary>

		[WidgetHighFrequencyEvent]
        public event ZoomSliderResolvingAxisValueEventHandler ResolvingAxisValue;

        /// <summary>
        /// Recomputes the three nested layout rectangles from the control's pixel bounds.
        /// InsetViewport trims StartInset/EndInset along the main axis. TrackViewport then trims
        /// TrackStartInset/TrackEndInset along the main axis and BarExtent across it, leaving a
        /// strip for the bar below (horizontal) or to the right (vertical). Example, horizontal
        /// (0,0,200,40) with insets 0/0, track insets 5/5 and BarExtent 16: InsetViewport is
        /// (0,0,200,40) and TrackViewport is (5,0,190,24), leaving a 16 px bar strip from y 24 to
        /// 40.
        /// </summary>
        internal void OnViewportChanged(double left, double top, double width, double height)
        {
            // Viewport is stored first because OnInsetsChanged and OnOrientationChanged rerun this
            // method from the stored value.
            this.Viewport = new Rect(left, top, width, height);
            if (this.Orientation == ZoomSliderOrientation.Horizontal)
            {
                // Widths are clamped at 0, so insets larger than the viewport give an empty track
                // rather than a negative-size Rect.
                double insetWidth = System.Math.Max(0, Viewport.Width - StartInset - EndInset);
                this.InsetViewport = new Rect(Viewport.Left + StartInset, Viewport.Top, insetWidth, Viewport.Height);
                double trackWidth = System.Math.Max(0, InsetViewport.Width - TrackStartInset - TrackEndInset);
                this.TrackViewport = new Rect(InsetViewport.Left + TrackStartInset, InsetViewport.Top,
                    trackWidth, System.Math.Max(0, InsetViewport.Height - BarExtent));
            }
            else
            {
                // Clamped at 0 as in the horizontal case, so oversized insets or BarExtent give an
                // empty track instead.
                this.InsetViewport = new Rect(Viewport.Left, Viewport.Top + StartInset, 
                    Viewport.Width, System.Math.Max(0, Viewport.Height - StartInset - EndInset));
                // The vertical track loses BarExtent from its width, which puts the bar strip on
                // the right-hand side of InsetViewport.
                this.TrackViewport = new Rect(InsetViewport.Left, InsetViewport.Top + TrackStartInset, 
                    System.Math.Max(0, InsetViewport.Width - BarExtent), System.Math.Max(0, InsetViewport.Height - TrackStartInset - TrackEndInset));
            }
            // Only marks layout dirty; the visuals are moved on the next UpdateVisuals pass.
            this.TrackDirty();
        }

        /// <summary>
        /// Lays every built-in visual out from the current thumb and range fractions, then syncs
        /// WindowRect. Each TrackDirty call allows at most one pass.
        /// </summary>
        internal void UpdateVisuals()
        {

            // Without a pending TrackDirty this returns at once, so repeated render calls cost
            // nothing.
            if (!_trackDirty) return;
            // The flag is cleared before the work, so a TrackDirty raised during this pass, for
            // example through a WindowRect change, schedules a further pass instead of being lost.
            _trackDirty = false;

            // The visuals are read once from View and reused by the update helpers below.
            var lowerThumbVisual = this.View.LowerThumbVisual;
            var higherThumbVisual = this.View.HigherThumbVisual;
            var rangeVisual = this.View.RangeVisual;
            var barVisual = this.View.BarVisual;
            var lowerShadeVisual = this.View.LowerShadeVisual;
            var higherShadeVisual = this.View.HigherShadeVisual;

            // IsCustomThumbProvided returns false in this class, so the built-in thumb branch
            // below is the one that runs.
            if (this.IsCustomThumbProvided)
            {
                object lowerVisual = GetLowerCustomThumb();
                object higherVisual = GetHigherCustomThumb();

                this.UpdateCustomThumbSize(lowerVisual, this.LowerThumb);
                this.UpdateCustomThumbPosition(higherVisual, this.LowerThumb.Position);
                this.UpdateCustomThumbSize(higherVisual, this.HigherThumb);
                this.UpdateCustomThumbPosition(higherVisual, this.HigherThumb.Position);

            }
            else
            {
                // Each thumb is centered on its fractional position along the track and on the
                // middle of the track across it.
                this.UpdateThumb(lowerThumbVisual, this.LowerThumb);
                this.UpdateThumb(higherThumbVisual, this.HigherThumb);
            }

            // The range, bar and shades are each laid out unless a custom replacement is reported;
            // all four checks return false here.
            if (!this.IsCustomRangeThumbProvided)
            {
                this.UpdateRangeThumb(rangeVisual, this.Range);
            }

            if (!this.IsCustomBarProvided)
            {
                this.UpdateBar(barVisual);
            }

            if (!this.IsCustomShadeProvided)
            {
                // The lower shade runs from InsetViewport's start to the lower thumb, and the
                // higher shade from the higher thumb to InsetViewport's end.
                this.UpdateLowerShade(lowerShadeVisual);
                this.UpdateHigherShade(higherShadeVisual);
            }

            // Runs on every dirty pass, so thumbs moved by a drag, a pan or a new viewport are
            // reflected in WindowRect and reported through WindowRectChanged.
            this.UpdateWindow();
        }

        /// <summary>
        /// True only while UpdateWindow writes WindowRect. PropertyUpdated and
        /// OnWindowChangedExternal then skip pushing the value back into the thumbs, which would
        /// otherwise loop.
        /// </summary>
        private bool IgnoreWindowChange
        {
            get;
            set;
        }

        /// <summary>
        /// The default covers the whole track (0 to 1 on both axes), matching the constructor's
        /// thumbs at 0 and 1 and a range width of 1.
        /// </summary>
        private Rect _windowRect = new Rect(0, 0, 1, 1);

        /// <summary>

        /// <para>Sets/gets the "Window" that represents the current zoom level.</para>

        /// </summary>

        public Rect WindowRect
        {
            // The zoom window is in track fractions. Only the main-axis pair (Left/Width when
            // horizontal, Top/Height when vertical) is driven by the thumbs.
            get
            {
                return _windowRect;
            }
            // An outside assignment goes through PropertyUpdated, which repositions the thumbs
            // from the new rect. UpdateWindow's own writes are filtered out there by
            // IgnoreWindowChange.
            set
            {
                var fromValue = _windowRect;
                _windowRect = value;
                if (fromValue != _windowRect)
                    this.OnPropertyChanged(WindowRectPropertyName, fromValue, _windowRect);
            }
        }

        /// <summary>
        /// Derives a WindowRect from the thumbs: the main-axis start comes from LowerThumb.Position
        /// and the length from Range.Width, while the cross-axis pair is copied unchanged. Example,
        /// horizontal with WindowRect (0,0,1,1), LowerThumb at 0.2 and Range.Width 0.5: the new
        /// rect is (0.2,0,0.5,1) and the event reports (0,0,1,1) as the old value.
        /// </summary>
        private void UpdateWindow()
        {

            double width = this.WindowRect.Width;
            double height = this.WindowRect.Height;
            double left = this.WindowRect.Left;
            double top = this.WindowRect.Top;

            double windowLeft = left;
            double windowTop = top;
            double windowWidth = width;
            double windowHeight = height;

            if (this.Orientation == ZoomSliderOrientation.Horizontal)
            {
                windowLeft = LowerThumb.Position;
                windowWidth = Range.Width;
            }
            else
            {
                windowTop = LowerThumb.Position;
                windowHeight = Range.Width;
            }

            // Comparing all four components skips the write and the event when the thumbs have not
            // moved since the last sync.
            if (windowLeft != left || windowTop != top || windowWidth != width || windowHeight != height)
            {
                // The flag brackets the write so PropertyUpdated ignores it. It must be reset
                // afterwards, or every later outside WindowRect assignment would be dropped.
                this.IgnoreWindowChange = true;
                // The old rect is captured before the setter replaces _windowRect, so the event
                // carries both values.
                var oldWindow = this.WindowRect;
                this.WindowRect = new Rect(windowLeft, windowTop, windowWidth, windowHeight);
                // Raised after the new rect is stored, so handlers that read WindowRect see the
                // new value.
                this.OnWindowRectChanged(oldWindow, this.WindowRect);
                this.IgnoreWindowChange = false;
            }
        }

        /// <summary>
        /// True while PropertyUpdated applies a WindowRect assigned from outside. Any sync that
        /// UpdateWindow performs in that window then raises no WindowRectChanged for a change the
        /// caller made itself.
        /// </summary>
        private bool SuppressWindowChange
        {
            get;
            set;
        }


        /// <summary>
        /// Raises WindowRectChanged with old and new rects, unless an outside WindowRect assignment
        /// is being applied.
        /// </summary>
        private void OnWindowRectChanged(Rect oldWindow, Rect windowRect)
        {
            if (this.SuppressWindowChange)
            {
                return;
            }

            // With no subscribers nothing is allocated or raised.
            if (this.WindowRectChanged != null)
            {
                this.WindowRectChanged(this, new RectChangedEventArgs(oldWindow, windowRect));
            }
        }

        /// <summary>

        /// <para>Event fired whenever the Window rect changed.</para>

        /// </summary>

		[DontObfuscate]
		[WidgetHighFrequencyEvent]
        public event RectChangedEventHandler WindowRectChanged;

		/// <summary>

		/// Gets or sets the current hit area for future drag operations if there's already been a hit test.

		/// </summary>

		private ZoomSliderVisualArea CurrentHitArea
		{
			// Recomputed on every pointer event, including enter, leave and wheel, so cursor and
			// click handling use where the pointer is now.
			get;
			set;
		}

        private ZoomSliderVisualArea CurrentDragging
        {
            // The area grabbed on button down, or None when no drag is in progress. OnMouseMove
            // forwards moves to the drag handlers only while this is not None, and
            // OnMouseLeftButtonUp resets it.
            get;
            set;
        }

        private Point StartDragPosition
        {
            get;
            set;
        }

        private Point LastDragPosition
        {
            // Updated on every drag move, so each move converts only the pixels travelled since
            // the previous event into a fractional delta.
            get;
            set;
        }

        /// <summary>
        /// Ends any interaction. Pointer capture is released only when a drag was active, which
        /// matches OnMouseLeftButtonDown taking capture only for draggable areas. Both callouts are
        /// hidden whichever area was involved.
        /// </summary>
        internal void OnMouseLeftButtonUp(Point point, bool isFinger)
        {
            if (this.CurrentDragging != ZoomSliderVisualArea.None)
            {
                this.View.ReleaseMouseCapture();
            }
            this.CurrentHitArea = GetHitArea(point, isFinger);
            this.CurrentDragging = ZoomSliderVisualArea.None;
            DismissHigherTooltip();
            DismissLowerTooltip();
        }

        /// <summary>
        /// Hides the lower callout and asks the view to redraw so the change shows.
        /// </summary>
        private void DismissLowerTooltip()
        {
            this.View.LowerCalloutVisual.IsVisible = false;
            this.View.MakeDirty();
        }

        private void DismissHigherTooltip()
        {
            this.View.HigherCalloutVisual.IsVisible = false;
            this.View.MakeDirty();
        }

        /// <summary>
        /// The wheel amount is not used here; only the hit area is refreshed.
        /// </summary>
        internal void OnMouseWheel(Point point, double v)
        {
            this.CurrentHitArea = GetHitArea(point, false);
        }

        /// <summary>
        /// Returns true when the press was handled, meaning a drag started or a pan was requested.
        /// Presses on no area, or on an area that is neither draggable nor clickable, return false.
        /// </summary>
        internal bool OnMouseLeftButtonDown(Point point, bool isFinger)
        {
            this.CurrentHitArea = this.GetHitArea(point, isFinger);

            if (CurrentHitArea == ZoomSliderVisualArea.None)
                return false;

            // A running pan is stopped first, so its remaining ticks do not keep moving the range
            // under a new drag or click.
            CancelPanAnimation();

            // Draggable areas (thumbs and range) are tested before clickable ones, so the range
            // thumb always starts a drag rather than a click.
            if (this.IsDraggable(this.CurrentHitArea))
            {
                this.StartDraggingArea(point, this.CurrentHitArea);
                // Capture keeps move and up events coming while the pointer leaves the control
                // during the drag.
                this.View.GetMouseCapture();
                return true;
            }
            else if (this.IsClickable(this.CurrentHitArea))
            {
                return this.OnAreaClicked(point, this.CurrentHitArea);
            }
            return false;
        }

        /// <summary>
        /// Clicking a shade or the bar pans the range so it centers on the clicked point. Other
        /// areas report not handled.
        /// </summary>
        private bool OnAreaClicked(Point point, ZoomSliderVisualArea area)
        {
            switch (area)
            {
                case ZoomSliderVisualArea.LowerShade:
                case ZoomSliderVisualArea.HigherShade:
                case ZoomSliderVisualArea.Bar:
                    this.PanToPosition(point);
                    return true;
                case ZoomSliderVisualArea.RangeThumb:
                    return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Turns the pointer into a fraction along TrackViewport and moves the range center there,
        /// clamped so the whole range stays within 0..1. Example with Range.Width 0.4: a click at
        /// fraction 0.9 gives 0.9 + 0.2 &gt; 1, so the target becomes 0.8; a click at 0.1 gives 0.1
        /// - 0.2 &lt; 0, so the target becomes 0.2.
        /// </summary>
        private void PanToPosition(Point point)
        {

            double target;

            if (this.Orientation == ZoomSliderOrientation.Horizontal)
            {
                target = (point.X - this.TrackViewport.Left) / this.TrackViewport.Width;
            }
            else
            {
                target = (point.Y - this.TrackViewport.Top) / this.TrackViewport.Height;
            }

            // Clicks that map outside the track, such as the inset margins beyond the track ends,
            // are ignored.
            if (target < 0 || target > 1)
            {
                return;
            }

            // Keeps the range's far edge at or before the track end.
            if (target + this.Range.Width / 2 > 1)
            {
                target = 1 - this.Range.Width / 2;
            }

            // Keeps the range's near edge at or after the track start. This check runs second, so
            // it wins if both limits apply.
            if (target - this.Range.Width / 2 < 0)
            {
                target = this.Range.Width / 2;
            }

            // With a positive duration the move is animated from the current position; otherwise
            // the range jumps straight to the target.
            if (this.PanTransitionDuration > 0)
            {
                this.StartPanAnimation(target);
            }
            else
            {
                this.Range.Position = target;
            }
        }

        /// <summary>
        /// Records the grabbed area and seeds LastDragPosition, so the first move measures from the
        /// press point.
        /// </summary>
        private void StartDraggingArea(Point point, ZoomSliderVisualArea currentHitArea)
        {
            this.CurrentDragging = currentHitArea;
            this.StartDragPosition = point;
            this.LastDragPosition = point;
        }

        /// <summary>
        /// The two thumbs and the range can be dragged; every other area cannot.
        /// </summary>
        private bool IsDraggable(ZoomSliderVisualArea area)
        {
            switch (area)
            {
                case ZoomSliderVisualArea.LowerThumb:
                    return true;
                case ZoomSliderVisualArea.HigherThumb:
                    return true;
                case ZoomSliderVisualArea.RangeThumb:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Only the shades and the bar react to a plain click.
        /// </summary>
        private bool IsClickable(ZoomSliderVisualArea area)
        {
            switch (area)
            {
                case ZoomSliderVisualArea.LowerShade:
                case ZoomSliderVisualArea.HigherShade:
                case ZoomSliderVisualArea.Bar:
                    return true;
                case ZoomSliderVisualArea.RangeThumb:
                    return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// The hit area is always refreshed. During a drag the move goes to the handler for the
        /// current orientation and the cursor is left alone; otherwise the cursor follows what is
        /// under the pointer.
        /// </summary>
        internal void OnMouseMove(Point point)
        {

            this.CurrentHitArea = GetHitArea(point, false);

            if (this.CurrentDragging != ZoomSliderVisualArea.None)
            {
                if (this.Orientation == ZoomSliderOrientation.Horizontal)
                    this.OnHorizontalDrag(point);
                else
                    this.OnVerticalDrag(point);
            }
            else
            {
                this.EnsureCursor();
            }
        }

        /// <summary>
        /// Shows a hand over the range, a resize cursor over either thumb along the slider's axis
        /// (up-down when vertical, left-right when horizontal), and the default cursor elsewhere.
        /// </summary>
        private void EnsureCursor()
        {
            if (this.CurrentHitArea == ZoomSliderVisualArea.RangeThumb)
            {
                this.View.EnsureHandCursor();
            }
            else if (this.CurrentHitArea == ZoomSliderVisualArea.LowerThumb
                ||
                this.CurrentHitArea == ZoomSliderVisualArea.HigherThumb)
            {
                if (this.Orientation == ZoomSliderOrientation.Vertical)
                {
                    this.View.EnsureUpDownCursor();
                }
                else
                {
                    this.View.EnsureLeftRightCursor();
                }
            }
            else
            {
                this.View.EnsureDefaultCursor();
            }
        }

        /// <summary>
        /// Converts vertical pixel movement into a track fraction and applies it to the grabbed
        /// element. Example: with a 200 px tall track, a 10 px downward move gives a delta of 0.05.
        /// The callouts are refreshed and the view flushed on every move so the drag shows at once.
        /// </summary>
        private void OnVerticalDrag(Point point)
        {
            double delta = point.Y - this.LastDragPosition.Y;
            delta /= this.TrackViewport.Height;
            // Storing the point here makes the next delta relative to this move rather than to the
            // press point.
            this.LastDragPosition = point;
            switch (CurrentDragging)
            {
                case ZoomSliderVisualArea.LowerThumb:
                    this.LowerThumb.Push(delta);
                    this.UpdateLowerThumbTooltip(this.LowerThumb);
                    this.Flush();
                    break;
                case ZoomSliderVisualArea.HigherThumb:
                    this.HigherThumb.Push(delta);
                    this.UpdateHigherThumbTooltip(this.HigherThumb);
                    this.Flush();
                    break;
                // Moving the range shifts both thumbs, so both callouts are refreshed.
                case ZoomSliderVisualArea.RangeThumb:
                    this.Range.Push(delta);
                    this.UpdateLowerThumbTooltip(this.LowerThumb);
                    this.UpdateHigherThumbTooltip(this.HigherThumb);
                    this.Flush();
                    break;
            }
        }


        /// <summary>
        /// Shows or refreshes the higher thumb's callout when callouts are enabled. The displayed
        /// value starts as the thumb's fraction, and ResolvingAxisValue handlers may replace it,
        /// for example with an axis value; both branches pass the same fraction as Position.
        /// </summary>
        private void UpdateHigherThumbTooltip(Implementation.TrackThumb higherThumb)
        {

            double value;
            double pixelPosition;
            if (this.Orientation == ZoomSliderOrientation.Horizontal)
            {
                value = higherThumb.Position;
                pixelPosition = higherThumb.Position * TrackViewport.Width + TrackViewport.Left;                
                if (this.AreThumbCalloutsEnabled)
                {
                    object val = value;
                    // The event is raised only when a handler is attached; otherwise the raw
                    // fraction is shown.
                    if (this.ResolvingAxisValue != null)
                    {
                        var args = new ZoomSliderResolvingAxisValueEventArgs { Position = value, Value = val };
                        this.ResolvingAxisValue(this, args);
                        // Whatever the handlers left in Value, including null, becomes the callout
                        // content.
                        val = args.Value;
                    }
                    ShowOrUpdateHigherTooltip(pixelPosition, this.TrackViewport.Top, val);
                }
            }
            else
            {
                value = higherThumb.Position;
                pixelPosition = higherThumb.Position * TrackViewport.Height + TrackViewport.Top;
                if (this.AreThumbCalloutsEnabled)
                {
                    object val = value;
                    if (this.ResolvingAxisValue != null)
                    {
                        var args = new ZoomSliderResolvingAxisValueEventArgs { Position = value, Value = val };
                        this.ResolvingAxisValue(this, args);
                        val = args.Value;
                    }
                    ShowOrUpdateHigherTooltip(pixelPosition, this.TrackViewport.Top, val);
                }
            }
            
        }

        /// <summary>
        /// Fills, measures and places the higher callout. If the padded box does not fit between
        /// the thumb and Viewport's right edge, it is placed to the left of the thumb. If its left
        /// edge then lands before the lower thumb, it goes at the top of the track; otherwise it
        /// sits on the track's bottom. Example: Viewport.Right 300, higher thumb at 280 px, box 60
        /// px wide: 20 &lt;= 60 gives x = 220, and with the lower thumb at 250 px the box goes to
        /// TrackViewport.Top.
        /// </summary>
        private void ShowOrUpdateHigherTooltip(double pixelPosition, double top, object data)
		{
            var visual = this.View.HigherCalloutVisual;
            visual.IsVisible = true;

			// Null content shows as empty text; any other value shows its ToString result.
			string text = "";
			if (data != null)
				text = data.ToString();
			
            // Text and font are applied before measuring, so the size reflects the new content.
            this.View.UpdateTextBlock(visual.CalloutText, text, this.GetCalloutFontInfo());

            var tbSize = this.View.MeasureText(visual.CalloutText);

            var margin = this.GetCalloutMargin();
            // The margin is added on both sides; with the default 5 px margin, the box is 10 px
            // wider and 10 px taller than the text.
            tbSize = new Size(tbSize.Width + margin.Left + margin.Right, tbSize.Height + margin.Top + margin.Bottom);

            // Both thumb fractions are turned into pixels with TrackViewport.Left and Width, the
            // same mapping UpdateThumb uses for horizontal layout.
            double higherThumbPosition = this.HigherThumb.Position * this.TrackViewport.Width + this.TrackViewport.Left;
            double lowerThumbPosition = this.LowerThumb.Position * this.TrackViewport.Width + this.TrackViewport.Left;

            // Figure out how far to the left the callout should go

            double x = 0;
            double y = 0;

            if (this.Viewport.Right - higherThumbPosition <= tbSize.Width)
            {
                x = higherThumbPosition - tbSize.Width;
            }
            else
            {
                x = higherThumbPosition;
            }

            if (x < lowerThumbPosition)
            {
                y = this.TrackViewport.Top;
            }
            else
            {
                y = this.TrackViewport.Bottom - tbSize.Height;
            }

            // The box sets the callout's size and offset, and the text is offset by the left and
            // top margin so it sits inside the padding.
            visual.Width = tbSize.Width;
            visual.Height = tbSize.Height;
            visual.TranslateX = x;
            visual.TranslateY = y;

            visual.TextTranslateX = x + margin.Left;
            visual.TextTranslateY = y + margin.Top;
        }

        /// <summary>
        /// Mirror of UpdateHigherThumbTooltip for the lower thumb: the fraction is the default
        /// value, ResolvingAxisValue may replace it, and nothing is shown while
        /// AreThumbCalloutsEnabled is false.
        /// </summary>
        private void UpdateLowerThumbTooltip(TrackThumb lowerThumb)
        {
            double value;
            double pixelPosition;
            if (this.Orientation == ZoomSliderOrientation.Horizontal)
            {
                value = lowerThumb.Position;
                pixelPosition = lowerThumb.Position * TrackViewport.Width + TrackViewport.Left;
                if (this.AreThumbCalloutsEnabled)
                {
                    object val = value;
                    if (this.ResolvingAxisValue != null)
                    {
                        var args = new ZoomSliderResolvingAxisValueEventArgs { Position = value, Value = val };
                        this.ResolvingAxisValue(this, args);
                        val = args.Value;
                    }
                    ShowOrUpdateLowerTooltip(pixelPosition, this.TrackViewport.Top, val);
                }
            }
            else
            {
                value = lowerThumb.Position;
                pixelPosition = lowerThumb.Position * TrackViewport.Height + TrackViewport.Top;
                if (this.AreThumbCalloutsEnabled)
                {
                    object val = value;
                    if (this.ResolvingAxisValue != null)
                    {
                        var args = new ZoomSliderResolvingAxisValueEventArgs { Position = value, Value = val };
                        this.ResolvingAxisValue(this, args);
                        val = args.Value;
                    }
                    ShowOrUpdateLowerTooltip(pixelPosition, this.TrackViewport.Top, val);
                }
            }
        }

        /// <summary>
        /// Always returns the fixed 5 px margin held in _defaultCalloutMargin.
        /// </summary>
        private Thickness GetCalloutMargin()
        {
            return _defaultCalloutMargin;
        }

        /// <summary>
        /// Fills, measures and places the lower callout. It goes to the left of the thumb when the
        /// thumb's pixel position is at least the box width; otherwise it starts at the thumb. It
        /// moves to the top of the track only if its left edge then lies past the higher thumb;
        /// otherwise it sits on the track's bottom. Example: lower thumb at 40 px with a 60 px box
        /// gives 40 &lt; 60, so x = 40 and the box extends right.
        /// </summary>
        private void ShowOrUpdateLowerTooltip(double pixelPosition, double top, object data)
		{
            var visual = this.View.LowerCalloutVisual;
            visual.IsVisible = true;

			string text = "";
			if (data != null)
				text = data.ToString();
			
            this.View.UpdateTextBlock(visual.CalloutText, text, this.GetCalloutFontInfo());

            var tbSize = this.View.MeasureText(visual.CalloutText);

            var margin = this.GetCalloutMargin();
            tbSize = new Size(tbSize.Width + margin.Left + margin.Right, tbSize.Height + margin.Top + margin.Bottom);

            double lowerThumbPosition = this.LowerThumb.Position * this.TrackViewport.Width + this.TrackViewport.Left;
            double higherThumbPosition = this.HigherThumb.Position * this.TrackViewport.Width + this.TrackViewport.Left;

            // Figure out how far to the left the callout should go

            double x = 0;
            double y = 0;

            // The comparison uses the absolute pixel position, so it tests room back to x = 0
            // rather than to Viewport.Left.
            if (lowerThumbPosition >= tbSize.Width)
            {
                x = lowerThumbPosition - tbSize.Width;
            }
            else
            {
                x = lowerThumbPosition;
            }

            if (x > higherThumbPosition)
            {
                y = this.TrackViewport.Top;
            }
            else
            {
                y = this.TrackViewport.Bottom - tbSize.Height;
            }

            visual.Width = tbSize.Width;
            visual.Height = tbSize.Height;
            visual.TranslateX = x;
            visual.TranslateY = y;

            visual.TextTranslateX = x + margin.Left;
            visual.TextTranslateY = y + margin.Top;

        }

        /// <summary>
        /// A style set through ThumbCalloutTextStyle wins; otherwise the default that the view
        /// supplied in the constructor is used.
        /// </summary>
        private FontInfo GetCalloutFontInfo()
        {
            if (this.ThumbCalloutTextStyle != null)
                return this.ThumbCalloutTextStyle;
            return this.DefaultThumbCalloutTextStyle;
        }

        /// <summary>
        /// Horizontal counterpart of OnVerticalDrag. Example: on a 190 px wide track, a 19 px move
        /// to the right gives a delta of 0.1 passed to Push on the grabbed element.
        /// </summary>
        private void OnHorizontalDrag(Point point)
        {
            double delta = point.X - this.LastDragPosition.X;
            this.LastDragPosition = point;
            delta /= this.TrackViewport.Width;

            switch (CurrentDragging)
            {
                case ZoomSliderVisualArea.LowerThumb:
                    this.LowerThumb.Push(delta);
                    this.UpdateLowerThumbTooltip(this.LowerThumb);
                    this.Flush();
                    break;
                case ZoomSliderVisualArea.HigherThumb:
                    this.HigherThumb.Push(delta);
                    this.UpdateHigherThumbTooltip(this.HigherThumb);
                    this.Flush();
                    break;
                case ZoomSliderVisualArea.RangeThumb:
                    this.Range.Push(delta);
                    this.UpdateLowerThumbTooltip(this.LowerThumb);
                    this.UpdateHigherThumbTooltip(this.HigherThumb);
                    this.Flush();
                    break;
            }
        }

        /// <summary>
        /// Entering and leaving only refresh the hit area; the cursor is updated on the next move.
        /// </summary>
        internal void OnMouseEnter(Point point)
        {
            this.CurrentHitArea = GetHitArea(point, false);
        }

        internal void OnMouseLeave(Point point)
        {
            this.CurrentHitArea = GetHitArea(point, false);
        }

        /// <summary>
        /// Classifies a point in fixed priority order: lower thumb, higher thumb, range, lower
        /// shade, higher shade, bar, else None. Where areas overlap, the earlier one wins; for
        /// example, a thumb drawn over the edge of its shade takes the hit. isFinger widens only
        /// the thumb targets.
        /// </summary>
        internal ZoomSliderVisualArea GetHitArea(Point point, bool isFinger)
        {

            if (this.CheckThumbHit(point, this.LowerThumb, this.View.LowerThumbVisual, isFinger))
            {
                return ZoomSliderVisualArea.LowerThumb;
            }

            if (this.CheckThumbHit(point, this.HigherThumb, this.View.HigherThumbVisual, isFinger))
            {
                return ZoomSliderVisualArea.HigherThumb;
            }

            if (this.CheckRangeHit(point, this.Range, this.View.RangeVisual))
            {
                return ZoomSliderVisualArea.RangeThumb;
            }

            if (this.CheckLowerShadeHit(point, this.LowerThumb))
            {
                return ZoomSliderVisualArea.LowerShade;
            }

            if (this.CheckHigherShadeHit(point, this.HigherThumb))
            {
                return ZoomSliderVisualArea.HigherShade;
            }

            if (this.CheckBarHit(point))
            {
                return ZoomSliderVisualArea.Bar;
            }

            return ZoomSliderVisualArea.None;
        }

        /// <summary>
        /// The bar strip is the band between TrackViewport's bottom and InsetViewport's bottom when
        /// horizontal, or between the right edges when vertical, limited to the track's length. The
        /// strict comparison leaves the track's own edge to the shades.
        /// </summary>
        private bool CheckBarHit(Point point)
        {
            if (this.Orientation == ZoomSliderOrientation.Horizontal)
            {
                if (point.Y > this.TrackViewport.Bottom &&
                    point.X >= this.TrackViewport.Left &&
                    point.X <= this.TrackViewport.Right &&
                    point.Y <= this.InsetViewport.Bottom)
                {
                    return true;
                }
            }
            else
            {
                if (point.X > this.TrackViewport.Right &&
                    point.Y >= this.TrackViewport.Top &&
                    point.Y <= this.TrackViewport.Bottom &&
                    point.X <= this.InsetViewport.Right)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The range's hit box is centered on its pixel position, using the width or height that
        /// UpdateRangeThumb gave the visual, so it is at least 15 px long. Across the axis it
        /// covers the full InsetViewport, not only the bar strip. Example: a 190 px track with
        /// range width 0.5 gives a 95 px box centered at Left + 190 × Position.
        /// </summary>
        private bool CheckRangeHit(Point point, TrackThumbRange range, ITrackRangeVisual visualRange)
        {
            if (this.Orientation == ZoomSliderOrientation.Horizontal)
            {
                double x = range.Position * TrackViewport.Width + TrackViewport.Left;

                double left = x - visualRange.Width / 2;
                double right = x + visualRange.Width / 2;

                if (point.Y >= this.InsetViewport.Top
                    &&
                    point.Y <= this.InsetViewport.Bottom
                    &&
                    point.X >= left
                    &&
                    point.X <= right)
                {
                    return true;
                }
            }
            else
            {
                double y = range.Position * TrackViewport.Height + TrackViewport.Top;

                double top = y - visualRange.Height / 2;
                double bottom = y + visualRange.Height / 2;

                if (point.X >= this.InsetViewport.Left
                    &&
                    point.X <= this.InsetViewport.Right
                    &&
                    point.Y >= top
                    &&
                    point.Y <= bottom)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The lower shade is everything from InsetViewport's start up to and including the lower
        /// thumb's pixel position, from InsetViewport's top to the bottom of the track area, so the
        /// bar strip is excluded. It is tested after the thumbs and the range.
        /// </summary>
        private bool CheckLowerShadeHit(Point point, TrackThumb thumb)
        {
            if (this.Orientation == ZoomSliderOrientation.Horizontal)
            {
                double x = thumb.Position * TrackViewport.Width + TrackViewport.Left;
                if (point.Y >= this.InsetViewport.Top &&
                    point.X >= this.InsetViewport.Left &&
                    point.X <= this.InsetViewport.Right &&
                    point.X <= x &&
                    point.Y <= this.TrackViewport.Bottom
                    )
                {
                    return true;
                }
            }
            else
            {
                double y = thumb.Position * TrackViewport.Height + TrackViewport.Top;
                if (point.Y >= this.InsetViewport.Top &&
                    point.X >= this.InsetViewport.Left &&
                    point.X <= this.InsetViewport.Right &&
                    point.Y <= y &&
                    point.X <= this.TrackViewport.Right
                    )
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The higher shade is everything from the higher thumb's pixel position to InsetViewport's
        /// end, again excluding the bar strip.
        /// </summary>
        private bool CheckHigherShadeHit(Point point, TrackThumb thumb)
        {
            if (this.Orientation == ZoomSliderOrientation.Horizontal)
            {

                double x = thumb.Position * TrackViewport.Width + TrackViewport.Left;
                if (point.Y >= this.InsetViewport.Top &&
                    point.X >= this.InsetViewport.Left &&
                    point.X <= this.InsetViewport.Right &&
                    point.X >= x &&
                    point.Y <= this.TrackViewport.Bottom
                    )
                {
                    return true;
                }
            }
            else
            {

                double y = thumb.Position * TrackViewport.Height + TrackViewport.Top;
                if (point.Y >= this.InsetViewport.Top &&
                    point.Y <= this.InsetViewport.Bottom &&
                    point.X >= this.InsetViewport.Left &&
                    point.X <= this.InsetViewport.Right &&
                    point.Y >= y &&
                    point.X <= this.TrackViewport.Right
                    )
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds the thumb's rectangle around the same center UpdateThumb uses and sizes it from
        /// the visual, so hit testing and drawing must change together. For touch, each side under
        /// 40 px is inflated to 40. Example: a 10×22 thumb is inflated by 15 horizontally and 9
        /// vertically, giving 40×40. Rect.Contains includes the edges.
        /// </summary>
        private bool CheckThumbHit(Point point, TrackThumb thumb, ITrackThumbVisual thumbVisual, bool isFinger)
        {

            // Minimum touch target size in pixels along each side.
            int fingerSize = 40;
            if (this.Orientation == ZoomSliderOrientation.Horizontal)
            {
                double x = thumb.Position * TrackViewport.Width + TrackViewport.Left;
                double y = TrackViewport.Top + TrackViewport.Height / 2;

                var windowRect = new Rect(x - thumbVisual.Width / 2, y - thumbVisual.Height / 2, thumbVisual.Width, thumbVisual.Height);

                if (isFinger)
                {
                    if (windowRect.Width < fingerSize)
                    {
                        windowRect.Inflate((fingerSize - windowRect.Width) / 2, 0);
                    }
                    if (windowRect.Height < fingerSize)
                    {
                        windowRect.Inflate(0, (fingerSize - windowRect.Height) / 2);
                    }
                }

                if (windowRect.Contains(point))
                {
                    return true;
                }
            }
            else
            {
                double y = thumb.Position * TrackViewport.Height + TrackViewport.Top;
                double x = TrackViewport.Left + TrackViewport.Width / 2;

                var windowRect = new Rect(x - thumbVisual.Width / 2, y - thumbVisual.Height / 2, thumbVisual.Width, thumbVisual.Height);

                if (isFinger)
                {
                    if (windowRect.Width < fingerSize)
                    {
                        windowRect.Inflate((fingerSize - windowRect.Width) / 2, 0);
                    }
                    if (windowRect.Height < fingerSize)
                    {
                        windowRect.Inflate(0, (fingerSize - windowRect.Height) / 2);
                    }
                }

                if (windowRect.Contains(point))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>

        /// <para>Sets/gets the visual area of the control.</para>

        /// </summary>

        protected internal Rect Viewport
        {
            // Stays Rect.Empty until the first OnViewportChanged. Inset and orientation changes
            // check IsEmpty and skip relayout until then.
            get;
            set;
        }

        /// <summary>

        /// <para>Sets/gets the area of the Viewport inset</para>

        /// <para>at the start and end.</para>

        /// </summary>

        protected internal Rect InsetViewport
        {
            // Viewport minus StartInset and EndInset along the main axis. Shades, the bar strip
            // and the hit tests use it as their outer bounds.
            get;
            set;
        }

        /// <summary>

        /// <para>Sets/gets the area of the Viewport inset</para>

        /// <para>at the start and end.</para>

        /// </summary>

        protected internal Rect TrackViewport
        {
            // InsetViewport minus the track insets along the main axis and minus BarExtent across
            // it. Every fraction-to-pixel conversion maps 0 to its start and 1 to its end.
            get;
            set;
        }

        /// <summary>
        /// The range visual's length is Range.Width times the track length, with a 15 px minimum so
        /// a narrow range stays grabbable. Its thickness is BarExtent, and its translate is its
        /// center on the bar strip. Example: width 0.05 on a 190 px track gives 9.5 px, raised to
        /// 15.
        /// </summary>
        private void UpdateRangeThumb(ITrackRangeVisual rangeVisual, TrackThumbRange range)
        {
            if (this.Orientation == ZoomSliderOrientation.Horizontal)
            {
                rangeVisual.Orientation = this.Orientation;
                rangeVisual.Width = System.Math.Max(15, TrackViewport.Width * range.Width);
                rangeVisual.Height = BarExtent;
                rangeVisual.TranslateX = TrackViewport.Left + TrackViewport.Width * range.Position;
                // TrackViewport.Bottom + BarExtent / 2 is the middle of the bar strip, the same
                // line UpdateBar centers the bar on whenever the track height was not clamped to
                // zero.
                rangeVisual.TranslateY = this.TrackViewport.Bottom + BarExtent / 2;
            }
            else
            {
                rangeVisual.Orientation = this.Orientation;
                rangeVisual.Height = System.Math.Max(15, TrackViewport.Height * range.Width);
                rangeVisual.Width = BarExtent;
                rangeVisual.TranslateY = TrackViewport.Top + TrackViewport.Height * range.Position;
                rangeVisual.TranslateX = this.TrackViewport.Right + BarExtent / 2;
            }
        }

        /// <summary>
        /// The higher shade spans from the higher thumb to InsetViewport's end, and its translate
        /// is the midpoint of that span. Example: thumb at 150 px with InsetViewport.Right 200
        /// gives width 50 and TranslateX 175.
        /// </summary>
        private void UpdateHigherShade(ITrackShadeVisual higherShadeVisual)
        {
            double position = this.HigherThumb.Position;
            double x;
            if (this.Orientation == ZoomSliderOrientation.Horizontal)
            {
                x = TrackViewport.Left + position * TrackViewport.Width;

                higherShadeVisual.Height = this.TrackViewport.Height;
                higherShadeVisual.TranslateX = x + (this.InsetViewport.Right - x) / 2;
                higherShadeVisual.TranslateY = this.TrackViewport.Top + this.TrackViewport.Height / 2;
                higherShadeVisual.Width = this.InsetViewport.Right - x;
                higherShadeVisual.Orientation = TrackShadeOrientation.HorizontalHigher;
            }
            else
            {
                double y = TrackViewport.Top + position * TrackViewport.Height;
                higherShadeVisual.Width = this.TrackViewport.Width;
                higherShadeVisual.TranslateY = y + (this.InsetViewport.Bottom - y) / 2;
                higherShadeVisual.TranslateX = this.InsetViewport.Left + this.TrackViewport.Width / 2;
                higherShadeVisual.Height = this.InsetViewport.Bottom - y;
                higherShadeVisual.Orientation = TrackShadeOrientation.VerticalHigher;
            }
        }

        /// <summary>
        /// The lower shade spans from InsetViewport's start to the lower thumb, and its translate
        /// is the midpoint. Example: InsetViewport.Left 0 with the thumb at 50 px gives width 50
        /// and TranslateX 25.
        /// </summary>
        private void UpdateLowerShade(ITrackShadeVisual lowerShadeVisual)
        {
            double position = this.LowerThumb.Position;
            double x;
            if (this.Orientation == ZoomSliderOrientation.Horizontal)
            {
                x = TrackViewport.Left + position * TrackViewport.Width;

                lowerShadeVisual.Height = this.TrackViewport.Height;
                lowerShadeVisual.TranslateX = x - (x - this.InsetViewport.Left) / 2;
                lowerShadeVisual.TranslateY = this.TrackViewport.Top + this.TrackViewport.Height / 2;
                lowerShadeVisual.Width = x - this.InsetViewport.Left;
                lowerShadeVisual.Orientation = TrackShadeOrientation.HorizontalLower;
            }
            else
            {
                double y = TrackViewport.Top + position * TrackViewport.Height;
                lowerShadeVisual.Width = this.TrackViewport.Width;
                lowerShadeVisual.TranslateY = y - (y - this.InsetViewport.Top) / 2;
                lowerShadeVisual.TranslateX = this.InsetViewport.Left + this.TrackViewport.Width / 2;
                lowerShadeVisual.Height = y - this.InsetViewport.Top;
                lowerShadeVisual.Orientation = TrackShadeOrientation.VerticalLower;
            }
        }

        /// <summary>
        /// The bar is as long as the track and BarExtent thick, centered half a BarExtent in from
        /// InsetViewport's bottom (horizontal) or right edge (vertical), which fills the strip
        /// OnViewportChanged set aside.
        /// </summary>
        private void UpdateBar(ITrackBarVisual barVisual)
        {

            if (this.Orientation == ZoomSliderOrientation.Horizontal)
            {
                barVisual.Height = BarExtent;
                barVisual.Width = TrackViewport.Width;
                barVisual.TranslateX = TrackViewport.Left + TrackViewport.Width / 2;
                barVisual.TranslateY = this.InsetViewport.Bottom - BarExtent / 2;
            }
            else
            {
                barVisual.Width = BarExtent;
                barVisual.Height = TrackViewport.Height;
                barVisual.TranslateY = TrackViewport.Top + TrackViewport.Height / 2;
                barVisual.TranslateX = this.InsetViewport.Right - BarExtent / 2;
            }
        }

        /// <summary>
        /// Only position and orientation are set here; thumb size is set when size or orientation
        /// properties change.
        /// </summary>
        private void UpdateThumb(ITrackThumbVisual thumbVisual, TrackThumb thumb)
        {

            if (this.Orientation == ZoomSliderOrientation.Horizontal)
            {
                thumbVisual.Orientation = this.Orientation;
                thumbVisual.TranslateX = TrackViewport.Left + TrackViewport.Width * thumb.Position;
                thumbVisual.TranslateY = TrackViewport.Top + TrackViewport.Height / 2;
            }
            else
            {
                thumbVisual.Orientation = this.Orientation;
                thumbVisual.TranslateY = TrackViewport.Top + TrackViewport.Height * thumb.Position;
                thumbVisual.TranslateX = TrackViewport.Left + TrackViewport.Width / 2;
            }
        }

        private void UpdateCustomThumbSize(object thumbVisual, TrackThumb thumb)
        {
        }

        private void UpdateCustomThumbPosition(object thumbVisual, double position)
        {
        }

        /// <summary>
        /// Lower bound for the range width as a fraction of the track. On change it is copied into
        /// Range.MinWidth by OnZoomBoundsChanged and layout is marked dirty.
        /// </summary>
        private double _minZoomWidth = 0.00001;

        /// <summary>

        /// <para>Sets/gets the the minimum width of the thumbs/range.</para>

        /// </summary>

        [WidgetDefaultNumber(0.00001)]
        public double MinZoomWidth
        {
            get
            {
                return _minZoomWidth;
            }
            set
            {
                var fromValue = _minZoomWidth;
                _minZoomWidth = value;
                if (fromValue != _minZoomWidth)
                    this.OnPropertyChanged(MinZoomWidthPropertyName, fromValue, _minZoomWidth);
            }
        }

        /// <summary>
        /// Pixels trimmed from the viewport's start along the main axis. A change reruns
        /// OnViewportChanged through OnInsetsChanged once a viewport exists.
        /// </summary>
        private double _startInset = 0.0;

        /// <summary>

        /// <para>Sets/gets start inset.</para>

        /// </summary>

        [WidgetDefaultNumber(0.0)]
        public double StartInset
        {
            get
            {
                return _startInset;
            }
            set
            {
                var fromValue = _startInset;
                _startInset = value;
                if (fromValue != _startInset)
                    this.OnPropertyChanged(StartInsetPropertyName, fromValue, _startInset);
            }
        }

        /// <summary>
        /// Pixels trimmed from the viewport's end along the main axis. It is handled the same way
        /// as StartInset.
        /// </summary>
        private double _endInset = 0.0;

        /// <summary>

        /// <para>Sets/gets end inset.</para>

        /// </summary>

        [WidgetDefaultNumber(0.0)]
        public double EndInset
        {
            get
            {
                return _endInset;
            }
            set
            {
                var fromValue = _endInset;
                _endInset = value;
                if (fromValue != _endInset)
                    this.OnPropertyChanged(EndInsetPropertyName, fromValue, _endInset);
            }
        }

        /// <summary>
        /// Pixels between InsetViewport's start and the point where track fraction 0 maps, so the
        /// shades extend past the thumb travel by this much.
        /// </summary>
        private double _trackStartInset = 5.0;

        /// <summary>

        /// <para>Sets/gets start track inset.</para>

        /// </summary>

        [WidgetDefaultNumber(5.0)]
        public double TrackStartInset
        {
            get
            {
                return _trackStartInset;
            }
            set
            {
                var fromValue = _trackStartInset;
                _trackStartInset = value;
                if (fromValue != _trackStartInset)
                    this.OnPropertyChanged(TrackStartInsetPropertyName, fromValue, _trackStartInset);
            }
        }

        /// <summary>
        /// Pixels between the point where track fraction 1 maps and InsetViewport's end.
        /// </summary>
        private double _trackEndInset = 5.0;

        /// <summary>

        /// <para>Sets/gets end track inset.</para>

        /// </summary>

        [WidgetDefaultNumber(5.0)]
        public double TrackEndInset
        {
            get
            {
                return _trackEndInset;
            }
            set
            {
                var fromValue = _trackEndInset;
                _trackEndInset = value;
                if (fromValue != _trackEndInset)
                    this.OnPropertyChanged(TrackEndInsetPropertyName, fromValue, _trackEndInset);
            }
        }

        /// <summary>
        /// Thickness of the bar strip; OnViewportChanged subtracts it from the track across the
        /// main axis, and the range and bar visuals use it as their thickness.
        /// </summary>
        private double _barExtent = 16.0;

        /// <summary>

        /// <para>Sets/gets the thickness of the bar along its minor axis.</para>

        /// </summary>

        [WidgetDefaultNumber(16.0)]
        public double BarExtent
        {
            get
            {
                return _barExtent;
            }
            set
            {
                var fromValue = _barExtent;
                _barExtent = value;
                if (fromValue != _barExtent)
                    this.OnPropertyChanged(BarExtentPropertyName, fromValue, _barExtent);
            }
        }

        /// <summary>
        /// Uninitialised, so it holds the enum's first member, Horizontal. A change swaps thumb
        /// dimensions and reruns layout through OnOrientationChanged. The thumbs and range read it
        /// through ITrackOwner, since the constructor makes this object their Owner.
        /// </summary>
        private ZoomSliderOrientation _orientation;

        /// <summary>

        /// <para>Sets/gets the orientation (Horizontal by default).</para>

        /// </summary>

        [WidgetDefaultString("horizontal")]
        public ZoomSliderOrientation Orientation
        {
            get
            {
                return _orientation;
            }
            set
            {
                var fromValue = _orientation;
                _orientation = value;
                if (fromValue != _orientation)
                    this.OnPropertyChanged(OrientationPropertyName, fromValue, _orientation);
            }
        }

        /// <summary>
        /// Null means the visual's own default fill is used; UpdateLowerThumbVisuals applies either
        /// one when any lower-thumb appearance property changes.
        /// </summary>
        private Brush _lowerThumbBrush;

        /// <summary>

        /// <para>Gets/sets the brush used to paint the the lower thumb.</para>

        /// </summary>

        public Brush LowerThumbBrush
        {
            get
            {
                return _lowerThumbBrush;
            }
            set
            {
                var fromValue = _lowerThumbBrush;
                _lowerThumbBrush = value;
                if (fromValue != _lowerThumbBrush)
                    this.OnPropertyChanged(LowerThumbBrushPropertyName, fromValue, _lowerThumbBrush);
            }
        }

        /// <summary>
        /// Applied to the lower thumb's box outline when any lower-thumb appearance property
        /// changes.
        /// </summary>
        private double _lowerThumbStrokeThickness = 1.0;

        /// <summary>

        /// <para>Sets/gets the thickness of the outline that is drawn around the</para>

        /// <para>lower thumb.</para>

        /// </summary>

        [WidgetDefaultNumber(1.0)]
        public double LowerThumbStrokeThickness
        {
            get
            {
                return _lowerThumbStrokeThickness;
            }
            set
            {
                var fromValue = _lowerThumbStrokeThickness;
                _lowerThumbStrokeThickness = value;
                if (fromValue != _lowerThumbStrokeThickness)
                    this.OnPropertyChanged(LowerThumbStrokeThicknessPropertyName, fromValue, _lowerThumbStrokeThickness);
            }
        }

        private double _higherThumbStrokeThickness = 1.0;

        /// <summary>

        /// <para>Sets/gets the thickness of the outline that is drawn around the</para>

        /// <para>higher thumb.</para>

        /// </summary>

        [WidgetDefaultNumber(1.0)]
        public double HigherThumbStrokeThickness
        {
            get
            {
                return _higherThumbStrokeThickness;
            }
            set
            {
                var fromValue = _higherThumbStrokeThickness;
                _higherThumbStrokeThickness = value;
                if (fromValue != _higherThumbStrokeThickness)
                    this.OnPropertyChanged(HigherThumbStrokeThicknessPropertyName, fromValue, _higherThumbStrokeThickness);
            }
        }

        /// <summary>
        /// Null means the visual's default fill is used; it is applied by UpdateHigherThumbVisuals.
        /// </summary>
        private Brush _higherThumbBrush;

        /// <summary>

        /// <para>Gets/sets the brush used to paint the the higher thumb.</para>

        /// </summary>

        public Brush HigherThumbBrush
        {
            get
            {
                return _higherThumbBrush;
            }
            set
            {
                var fromValue = _higherThumbBrush;
                _higherThumbBrush = value;
                if (fromValue != _higherThumbBrush)
                    this.OnPropertyChanged(HigherThumbBrushPropertyName, fromValue, _higherThumbBrush);
                
            }
        }

        /// <summary>
        /// Null means the visual's default stroke is used for the lower thumb's box.
        /// </summary>
        private Brush _lowerThumbOutline;

        /// <summary>

        /// <para>Gets/sets the brush used to paint the outline of the lower thumb.</para>

        /// </summary>

        public Brush LowerThumbOutline
        {
            get
            {
                return _lowerThumbOutline;
            }
            set
            {
                var fromValue = _lowerThumbOutline;
                _lowerThumbOutline = value;
                if (fromValue != _lowerThumbOutline)
                    this.OnPropertyChanged(LowerThumbOutlinePropertyName, fromValue, _lowerThumbOutline);
            }
        }

        private Brush _higherThumbOutline;

        /// <summary>

        /// <para>Gets/sets the brush used to paint the outline of the higher thumb.</para>

        /// </summary>

        public Brush HigherThumbOutline
        {
            get
            {
                return _higherThumbOutline;
            }
            set
            {
                var fromValue = _higherThumbOutline;
                _higherThumbOutline = value;
                if (fromValue != _higherThumbOutline)
                    this.OnPropertyChanged(HigherThumbOutlinePropertyName, fromValue, _higherThumbOutline);
            }
        }

        /// <summary>
        /// Stroke for the thumb's ridge marks; null falls back to the visual's default ridge
        /// stroke.
        /// </summary>
        private Brush _lowerThumbRidgesBrush;

        /// <summary>

        /// <para>Gets/sets the brush used to paint the ridges of the lower thumb.</para>

        /// </summary>

        public Brush LowerThumbRidgesBrush
        {
            get
            {
                return _lowerThumbRidgesBrush;
            }
            set
            {
                var fromValue = _lowerThumbRidgesBrush;
                _lowerThumbRidgesBrush = value;
                if (fromValue != _lowerThumbRidgesBrush)
                    this.OnPropertyChanged(LowerThumbRidgesBrushPropertyName, fromValue, _lowerThumbRidgesBrush);
            }
        }

        private Brush _higherThumbRidgesBrush;

        /// <summary>

        /// <para>Gets/sets the brush used to paint the ridges of the higher thumb.</para>

        /// </summary>

        public Brush HigherThumbRidgesBrush
        {
            get
            {
                return _higherThumbRidgesBrush;
            }
            set
            {
                var fromValue = _higherThumbRidgesBrush;
                _higherThumbRidgesBrush = value;
                if (fromValue != _higherThumbRidgesBrush)
                    this.OnPropertyChanged(HigherThumbRidgesBrushPropertyName, fromValue, _higherThumbRidgesBrush);
            }
        }

        /// <summary>
        /// Size along the main axis when horizontal. When vertical, OnOrientationChanged applies it
        /// as the visual's height. The thumb visual's size also drives CheckThumbHit, so it changes
        /// the clickable area too.
        /// </summary>
        private double _lowerThumbWidth = 10.00;

        /// <summary>

        /// <para>Sets/gets the width of the lower thumb in pixels.</para>

        /// </summary>

        [WidgetDefaultNumber(10.00)]
        public double LowerThumbWidth
        {
            get
            {
                return _lowerThumbWidth;
            }
            set
            {
                var fromValue = _lowerThumbWidth;
                _lowerThumbWidth = value;
                if (fromValue != _lowerThumbWidth)
                    this.OnPropertyChanged(LowerThumbWidthPropertyName, fromValue, _lowerThumbWidth);
            }
        }

        private double _higherThumbWidth = 10.00;

        /// <summary>

        /// <para>Sets/gets the width of the higher thumb in pixels.</para>

        /// </summary>

        [WidgetDefaultNumber(10.00)]
        public double HigherThumbWidth
        {
            get
            {
                return _higherThumbWidth;
            }
            set
            {
                var fromValue = _higherThumbWidth;
                _higherThumbWidth = value;
                if (fromValue != _higherThumbWidth)
                    this.OnPropertyChanged(HigherThumbWidthPropertyName, fromValue, _higherThumbWidth);
            }
        }

        /// <summary>
        /// Size across the main axis when horizontal; OnOrientationChanged swaps it in as the
        /// visual's width when vertical.
        /// </summary>
        private double _lowerThumbHeight = 22.0;

        /// <summary>

        /// <para>Sets/gets the height of the lower thumb in pixels.</para>

        /// </summary>

        [WidgetDefaultNumber(22.0)]
        public double LowerThumbHeight
        {
            get
            {
                return _lowerThumbHeight;
            }
            set
            {
                var fromValue = _lowerThumbHeight;
                _lowerThumbHeight = value;
                if (fromValue != _lowerThumbHeight)
                    this.OnPropertyChanged(LowerThumbHeightPropertyName, fromValue, _lowerThumbHeight);
            }
        }

        private double _higherThumbHeight = 22.0;

        /// <summary>

        /// <para>Sets/gets the height of the higher thumb in pixels.</para>

        /// </summary>

        [WidgetDefaultNumber(22.0)]
        public double HigherThumbHeight
        {
            get
            {
                return _higherThumbHeight;
            }
            set
            {
                var fromValue = _higherThumbHeight;
                _higherThumbHeight = value;
                if (fromValue != _higherThumbHeight)
                    this.OnPropertyChanged(HigherThumbHeightPropertyName, fromValue, _higherThumbHeight);
            }
        }

        /// <summary>
        /// Fill for the area before the lower thumb; null falls back to the shade visual's default
        /// fill.
        /// </summary>
        private Brush _lowerShadeBrush;

        /// <summary>

        /// <para>Gets/sets the brush used to paint the shade of the lower thumb.</para>

        /// </summary>

        public Brush LowerShadeBrush
        {
            get
            {
                return _lowerShadeBrush;
            }
            set
            {
                var fromValue = _lowerShadeBrush;
                _lowerShadeBrush = value;
                if (fromValue != _lowerShadeBrush)
                    this.OnPropertyChanged(LowerShadeBrushPropertyName, fromValue, _lowerShadeBrush);
            }
        }

        /// <summary>
        /// Stroke for the lower shade's outline shape, which is separate from its fill box; null
        /// uses the visual's default.
        /// </summary>
        private Brush _lowerShadeOutline;

        /// <summary>

        /// <para>Gets/sets the brush used to paint the outline of the lower</para>

        /// <para>shade.</para>

        /// </summary>

        public Brush LowerShadeOutline
        {
            get
            {
                return _lowerShadeOutline;
            }
            set
            {
                var fromValue = _lowerShadeOutline;
                _lowerShadeOutline = value;
                if (fromValue != _lowerShadeOutline)
                    this.OnPropertyChanged(LowerShadeOutlinePropertyName, fromValue, _lowerShadeOutline);
            }
        }

        private double _lowerShadeStrokeThickness = 1.0;

        /// <summary>

        /// <para>Sets/gets the thickness of the outline that is drawn around the</para>

        /// <para>lower shade.</para>

        /// </summary>

        [WidgetDefaultNumber(1.0)]
        public double LowerShadeStrokeThickness
        {
            get
            {
                return _lowerShadeStrokeThickness;
            }
            set
            {
                var fromValue = _lowerShadeStrokeThickness;
                _lowerShadeStrokeThickness = value;
                if (fromValue != _lowerShadeStrokeThickness)
                    this.OnPropertyChanged(LowerShadeStrokeThicknessPropertyName, fromValue, _lowerShadeStrokeThickness);
            }
        }

        /// <summary>
        /// Fill for the area after the higher thumb; null falls back to the shade visual's default.
        /// </summary>
        private Brush _higherShadeBrush;

        /// <summary>

        /// <para>Gets/sets the brush used to paint the shade of the higher thumb.</para>

        /// </summary>

        public Brush HigherShadeBrush
        {
            get
            {
                return _higherShadeBrush;
            }
            set
            {
                var fromValue = _higherShadeBrush;
                _higherShadeBrush = value;
                if (fromValue != _higherShadeBrush)
                    this.OnPropertyChanged(HigherShadeBrushPropertyName, fromValue, _higherShadeBrush);
            }
        }

        private Brush _higherShadeOutline;

        /// <summary>

        /// <para>Gets/sets the brush used to paint the outline of the higher shade.</para>

        /// </summary>

        public Brush HigherShadeOutline
        {
            get
            {
                return _higherShadeOutline;
            }
            set
            {
                var fromValue = _higherShadeOutline;
                _higherShadeOutline = value;
                if (fromValue != _higherShadeOutline)
                    this.OnPropertyChanged(HigherShadeOutlinePropertyName, fromValue, _higherShadeOutline);
            }
        }

        private double _higherShadeStrokeThickness = 1.0;

        /// <summary>

        /// <para>Sets/gets the thickness of the outline that is drawn around the higher shade.</para>

        /// </summary>

        [WidgetDefaultNumber(1.0)]
        public double HigherShadeStrokeThickness
        {
            get
            {
                return _higherShadeStrokeThickness;
            }
            set
            {
                var fromValue = _higherShadeStrokeThickness;
                _higherShadeStrokeThickness = value;
                if (fromValue != _higherShadeStrokeThickness)
                    this.OnPropertyChanged(HigherShadeStrokeThicknessPropertyName, fromValue, _higherShadeStrokeThickness);
            }
        }

        /// <summary>
        /// Fill for the bar strip; null falls back to the bar visual's default brush, applied by
        /// UpdateBarVisuals.
        /// </summary>
        private Brush _barBrush;

        /// <summary>

        /// <para>Gets/sets the brush used to paint the zoom bar.</para>

        /// </summary>

        public Brush BarBrush
        {
            get
            {
                return _barBrush;
            }
            set
            {
                var fromValue = _barBrush;
                _barBrush = value;
                if (fromValue != _barBrush)
                    this.OnPropertyChanged(BarBrushPropertyName, fromValue, _barBrush);
            }
        }

        private Brush _barOutline;

        /// <summary>

        /// <para>Sets/gets the brush used to paint the outline of the zoom bar.</para>

        /// </summary>

        public Brush BarOutline
        {
            get
            {
                return _barOutline;
            }
            set
            {
                var fromValue = _barOutline;
                _barOutline = value;
                if (fromValue != _barOutline)
                    this.OnPropertyChanged(BarOutlinePropertyName, fromValue, _barOutline);
            }
        }

        /// <summary>
        /// Default 0, so the bar has no visible outline until a thickness is set.
        /// </summary>
        private double _barStrokeThickness = 0.0;

        /// <summary>

        /// <para>Sets/gets the thickness of the stroke that outlines the Bar.</para>

        /// </summary>

        [WidgetDefaultNumber(0.0)]
        public double BarStrokeThickness
        {
            get
            {
                return _barStrokeThickness;
            }
            set
            {
                var fromValue = _barStrokeThickness;
                _barStrokeThickness = value;
                if (fromValue != _barStrokeThickness)
                    this.OnPropertyChanged(BarStrokeThicknessPropertyName, fromValue, _barStrokeThickness);
            }
        }

        /// <summary>
        /// Fill for the range thumb's box; null falls back to the range visual's default, applied
        /// by UpdateRangeThumbVisuals.
        /// </summary>
        private Brush _rangeThumbBrush;

        /// <summary>

        /// <para>Gets/sets the brush used to paint the the range thumb.</para>

        /// </summary>

        public Brush RangeThumbBrush
        {
            get
            {
                return _rangeThumbBrush;
            }
            set
            {
                var fromValue = _rangeThumbBrush;
                _rangeThumbBrush = value;
                if (fromValue != _rangeThumbBrush)
                    this.OnPropertyChanged(RangeThumbBrushPropertyName, fromValue, _rangeThumbBrush);
            }
        }

        private Brush _rangeThumbOutline;

        /// <summary>

        /// <para>Gets/sets the brush used to paint the outline of the range thumb.</para>

        /// </summary>

        public Brush RangeThumbOutline
        {
            get
            {
                return _rangeThumbOutline;
            }
            set
            {
                var fromValue = _rangeThumbOutline;
                _rangeThumbOutline = value;
                if (fromValue != _rangeThumbOutline)
                    this.OnPropertyChanged(RangeThumbOutlinePropertyName, fromValue, _rangeThumbOutline);
            }
        }

        private double _rangeThumbStrokeThickness = 1.0;

        /// <summary>

        /// <para>Sets/gets the thickness of the outline that is drawn around the</para>

        /// <para>range thumb.</para>

        /// </summary>

        [WidgetDefaultNumber(1.0)]
        public double RangeThumbStrokeThickness
        {
            get
            {
                return _rangeThumbStrokeThickness;
            }
            set
            {
                var fromValue = _rangeThumbStrokeThickness;
                _rangeThumbStrokeThickness = value;
                if (fromValue != _rangeThumbStrokeThickness)
                    this.OnPropertyChanged(RangeThumbStrokeThicknessPropertyName, fromValue, _rangeThumbStrokeThickness);
            }
        }

        private Brush _rangeThumbRidgesBrush;

        /// <summary>

        /// <para>Gets/sets the brush used to paint the ridges of the range thumb.</para>

        /// </summary>

        public Brush RangeThumbRidgesBrush
        {
            get
            {
                return _rangeThumbRidgesBrush;
            }
            set
            {
                var fromValue = _rangeThumbRidgesBrush;
                _rangeThumbRidgesBrush = value;
                if (fromValue != _rangeThumbRidgesBrush)
                    this.OnPropertyChanged(RangeThumbRidgesBrushPropertyName, fromValue, _rangeThumbRidgesBrush);
            }
        }

        /// <summary>
        /// Fill for the lower callout box; null falls back to the callout visual's default.
        /// </summary>
        private Brush _lowerCalloutBrush;

        /// <summary>

        /// <para>Gets/sets the brush used to paint the lower thumb callout.</para>

        /// </summary>

        public Brush LowerCalloutBrush
        {
            get
            {
                return _lowerCalloutBrush;
            }
            set
            {
                var fromValue = _lowerCalloutBrush;
                _lowerCalloutBrush = value;
                if (fromValue != _lowerCalloutBrush)
                    this.OnPropertyChanged(LowerCalloutBrushPropertyName, fromValue, _lowerCalloutBrush);
            }
        }

        /// <summary>
        /// Despite being a Brush, this is applied as the lower callout text's Foreground; null
        /// falls back to the visual's default text brush.
        /// </summary>
        private Brush _lowerCalloutTextColor;

        /// <summary>

        /// <para>Gets/sets the brush used to paint the lower thumb callout text.</para>

        /// </summary>

        public Brush LowerCalloutTextColor
        {
            get
            {
                return _lowerCalloutTextColor;
            }
            set
            {
                var fromValue = _lowerCalloutTextColor;
                _lowerCalloutTextColor = value;
                if (fromValue != _lowerCalloutTextColor)
                    this.OnPropertyChanged(LowerCalloutTextColorPropertyName, fromValue, _lowerCalloutTextColor);
            }
        }

        private Brush _lowerCalloutOutline;

        /// <summary>

        /// <para>Gets/sets the brush used to paint the lower callout outline.</para>

        /// </summary>

        public Brush LowerCalloutOutline
        {
            get
            {
                return _lowerCalloutOutline;
            }
            set
            {
                var fromValue = _lowerCalloutOutline;
                _lowerCalloutOutline = value;
                if (fromValue != _lowerCalloutOutline)
                    this.OnPropertyChanged(LowerCalloutOutlinePropertyName, fromValue, _lowerCalloutOutline);
            }
        }

        private double _lowerCalloutStrokeThickness = 1.0;

        /// <summary>

        /// <para>Sets/gets the thickness of the outline that is drawn around the lower callout.</para>

        /// </summary>

        [WidgetDefaultNumber(1.0)]
        public double LowerCalloutStrokeThickness
        {
            get
            {
                return _lowerCalloutStrokeThickness;
            }
            set
            {
                var fromValue = _lowerCalloutStrokeThickness;
                _lowerCalloutStrokeThickness = value;
                if (fromValue != _lowerCalloutStrokeThickness)
                    this.OnPropertyChanged(LowerCalloutStrokeThicknessPropertyName, fromValue, _lowerCalloutStrokeThickness);
            }
        }

        /// <summary>
        /// Fill for the higher callout box; null falls back to the callout visual's default.
        /// </summary>
        private Brush _higherCalloutBrush;

        /// <summary>

        /// <para>Gets/sets the brush used to paint the higher thumb callout.</para>

        /// </summary>

        public Brush HigherCalloutBrush
        {
            get
            {
                return _higherCalloutBrush;
            }
            set
            {
                var fromValue = _higherCalloutBrush;
                _higherCalloutBrush = value;
                if (fromValue != _higherCalloutBrush)
                    this.OnPropertyChanged(HigherCalloutBrushPropertyName, fromValue, _higherCalloutBrush);
            }
        }

        private Brush _higherCalloutTextColor;

        /// <summary>

        /// <para>Gets/sets the brush used to paint the higher thumb callout text.</para>

        /// </summary>

        public Brush HigherCalloutTextColor
        {
            get
            {
                return _higherCalloutTextColor;
            }
            set
            {
                var fromValue = _higherCalloutTextColor;
                _higherCalloutTextColor = value;
                if (fromValue != _higherCalloutTextColor)
                    this.OnPropertyChanged(HigherCalloutTextColorPropertyName, fromValue, _higherCalloutTextColor);
            }
        }

        private Brush _higherCalloutOutline;

        /// <summary>

        /// <para>Gets/sets the brush used to paint the higher callout outline.</para>

        /// </summary>

        public Brush HigherCalloutOutline
        {
            get
            {
                return _higherCalloutOutline;
            }
            set
            {
                var fromValue = _higherCalloutOutline;
                _higherCalloutOutline = value;
                if (fromValue != _higherCalloutOutline)
                    this.OnPropertyChanged(HigherCalloutOutlinePropertyName, fromValue, _higherCalloutOutline);
            }
        }

        private double _higherCalloutStrokeThickness = 1.0;

        /// <summary>

        /// <para>Sets/gets the thickness of the outline that is drawn around the higher callout.</para>

        /// </summary>

        [WidgetDefaultNumber(1.0)]
        public double HigherCalloutStrokeThickness
        {
            get
            {
                return _higherCalloutStrokeThickness;
            }
            set
            {
                var fromValue = _higherCalloutStrokeThickness;
                _higherCalloutStrokeThickness = value;
                if (fromValue != _higherCalloutStrokeThickness)
                    this.OnPropertyChanged(HigherCalloutStrokeThicknessPropertyName, fromValue, _higherCalloutStrokeThickness);
            }
        }

        /// <summary>
        /// Created once in the constructor to run from 0 to 1 over PanTransitionDuration with an
        /// exponential ease in and out. Each of its PropertyChanged notifications calls
        /// _doubleAnimator_PropertyChanged, which moves the range.
        /// </summary>
        private DoubleAnimator _panAnimator;

        /// <summary>

        /// <para>Gets the animator object used to animate a pan.</para>

        /// </summary>

        protected internal DoubleAnimator PanAnimator
        {
            get
            {
                return _panAnimator;
            }
        }

        /// <summary>

        /// <para>Gets whether a custom thumb is provided.</para>

        /// </summary>

        public bool IsCustomThumbProvided
        {
            // Returns false, so UpdateVisuals always positions the built-in thumbs.
            get
            {
                return false;
            }
        }

        /// <summary>

        /// <para>Gets whether a custom range thumb is provided.</para>

        /// </summary>

        public bool IsCustomRangeThumbProvided
        {
            // Returns false, so the built-in range visual is always laid out.
            get
            {
                return false;
            }
        }

        /// <summary>

        /// <para>Gets whether a custom bar is provided.</para>

        /// </summary>

        public bool IsCustomBarProvided
        {
            // Returns false, so the built-in bar is always laid out.
            get
            {
                return false;
            }
        }

        /// <summary>

        /// <para>Gets whether a custom shade is provided.</para>

        /// </summary>

        public bool IsCustomShadeProvided
        {
            // Returns false, so both built-in shades are always laid out.
            get
            {
                return false;
            }
        }

		/// <summary>

		/// <para>Sets/gets whether axis value callouts.</para>

		/// </summary>

		public bool AreThumbCalloutsEnabled
		{
			// A plain auto-property with no change notification, false until set. It is read each
			// time a callout would be updated, so toggling it takes effect on the next drag or pan
			// step.
			get;
			set;		
		}

        private FontInfo DefaultThumbCalloutTextStyle
        {
            // Obtained from the view in the constructor and used whenever ThumbCalloutTextStyle is
            // null.
            get;
            set;
        }

        /// <summary>
        /// Padding around callout text on every side, returned by GetCalloutMargin.
        /// </summary>
        private Thickness _defaultCalloutMargin = new Thickness(5, 5, 5, 5);

        /// <summary>

        /// <para>Sets/gets font info to use for thumb callout.</para>

        /// </summary>

		[WpfSuppressWidgetMember]
		[WidgetFontProperty("ThumbCallout", "thumb callout", "Verdana", 10.0, false, false)]
        public FontInfo ThumbCalloutTextStyle
        {
            // A plain auto-property; changing it triggers no relayout, and the new font is used
            // the next time a callout is filled.
            get;
            set;
        }

        /// <summary>

        /// <para>Called when a property was changed.</para>

        /// </summary>

        /// <param name="propertyName">The name of the property that was updated.</param>

        /// <param name="oldValue">The old value of the property.</param>

        /// <param name="newValue">The new value of the property.</param>

        protected void OnPropertyChanged(string propertyName, object oldValue, object newValue)
        {

            // The internal reaction runs before subscribers are told, so anyone handling
            // PropertyChanged sees the slider already relaid out or restyled.
            this.PropertyUpdated(propertyName, oldValue, newValue);

            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Routes each property change to its effect. Geometry changes call TrackDirty so the next
        /// UpdateVisuals pass relays out, and appearance changes push brushes onto the visuals and
        /// only ask the view to redraw. Properties without a case, such as PanTransitionDuration,
        /// are broadcast but otherwise ignored here.
        /// </summary>
        private void PropertyUpdated(string propertyName, object oldValue, object newValue)
        {
            switch (propertyName)
            {
                case MaxZoomWidthPropertyName:
                    // The new bound is copied into Range before relayout, so the next pass uses
                    // the constrained width.
                    OnZoomBoundsChanged();
                    TrackDirty();
                    break;
                // An outside WindowRect assignment moves the thumbs to match. The write
                // UpdateWindow makes itself is skipped via IgnoreWindowChange.
                case WindowRectPropertyName:
                    // Update the zoom position
                    if (this.IgnoreWindowChange)
                    {
                        break;
                    }
                    // The suppression wraps the thumb update and the immediate flush, so the
                    // caller's own assignment is not reported back through WindowRectChanged.
                    this.SuppressWindowChange = true;
                    this.OnWindowChangedExternal();
                    this.TrackDirty();
                    // Flushing here makes the visuals follow the new window immediately rather
                    // than on a later render.
                    this.Flush();
                    this.SuppressWindowChange = false;
                    break;
                case MinZoomWidthPropertyName:
                    OnZoomBoundsChanged();
                    TrackDirty();
                    break;
                case StartInsetPropertyName:
                case EndInsetPropertyName:
                case TrackStartInsetPropertyName:
                case TrackEndInsetPropertyName:
                    // Insets change all three rectangles, so the viewport math is rerun before the
                    // relayout is scheduled.
                    this.OnInsetsChanged();
                    this.TrackDirty();
                    break;
                case OrientationPropertyName:
                    this.OnOrientationChanged();
                    this.TrackDirty();
                    break;
                case LowerThumbBrushPropertyName:
                case LowerThumbOutlinePropertyName:
                case LowerThumbRidgesBrushPropertyName:
                case LowerThumbStrokeThicknessPropertyName:
                    // Appearance-only change: brushes and stroke are reapplied to the lower thumb,
                    // and only a redraw is requested.
                    UpdateLowerThumbVisuals();
                    this.View.MakeDirty();
                    break;
                case LowerThumbWidthPropertyName:
                case LowerThumbHeightPropertyName:
                    // Both dimensions are rewritten whichever one changed, then a relayout is
                    // scheduled.
                    this.View.LowerThumbVisual.Width = this.LowerThumbWidth;
                    this.View.LowerThumbVisual.Height = this.LowerThumbHeight;
                    this.TrackDirty();
                    break;
                case HigherThumbBrushPropertyName:
                case HigherThumbOutlinePropertyName:
                case HigherThumbRidgesBrushPropertyName:
                case HigherThumbStrokeThicknessPropertyName:
                    UpdateHigherThumbVisuals();
                    this.View.MakeDirty();
                    break;
                case HigherThumbWidthPropertyName:
                case HigherThumbHeightPropertyName:
                    this.View.HigherThumbVisual.Width = HigherThumbWidth;
                    this.View.HigherThumbVisual.Height = HigherThumbHeight;
                    this.TrackDirty();
                    break;
                case LowerShadeBrushPropertyName:
                case LowerShadeOutlinePropertyName:
                case LowerShadeStrokeThicknessPropertyName:
                    this.UpdateLowerShadeVisuals();
                    this.View.MakeDirty();
                    break;
                case HigherShadeBrushPropertyName:
                case HigherShadeOutlinePropertyName:
                case HigherShadeStrokeThicknessPropertyName:
                    this.UpdateHigherShadeVisuals();
                    this.View.MakeDirty();
                    break;
                case RangeThumbBrushPropertyName:
                case RangeThumbOutlinePropertyName:
                case RangeThumbRidgesBrushPropertyName:
                case RangeThumbStrokeThicknessPropertyName:
                    this.UpdateRangeThumbVisuals();
                    this.View.MakeDirty();
                    break;
                case BarBrushPropertyName:
                case BarOutlinePropertyName:
                case BarStrokeThicknessPropertyName:
                    this.UpdateBarVisuals();
                    this.View.MakeDirty();
                    break;
                case LowerCalloutBrushPropertyName:
                case LowerCalloutOutlinePropertyName:
                case LowerCalloutTextColorPropertyName:
                case LowerCalloutStrokeThicknessPropertyName:
                    this.UpdateLowerCalloutVisuals();
                    this.View.MakeDirty();
                    break;
                case HigherCalloutBrushPropertyName:
                case HigherCalloutOutlinePropertyName:
                case HigherCalloutTextColorPropertyName:
                case HigherCalloutStrokeThicknessPropertyName:
                    this.UpdateHigherCalloutVisuals();
                    this.View.MakeDirty();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// For fill and outline, a null property selects the bar visual's default and any other
        /// value is applied as given.
        /// </summary>
        private void UpdateBarVisuals()
        {
            var barVisual = this.View.BarVisual;

            if (this.BarBrush == null)
            {
                barVisual.BarBox.Fill = barVisual.GetBarBoxDefaultBrush();
            }
            else
            {
                barVisual.BarBox.Fill = this.BarBrush;
            }

            if (this.BarOutline == null)
            {
                barVisual.BarBox.Stroke = barVisual.GetBarBoxDefaultOutline();
            }
            else
            {
                barVisual.BarBox.Stroke = this.BarOutline;
            }

            if (this.BarStrokeThickness == double.NaN)
            {
                barVisual.BarBox.StrokeThickness = barVisual.GetBarBoxDefaultStrokeThickness();
            }
            else
            {
                barVisual.BarBox.StrokeThickness = this.BarStrokeThickness;
            }
        }

        /// <summary>
        /// Applies fill, outline, text colour and stroke thickness to the lower callout. Null
        /// brushes select the callout visual's defaults.
        /// </summary>
        private void UpdateLowerCalloutVisuals()
        {
            var calloutVisual = this.View.LowerCalloutVisual;

            if (this.LowerCalloutBrush == null)
            {
                calloutVisual.CalloutBox.Fill = calloutVisual.GetCalloutBoxDefaultBrush();
            }
            else
            {
                calloutVisual.CalloutBox.Fill = this.LowerCalloutBrush;
            }

            if (this.LowerCalloutOutline == null)
            {
                calloutVisual.CalloutBox.Stroke = calloutVisual.GetCalloutBoxDefaultStroke();
            }
            else
            {
                calloutVisual.CalloutBox.Stroke = this.LowerCalloutOutline;
            }

            if (this.LowerCalloutTextColor == null)
            {
                calloutVisual.CalloutText.Foreground = calloutVisual.GetCalloutTextDefaultBrush();
            }
            else
            {
                calloutVisual.CalloutText.Foreground = this.LowerCalloutTextColor;
            }

            if (this.LowerCalloutStrokeThickness == double.NaN)
            {
                calloutVisual.CalloutBox.StrokeThickness = calloutVisual.GetCalloutBoxDefaultStrokeThickness();
            }
            else
            {
                calloutVisual.CalloutBox.StrokeThickness = this.LowerCalloutStrokeThickness;
            }
        }

        /// <summary>
        /// Same as UpdateLowerCalloutVisuals for the higher callout and its properties.
        /// </summary>
        private void UpdateHigherCalloutVisuals()
        {
            var calloutVisual = this.View.HigherCalloutVisual;

            if (this.HigherCalloutBrush == null)
            {
                calloutVisual.CalloutBox.Fill = calloutVisual.GetCalloutBoxDefaultBrush();
            }
            else
            {
                calloutVisual.CalloutBox.Fill = this.HigherCalloutBrush;
            }

            if (this.HigherCalloutOutline == null)
            {
                calloutVisual.CalloutBox.Stroke = calloutVisual.GetCalloutBoxDefaultStroke();
            }
            else
            {
                calloutVisual.CalloutBox.Stroke = this.HigherCalloutOutline;
            }

            if (this.HigherCalloutTextColor == null)
            {
                calloutVisual.CalloutText.Foreground = calloutVisual.GetCalloutTextDefaultBrush();
            }
            else
            {
                calloutVisual.CalloutText.Foreground = this.HigherCalloutTextColor;
            }

            if (this.HigherCalloutStrokeThickness == double.NaN)
            {
                calloutVisual.CalloutBox.StrokeThickness = calloutVisual.GetCalloutBoxDefaultStrokeThickness();
            }
            else
            {
                calloutVisual.CalloutBox.StrokeThickness = this.HigherCalloutStrokeThickness;
            }
        }

        /// <summary>
        /// Applies fill, outline, ridge stroke and stroke thickness to the lower thumb visual. Null
        /// brushes select the thumb visual's defaults.
        /// </summary>
        private void UpdateLowerThumbVisuals()
        {
            var thumbVisual = this.View.LowerThumbVisual;

            if (this.LowerThumbBrush == null)
            {
                thumbVisual.ThumbBox.Fill = thumbVisual.GetThumbBoxDefaultBrush();
            }
            else
            {
                thumbVisual.ThumbBox.Fill = this.LowerThumbBrush;
            }

            if (this.LowerThumbOutline == null)
            {
                thumbVisual.ThumbBox.Stroke = thumbVisual.GetThumbBoxDefaultStroke();
            }
            else
            {
                thumbVisual.ThumbBox.Stroke = this.LowerThumbOutline;
            }

            if (this.LowerThumbRidgesBrush == null)
            {
                thumbVisual.ThumbRidges.Stroke = thumbVisual.GetThumbRidgesDefaultStroke();
            }
            else
            {
                thumbVisual.ThumbRidges.Stroke = this.LowerThumbRidgesBrush;
            }

            if (this.LowerThumbStrokeThickness == double.NaN)
            {
                thumbVisual.ThumbBox.StrokeThickness = thumbVisual.GetThumbBoxDefaultStrokeThickness();
            }
            else
            {
                thumbVisual.ThumbBox.StrokeThickness = this.LowerThumbStrokeThickness;
            }
        }

        /// <summary>
        /// Same pattern as the thumb version, applied to the range visual and the RangeThumb
        /// properties.
        /// </summary>
        private void UpdateRangeThumbVisuals()
        {
            var thumbVisual = this.View.RangeVisual;

            if (this.RangeThumbBrush == null)
            {
                thumbVisual.ThumbBox.Fill = thumbVisual.GetThumbBoxDefaultBrush();
            }
            else
            {
                thumbVisual.ThumbBox.Fill = this.RangeThumbBrush;
            }

            if (this.RangeThumbOutline == null)
            {
                thumbVisual.ThumbBox.Stroke = thumbVisual.GetThumbBoxDefaultStroke();
            }
            else
            {
                thumbVisual.ThumbBox.Stroke = this.RangeThumbOutline;
            }

            if (this.RangeThumbRidgesBrush == null)
            {
                thumbVisual.ThumbRidges.Stroke = thumbVisual.GetThumbRidgesDefaultStroke();
            }
            else
            {
                thumbVisual.ThumbRidges.Stroke = this.RangeThumbRidgesBrush;
            }

            if (this.RangeThumbStrokeThickness == double.NaN)
            {
                thumbVisual.ThumbBox.StrokeThickness = thumbVisual.GetThumbBoxDefaultStrokeThickness();
            }
            else
            {
                thumbVisual.ThumbBox.StrokeThickness = this.RangeThumbStrokeThickness;
            }
        }

        /// <summary>
        /// Applies fill to the shade's box and stroke to its separate outline shape, with null
        /// selecting the shade visual's defaults.
        /// </summary>
        private void UpdateLowerShadeVisuals()
        {
            var shadeVisual = this.View.LowerShadeVisual;

            if (this.LowerShadeBrush == null)
            {
                shadeVisual.ShadeBox.Fill = shadeVisual.GetShadeBoxDefaultBrush();
            }
            else
            {
                shadeVisual.ShadeBox.Fill = this.LowerShadeBrush;
            }

            if (this.LowerShadeOutline == null)
            {
                shadeVisual.ShadeOutline.Stroke = shadeVisual.GetShadeOutlineDefaultBrush();
            }
            else
            {
                shadeVisual.ShadeOutline.Stroke = this.LowerShadeOutline;
            }

            if (this.LowerShadeStrokeThickness == double.NaN)
            {
                shadeVisual.ShadeOutline.StrokeThickness = shadeVisual.GetShadeOutlineDefaultStrokeThickness();
            }
            else
            {
                shadeVisual.ShadeOutline.StrokeThickness = this.LowerShadeStrokeThickness;
            }
        }

        /// <summary>
        /// Same as UpdateLowerShadeVisuals for the higher shade.
        /// </summary>
        private void UpdateHigherShadeVisuals()
        {
            var shadeVisual = this.View.HigherShadeVisual;

            if (this.HigherShadeBrush == null)
            {
                shadeVisual.ShadeBox.Fill = shadeVisual.GetShadeBoxDefaultBrush();
            }
            else
            {
                shadeVisual.ShadeBox.Fill = this.HigherShadeBrush;
            }

            if (this.HigherShadeOutline == null)
            {
                shadeVisual.ShadeOutline.Stroke = shadeVisual.GetShadeOutlineDefaultBrush();
            }
            else
            {
                shadeVisual.ShadeOutline.Stroke = this.HigherShadeOutline;
            }

            if (this.HigherShadeStrokeThickness == double.NaN)
            {
                shadeVisual.ShadeOutline.StrokeThickness = shadeVisual.GetShadeOutlineDefaultStrokeThickness();
            }
            else
            {
                shadeVisual.ShadeOutline.StrokeThickness = this.HigherShadeStrokeThickness;
            }
        }

        /// <summary>
        /// Same as UpdateLowerThumbVisuals for the higher thumb and its properties.
        /// </summary>
        private void UpdateHigherThumbVisuals()
        {
            var thumbVisual = this.View.HigherThumbVisual;

            if (this.HigherThumbBrush == null)
            {
                thumbVisual.ThumbBox.Fill = thumbVisual.GetThumbBoxDefaultBrush();
            }
            else
            {
                thumbVisual.ThumbBox.Fill = this.HigherThumbBrush;
            }

            if (this.HigherThumbOutline == null)
            {
                thumbVisual.ThumbBox.Stroke = thumbVisual.GetThumbBoxDefaultStroke();
            }
            else
            {
                thumbVisual.ThumbBox.Stroke = this.HigherThumbOutline;
            }

            if (this.HigherThumbRidgesBrush == null)
            {
                thumbVisual.ThumbRidges.Stroke = thumbVisual.GetThumbRidgesDefaultStroke();
            }
            else
            {
                thumbVisual.ThumbRidges.Stroke = this.HigherThumbRidgesBrush;
            }

            if (this.HigherThumbStrokeThickness == double.NaN)
            {
                thumbVisual.ThumbBox.StrokeThickness = thumbVisual.GetThumbBoxDefaultStrokeThickness();
            }
            else
            {
                thumbVisual.ThumbBox.StrokeThickness = this.HigherThumbStrokeThickness;
            }
        }

        /// <summary>
        /// Maps the main-axis pair of WindowRect onto the thumbs and range: start goes to the lower
        /// thumb, end to the higher thumb, length to Range.Width, and the midpoint to
        /// Range.Position. Example: horizontal (0.25,0,0.5,1) gives lower 0.25, higher 0.75, width
        /// 0.5, position 0.5.
        /// </summary>
        private void OnWindowChangedExternal()
        {

            // Returns early while UpdateWindow is writing WindowRect, the same guard
            // PropertyUpdated already applies.
            if (this.IgnoreWindowChange)
            {
                return;
            }

            if (this.Orientation == ZoomSliderOrientation.Horizontal)
            {
                this.LowerThumb.Position = this.WindowRect.Left;
                this.HigherThumb.Position = this.WindowRect.Right;
                this.Range.Width = this.WindowRect.Width;
                this.Range.Position = this.WindowRect.Left + this.WindowRect.Width / 2;

            }
            else
            {
                this.LowerThumb.Position = this.WindowRect.Top;
                this.HigherThumb.Position = this.WindowRect.Bottom;
                this.Range.Width = this.WindowRect.Height;
                this.Range.Position = this.WindowRect.Top + this.WindowRect.Height / 2;
            }
        }

        /// <summary>
        /// Both bounds are copied together whichever one changed.
        /// </summary>
        private void OnZoomBoundsChanged()
        {
            this.Range.MinWidth = this.MinZoomWidth;
            this.Range.MaxWidth = this.MaxZoomWidth;
        }

        /// <summary>
        /// Nothing can be recomputed before the first viewport is known; after that the stored
        /// viewport is fed back through OnViewportChanged with the new insets.
        /// </summary>
        private void OnInsetsChanged()
        {
            if (this.Viewport.IsEmpty)
                return;
            this.OnViewportChanged(this.Viewport.Left, this.Viewport.Top,
                this.Viewport.Width, this.Viewport.Height);
        }

        /// <summary>
        /// In vertical orientation the thumb's width and height properties are swapped onto the
        /// visual, so the properties keep meaning along and across the axis. Example: the defaults
        /// 10 × 22 become a visual 22 wide and 10 tall. The layout rectangles are then rebuilt if a
        /// viewport exists.
        /// </summary>
        private void OnOrientationChanged()
        {
            if (this.Orientation == ZoomSliderOrientation.Horizontal)
            {
                this.View.LowerThumbVisual.Width = this.LowerThumbWidth;
                this.View.LowerThumbVisual.Height = this.LowerThumbHeight;
                this.View.HigherThumbVisual.Width = this.HigherThumbWidth;
                this.View.HigherThumbVisual.Height = this.HigherThumbHeight;
            }
            else
            {
                this.View.LowerThumbVisual.Height = this.LowerThumbWidth;
                this.View.LowerThumbVisual.Width = this.LowerThumbHeight;
                this.View.HigherThumbVisual.Height = this.HigherThumbWidth;
                this.View.HigherThumbVisual.Width = this.HigherThumbHeight;
            }
            if (this.Viewport.IsEmpty)
                return;
            this.OnViewportChanged(this.Viewport.Left, this.Viewport.Top,
                this.Viewport.Width, this.Viewport.Height);
        }

        /// <summary>

        /// <para>Sets up the visuals for the control on the provided canvas.</para>

        /// </summary>

        /// <param name="canvas">The Canvas into which to add visuals</param>

        public void ProvideContainer(System.Windows.Controls.Canvas canvas)
        {
            // The view adds its visuals to the given canvas; this class keeps no reference to it.
            this.View.ProvideContainer(canvas);
        }

        /// <summary>

        /// <para>Updates the size of the control.</para>

        /// </summary>

        [DontObfuscate]
        [SuppressWidgetMember]
        public void NotifySizeChanged()
        {
            this.View.NotifySizeChanged();
        }

        /// <summary>
        /// Records where the range starts and where it should end, and resets the last applied
        /// position, before the animator starts reporting progress from 0 to 1.
        /// </summary>
        private void StartPanAnimation(double target)
        {
            _currentPanTarget = target;
            _currentPanStart = this.Range.Position;
            _lastPanPosition = _currentPanStart;
            _panAnimator.Start();
        }

        /// <summary>
        /// Stops the animator only when it is running. Positions already pushed stay where they
        /// are.
        /// </summary>
        private void CancelPanAnimation()
        {
            if (_panAnimator.AnimationActive())
            {
                _panAnimator.Stop();
            }
        }

        /// <summary>
        /// Moves the range along the pan on each animator notification. The eased progress is
        /// turned into a target position, and only the change since the previous tick goes to
        /// Range.Push, the same incremental call a drag makes. Example: start 0.3, target 0.7,
        /// progress 0.5 gives 0.5; with the last position 0.45, the delta is 0.05.
        /// </summary>
        void _doubleAnimator_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

           double progress = _panAnimator.TransitionProgress;

           double currentPosition = _currentPanStart + progress * (_currentPanTarget - _currentPanStart);

           double delta = currentPosition - _lastPanPosition;

           _lastPanPosition = currentPosition;

           this.Range.Push(delta);

           // Callouts follow the range while the animation runs and are hidden once it reports
           // inactive.
           if (_panAnimator.AnimationActive())
           {
               UpdateLowerThumbTooltip(this.LowerThumb);
               UpdateHigherThumbTooltip(this.HigherThumb);
               this.Flush();
           }
           else
           {
               DismissLowerTooltip();
               DismissHigherTooltip();
           }
        }

        /// <summary>
        /// Pan state: the target center, the center when the pan began, and the center already
        /// applied, which is used to compute incremental deltas.
        /// </summary>
        private double _currentPanTarget;
        private double _currentPanStart;
        private double _lastPanPosition;
        /// <summary>
        /// Set by TrackDirty and cleared by UpdateVisuals; it gates the layout pass.
        /// </summary>
        private bool _trackDirty;

        /// <summary>

        /// <para>Constructs a ZoomSlider.</para>

        /// </summary>

        public ZoomSlider()
        {
            
            // No drag in progress, and all three layout rectangles empty until the first
            // OnViewportChanged.
            this.CurrentDragging = ZoomSliderVisualArea.None;
            this.Viewport = Rect.Empty;
            this.InsetViewport = Rect.Empty;
            this.TrackViewport = Rect.Empty;

            // The view must exist before the next line reads its default callout style and before
            // any property change touches its visuals.
            this.View = new ZoomSliderView(this);

            this.DefaultThumbCalloutTextStyle = View.GetDefaultThumbCalloutTextStyle();
            
            this.LowerThumb = new TrackThumb();                        
            // Each thumb is told which end of the range it is pinned to.
            this.LowerThumb.RangePosition = ThumbRangePosition.PinnedLower;
            this.HigherThumb = new TrackThumb();
            this.HigherThumb.RangePosition = ThumbRangePosition.PinnedHigher;

            this.Range = new TrackThumbRange();
            // Thumbs and range reference each other in both directions.
            this.Range.LowerThumb = LowerThumb;
            this.Range.HigherThumb = HigherThumb;

            // The initial state covers the whole track: thumbs at 0 and 1, and a range of width 1
            // centered at 0.5, matching the default WindowRect.
            this.LowerThumb.Position = 0.0;
            this.HigherThumb.Position = 1.0;

            this.Range.Width = 1.0;
            this.Range.Position = 0.5f;
            // Range.MinWidth starts at 0 and Range.MaxWidth at 1.0 until a MinZoomWidth or
            // MaxZoomWidth change copies the properties in.
            this.Range.MinWidth = 0;
            this.Range.MaxWidth = 1.0;            

            this.LowerThumb.Range = this.Range;
            this.HigherThumb.Range = this.Range;

            this.Range.LowerThumb = LowerThumb;
            this.Range.HigherThumb = HigherThumb;

            // The thumbs and range get this object as their ITrackOwner and read the orientation
            // through it.
            this.LowerThumb.Owner = this;
            this.HigherThumb.Owner = this;
            this.Range.Owner = this;

            // The animator is built last and reads PanTransitionDuration, which holds its 500 ms
            // default at this point.
            _panAnimator = new DoubleAnimator(0, 1, this.PanTransitionDuration);
            // Every animator property change is routed to _doubleAnimator_PropertyChanged, which
            // drives the range during a pan.
            _panAnimator.PropertyChanged += new PropertyChangedEventHandler(_doubleAnimator_PropertyChanged);
            _panAnimator.EasingFunction = new ExponentialEase { EasingMode = EasingMode.EaseInOut };
        }
        
        /// <summary>

        /// <para>Flush changes to visuals.</para>

        /// </summary>

        public void Flush()
        {
            // Pushes pending visual changes to the screen now; drag and pan handlers call it after
            // each step.
            this.View.Flush();
        }

        /// <summary>

        /// <para>Indicates that component calculations need to be recalculated.</para>

        /// </summary>

        public void TrackDirty()
        {
            // The flag is set before the null check, so a call made while View is still null is
            // not lost; the view is asked to redraw once it exists.
            this._trackDirty = true;
            if (this.View == null) return;
            this.View.MakeDirty();
        }
    }
}
