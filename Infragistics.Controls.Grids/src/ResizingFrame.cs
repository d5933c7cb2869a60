using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using System.Windows.Media;

namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Resizing frame
    /// </summary>
    internal class ResizingFrame
    {
        /// <summary>
        /// The value used to determine if cursor is near the element border
        /// </summary>
        private const int ResizingThreshold = 5;

        /// <summary>
        /// The value used to determine if ralitive coordinates changes elements not logicaly not changed
        /// </summary>
        private const int DraggingThreshold = 4;

        /// <summary>
        /// Resized element
        /// </summary>
        private readonly FrameworkElement _resizedElement;

        /// <summary>
        /// Gets or sets the drag start point.
        /// </summary>
        private Point _dragStartPoint;

        /// <summary>
        /// Gets or sets the width of the current.
        /// </summary>
        /// <value>The width of the current.</value>
        private double _currentWidth;

        /// <summary>
        /// Gets or sets the original width value.
        /// </summary>
        /// <value>The original width value.</value>
        private double _originalWidthValue;

        /// <summary>
        /// Gets or sets the double click time stamp.
        /// </summary>
        /// <value>The double click time stamp.</value>
        private long _doubleClickTimeStamp;

        /// <summary>
        /// Initializes a new instance of the <see cref="ResizingFrame"/> class.
        /// </summary>
        /// <param name="element">Element to perform resizing</param>
        public ResizingFrame(FrameworkElement element)
        {
            // The element is stored as a FrameworkElement but is cast to IResizable in several
            // handlers, so both checks must pass before any handler is attached.
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            if (!(element is IResizable))
            {
                throw new ArgumentException("The element does not implement IResizable interface", "element");
            }

            _resizedElement = element;
        }

        /// <summary>
        /// Gets or sets the settings.
        /// </summary>
        /// <value>The settings.</value>
        public PivotColumnResizingSettings Settings
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the type of user resizing.
        /// </summary>
        public PivotColumnResizingType ResizingType
        {
            get { return Settings.AllowColumnResizing; }
        }

        /// <summary>
        /// Gets the indicator container.
        /// </summary>
        public Popup IndicatorContainer
        {
            get { return Settings.IndicatorContainer; }
        }

        /// <summary>
        /// Gets resizing indicator.
        /// </summary>
        public PivotResizingIndicator Indicator
        {
            get { return Settings.Indicator; }
        }

        /// <summary>
        /// Gets or sets the resizing panel.
        /// </summary>
        /// <value>The resizing panel.</value>
        public Panel ResizingPanel
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the resizing direction.
        /// </summary>
        /// <value>The resizing direction.</value>
        public ResizingDirection ResizingDirection
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is mouse captured.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is mouse captured; otherwise, <c>false</c>.
        /// </value>
        internal bool IsMouseCaptured
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is dragging.
        /// </summary>
        /// <value><c>true</c> if this instance is dragging; otherwise, <c>false</c>.</value>
        internal bool IsDragging
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is cursor set.
        /// </summary>
        /// <value><c>true</c> if this instance is cursor set; otherwise, <c>false</c>.</value>
        internal bool IsCursorSet
        {
            get;
            set;
        }

        #region Methods

        /// <summary>
        /// Loads this instance.
        /// </summary>
        internal void Load()
        {
            _resizedElement.MouseMove += this.ResizedElement_MouseMove;
            _resizedElement.MouseLeave += this.ResizedElement_MouseLeave;
            _resizedElement.LostMouseCapture += this.ResizedElement_LostMouseCapture;
            // Registered with handledEventsToo so the resize still starts when a child control,
            // such as a cell, has already handled the click.
            _resizedElement.AddHandler(UIElement.MouseLeftButtonDownEvent, new MouseButtonEventHandler(this.ResizedElement_MouseLeftButtonDown), true);
            _resizedElement.AddHandler(UIElement.MouseLeftButtonUpEvent, new MouseButtonEventHandler(this.ResizedElement_MouseLeftButtonUp), true);
            // KeyDown is also taken when handled, so Escape can cancel a drag even if a focused
            // child consumed the key.
            _resizedElement.AddHandler(UIElement.KeyDownEvent, new KeyEventHandler(this.ResizedElement_KeyDown), true);
        }

        /// <summary>
        /// Unloads this instance.
        /// </summary>
        internal void Unload()
        {
            _resizedElement.MouseMove -= this.ResizedElement_MouseMove;
            _resizedElement.MouseLeave -= this.ResizedElement_MouseLeave;
            _resizedElement.LostMouseCapture -= this.ResizedElement_LostMouseCapture;
            // RemoveHandler matches on the delegate's target and method, so a freshly built
            // delegate detaches the one added in Load.
            _resizedElement.RemoveHandler(UIElement.MouseLeftButtonDownEvent, new MouseButtonEventHandler(this.ResizedElement_MouseLeftButtonDown));
            _resizedElement.RemoveHandler(UIElement.MouseLeftButtonUpEvent, new MouseButtonEventHandler(this.ResizedElement_MouseLeftButtonUp));
            _resizedElement.RemoveHandler(UIElement.KeyDownEvent, new KeyEventHandler(this.ResizedElement_KeyDown));
        }

        /// <summary>
        /// Called when resizing is starting.
        /// </summary>
        /// <param name="e">The <see cref="System.Windows.Input.MouseButtonEventArgs"/> instance containing the event data.</param>
        protected virtual void InitializeDragResize(MouseButtonEventArgs e)
        {
            UIElement relativeTo = PlatformProxy.GetRootVisual(_resizedElement);
            // The start point is kept relative to the root visual; the drag threshold and the
            // width delta are both measured from it.
            _dragStartPoint = e.GetPosition(relativeTo);

            if (IsCursorSet)
            {
                // Capture is taken only when the pointer is on a resize edge, so a plain click
                // elsewhere leaves the element in its normal state.
                IsMouseCaptured = _resizedElement.CaptureMouse();

                e.Handled = true;

                PivotGridCellControlBase cell = _resizedElement as PivotGridCellControlBase;
                if (cell != null)
                {
                    // A pending cell edit is committed before resizing; when that call returns
                    // true the edit cell is left as it is.
                    if (PivotCellEditController.ProcessUserEdit(cell.Cell.Grid, false))
                        return;

                    PivotCellEditController.ChangeEditCell(null, cell.Cell.Grid.ActiveCell);
                }
                else
                {
                    Infragistics.Controls.Grids.Primitives.PivotGridFieldsDropAreaControl dropAreaControl = _resizedElement as Infragistics.Controls.Grids.Primitives.PivotGridFieldsDropAreaControl;
                    if (dropAreaControl != null)
                    {
                        if (PivotCellEditController.ProcessUserEdit(dropAreaControl.Grid, false))
                            return;

                        PivotCellEditController.ChangeEditCell(null, dropAreaControl.Grid.ActiveCell);
                    }
                }
            }
        }

        /// <summary>
        /// Called when indicator is starting to initialize.
        /// </summary>
        protected virtual void InitializeIndicator()
        {
            if (ResizingType == PivotColumnResizingType.Indicator)
            {
                // The indicator is positioned in the resizing panel's coordinates, because the
                // popup is placed relative to that panel.
                Rect bounds = GetBoundsOfElement(_resizedElement, ResizingPanel);
                double zoomFactor = GetZoomFactor();

                if (this.ResizingDirection == Controls.Grids.ResizingDirection.Left)
                {
                    IndicatorContainer.HorizontalOffset = bounds.Left;
                }
                else
                {
                    // For a right-edge resize the indicator starts at the right border, for
                    // example Left 100 and Width 80 give an offset of 180.
                    IndicatorContainer.HorizontalOffset = bounds.Left + (bounds.Width / zoomFactor);
                }

                IndicatorContainer.VerticalOffset = DetermineOffsetHeight(bounds);

                // The popup is added to the panel only once; EndDragResize removes it again, so
                // each drag adds it anew.
                if (!ResizingPanel.Children.Contains(IndicatorContainer))
                {
                    IndicatorContainer.PlacementTarget = ResizingPanel;
                    IndicatorContainer.Placement = PlacementMode.Relative;

                    ResizingPanel.Children.Add(IndicatorContainer);
                }

                Indicator.Height = DetermineIndicatorHeight(ResizingPanel, bounds);
                IndicatorContainer.IsOpen = true;
            }
        }

        /// <summary>
        /// Gets the bounds of the element.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <param name="relativeElement">The relative element.</param>
        /// <returns>The bounding rectangle</returns>
        protected internal static Rect GetBoundsOfElement(FrameworkElement element, UIElement relativeElement)
        {
            GeneralTransform transform = element.TransformToVisual(relativeElement);
            MatrixTransform matrixTransform = transform as MatrixTransform;
            
            // For a plain matrix transform the element's own 0,0 to ActualWidth,ActualHeight box
            // is mapped; other transforms fall back to the layout slot.
            if (matrixTransform != null)
                return matrixTransform.TransformBounds(new Rect(
                    0,
                    0,
                    element.ActualWidth,
                    element.ActualHeight));

            return transform.TransformBounds(LayoutInformation.GetLayoutSlot(element));
        }

        /// <summary>
        /// Transforms the point.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <param name="relativeElement">The relative element.</param>
        /// <param name="point">The point.</param>
        /// <returns>Transfromed bounding rectangle</returns>
        protected internal static Point TransformPoint(FrameworkElement element, UIElement relativeElement, Point point)
        {
            MatrixTransform transform = element.TransformToVisual(relativeElement) as MatrixTransform;
            if (transform != null)
            {
                // The mapped size of a 1x1 rectangle gives the scale, so dividing turns scaled
                // coordinates back to unscaled ones. A scale of 2 maps X 300 to 150.
                Rect boundingRect = transform.TransformBounds(new Rect(0, 0, 1, 1));
                return new Point(point.X / boundingRect.Width, point.Y / boundingRect.Height);
            }

            return point;
        }

        /// <summary>
        /// Handles the LostMouseCapture event of the ResizedElement control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.MouseEventArgs"/> instance containing the event data.</param>
        private void ResizedElement_LostMouseCapture(object sender, MouseEventArgs e)
        {
            // Losing capture, for example to another window, ends the drag and reports it as not
            // canceled.
            EndDragResize(true, false);
        }

        /// <summary>
        /// Handles the MouseLeftButtonDown event of the ResizedElement control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.MouseButtonEventArgs"/> instance containing the event data.</param>
        private void ResizedElement_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.InitializeDragResize(e);
            // This runs after InitializeDragResize, so a double-click on an edge also begins a
            // capture, which the next button-up releases.
            this.CheckForDoubleClick(e);
        }

        /// <summary>
        /// Checks for double click.
        /// </summary>
        /// <param name="e">The <see cref="System.Windows.Input.MouseButtonEventArgs"/> instance containing the event data.</param>
        private void CheckForDoubleClick(MouseButtonEventArgs e)
        {
            bool isDoubleClick = false;
            // 4,000,000 ticks of 100 ns each is 0.4 seconds, the window in which a second press
            // counts as a double-click.
            if ((DateTime.Now.Ticks - _doubleClickTimeStamp) <= 4000000L)
            {
                isDoubleClick = true;
            }

            // The stamp is refreshed on every press, so three quick presses make two
            // double-clicks.
            _doubleClickTimeStamp = DateTime.Now.Ticks;
            if (isDoubleClick && DetermineCursor(e))
            {
                ((IResizable)_resizedElement).DoubleClick(_currentWidth);
            }
        }

        /// <summary>
        /// Handles the MouseLeftButtonUp event of the ResizedElement control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.MouseButtonEventArgs"/> instance containing the event data.</param>
        private void ResizedElement_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            EndDragResize(true, false);
        }

        /// <summary>
        /// Handles the MouseLeave event of the resizedElement control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.MouseEventArgs"/> instance containing the event data.</param>
        private void ResizedElement_MouseLeave(object sender, MouseEventArgs e)
        {
            // While the mouse is captured, the resize cursor is kept even when the pointer leaves
            // the element.
            if (_resizedElement.Cursor != null && !IsMouseCaptured)
            {
                _resizedElement.Cursor = null;
            }

        }

        /// <summary>
        /// Handles the MouseMove event of the ResizedElement control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.MouseEventArgs"/> instance containing the event data.</param>
        private void ResizedElement_MouseMove(object sender, MouseEventArgs e)
        {
            if (!(_resizedElement is IResizable))
                return;

            IResizable resizedElement = (IResizable)_resizedElement;
            if (!IsMouseCaptured)
            {
                // Without capture, moving only updates the hover cursor and records whether the
                // pointer is on a resize edge.
                IsCursorSet = DetermineCursor(e);
                return;
            }

            if (IsDragging)
            {
                Point absolutePoint = e.GetPosition(null);
                Point relativePoint = e.GetPosition(this.ResizingPanel);
                UIElement relativeElement = PlatformProxy.GetRootVisual(_resizedElement);

                Point elementPoint = TransformPoint(_resizedElement, relativeElement, absolutePoint);
                Point dragStartPoint = TransformPoint(_resizedElement, relativeElement, _dragStartPoint);
                // The new width is the start width plus the horizontal movement, for example 120 +
                // (170 - 150) = 140.
                _currentWidth = _originalWidthValue + (elementPoint.X - dragStartPoint.X);
                resizedElement.Resizing(_currentWidth);

                if (ResizingType == PivotColumnResizingType.Indicator)
                {
                    IndicatorContainer.HorizontalOffset = relativePoint.X;
                }
            }
            else if (IsCursorSet)
            {
                Point currentPoint = e.GetPosition(null);
                double deltaX = System.Math.Abs(currentPoint.X - _dragStartPoint.X);
                double deltaY = System.Math.Abs(currentPoint.Y - _dragStartPoint.Y);
                // Dragging starts only after the pointer moves more than 4 units on either axis,
                // so small jitter during a click does not resize.
                if (deltaX > DraggingThreshold || deltaY > DraggingThreshold)
                {
                    IsDragging = true;
                    // The element can refuse the resize; the drag then ends without reporting a
                    // stop.
                    if (!resizedElement.ResizingStarting())
                    {
                        EndDragResize(false, false);
                        return;
                    }

                    this.InitializeIndicator();
                    resizedElement.ResizeStarted();

                    // The start width is read after ResizeStarted, so any change the element makes
                    // there is included.
                    _originalWidthValue = resizedElement.ResizingStartValue;

                    // Focus is moved to the element so its KeyDown handler receives Escape during
                    // the drag.
                    if (_resizedElement is Control)
                        (_resizedElement as Control).Focus();
                }
            }
        }

        /// <summary>
        /// Handles the KeyDown event of the _resizedElement control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.KeyEventArgs"/> instance containing the event data.</param>
        private void ResizedElement_KeyDown(object sender, KeyEventArgs e)
        {
            if (IsMouseCaptured)
            {
                if (e.Key == Key.Escape)
                {
                    CancelDragResize(true);
                }

                // While captured, every key is marked handled, so keys reach no other handler
                // during a resize.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Called when the resizing is canceled.
        /// </summary>
        /// <param name="fireEvent">if set to <c>true</c> [fire event].</param>
        protected virtual void CancelDragResize(bool fireEvent)
        {
            // The width is set back to the start value before the stop is reported, so a cancel
            // reports the original width.
            _currentWidth = _originalWidthValue;
            EndDragResize(true, true);
        }

        /// <summary>
        /// Ends the drag resize.
        /// </summary>
        /// <param name="fireStopEvent">if set to <c>true</c> [fire stop event].</param>
        /// <param name="userCanceled">Specifies whether user canceled.</param>
        private void EndDragResize(bool fireStopEvent, bool userCanceled)
        {
            if (IsDragging)
            {
                IndicatorContainer.IsOpen = false;
                if (ResizingPanel.Children.Contains(IndicatorContainer))
                {
                    ResizingPanel.Children.Remove(IndicatorContainer);
                }

                // This is a non-short-circuit &, so both operands are always evaluated.
                if (_resizedElement is IResizable & fireStopEvent)
                {
                    (_resizedElement as IResizable).ResizeStoped(_currentWidth, userCanceled);
                }

                _currentWidth = 0;
            }

            // This state is reset even when no drag began, which covers a click that captured the
            // mouse but never moved far enough.
            IsMouseCaptured = false;
            IsDragging = false;
            IsCursorSet = false;
            _resizedElement.ReleaseMouseCapture();
            _resizedElement.Cursor = null;
        }

        /// <summary>
        /// Determines the cursor.
        /// </summary>
        /// <param name="e">The <see cref="System.Windows.Input.MouseEventArgs"/> instance containing the event data.</param>
        /// <returns>Value indicating if cursor is set to be resized</returns>
        private bool DetermineCursor(MouseEventArgs e)
        {
            UIElement relativeElement = PlatformProxy.GetRootVisual(_resizedElement);
            Rect bounds = GetBoundsOfElement(_resizedElement, relativeElement);
            Point currentPoint = e.GetPosition(relativeElement);
            double positionX = currentPoint.X;

            // The element may claim the position for its own cursor handling, and that takes
            // precedence over the edge test.
            if (((IResizable)_resizedElement).DeterminateCursor(currentPoint))
            {
                return true;
            }

            if (Settings.AllowColumnResizing == PivotColumnResizingType.None)
            {
                _resizedElement.Cursor = null;
                return false;
            }

            if (DetermineCursorHelper(bounds, positionX))
            {
                _resizedElement.Cursor = Cursors.SizeWE;
                return true;
            }

            _resizedElement.Cursor = null;
            return false;
        }

        /// <summary>
        /// Determines the cursor helper.
        /// </summary>
        /// <param name="bounds">The bounds.</param>
        /// <param name="positionX">The position X.</param>
        /// <returns>Value indicating whether cursor is set to be resized</returns>
        private bool DetermineCursorHelper(Rect bounds, double positionX)
        {
            // The hot zone lies strictly inside the border and is 5 units wide. With Right at 200,
            // X must lie between 195 and 200, both ends excluded.
            if (positionX > (bounds.Right - ResizingThreshold) && positionX < bounds.Right
                && this.ResizingDirection == Controls.Grids.ResizingDirection.Right)
            {
                return true;
            }

            if (positionX < (bounds.Left + ResizingThreshold) && positionX > bounds.Left
                && this.ResizingDirection == Controls.Grids.ResizingDirection.Left)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Determines the offset height.
        /// </summary>
        /// <param name="bounds">The bounds.</param>
        /// <returns>Offset</returns>
        private static double DetermineOffsetHeight(Rect bounds)
        {
            // The indicator is moved up only when the element sticks out above the panel, so it
            // starts at the element's top.
            return bounds.Top < 0 ? bounds.Top : 0;
        }

        /// <summary>
        /// Determines the indicator height.
        /// </summary>
        /// <param name="panel">The panel.</param>
        /// <param name="bounds">The bounds.</param>
        /// <returns>Height</returns>
        private static double DetermineIndicatorHeight(FrameworkElement panel, Rect bounds)
        {
            Geometry layoutClip = LayoutInformation.GetLayoutClip(panel);
            Rect layoutClipSlot = layoutClip == null ? LayoutInformation.GetLayoutSlot(panel) : layoutClip.Bounds;

            // When the element starts above the panel, that overhang is added so the indicator
            // still reaches the panel's bottom. With Top -20 and a panel height of 300, the
            // indicator is 320.
            return bounds.Top < 0 ? layoutClipSlot.Height - bounds.Top : layoutClipSlot.Height;
        }

        /// <summary>
        /// Gets the zoom factor
        /// </summary>
        /// <returns>Zoom factor</returns>
        private static double GetZoomFactor()
        {
            // This always returns 1, so dividing by it leaves values unchanged.
            double factor = 1;

            return factor;
        }

        #endregion
    }
}
