using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace Infragistics.Controls.Primitives
{
    /// <summary>
    /// enumeration which specifies the how the InfoTipHelper should place the popup when attempting to calculate automatic popup positions
    /// </summary>
    internal enum InfoTipPlacement
    {
        //When calculating the location of the popup, place its right edge at the cursor position and its bottom edge
        //above both the cursor position and the top of the exclusion rect.
        AboveExclusionAndLeftOfMouse,

        //When calculating the location of the popup, place its bottom edge at the cursor position and its right edge
        //left of both the cursor position and the left of the exclusion rect.
        LeftOfExclusionAndAboveMouse,

        /// <summary>
        /// Position the popup at the relative point passed to the InfoTipHelper. RelativePoint is just a 
        /// System.Windows.Point value that represents position relative to the PlacementTarget. (0,0) is the upper 
        /// left corner of the target, (target.ActualWidth, target.ActualHeight) is the bottom right of the target.
        /// </summary>
        UseRelativePoint
    }

    /// <summary>
    /// Utility class used to facililitate complex positioning behaviors for displaying Popups in close proximity to 
    /// some target
    /// </summary>
    /// 
    /// <remarks>
    /// NOTE: Classes which consume this helper class should use it as follows:
    /// 1. Subscribe to the helpers Closed event
    /// 2. When the Closed event is raised, respond by updating any state that 
    ///    depends on the popup being open.
    /// </remarks>
    
    internal class InfoTipHelper
    {
        #region Private Members

        /// <summary>
        /// Created lazily on the first Show and set back to null by Dispose; a null popup makes
        /// Hide and offset updates do nothing.
        /// </summary>
        private Popup _popup;
        /// <summary>
        /// Stored and exposed only; nothing shown passes this value to the popup.
        /// </summary>
        private bool _isHitTestVisible = true;
        private bool _staysOpen = true;
        private FrameworkElement _placementTarget;
        private FrameworkElement _child;
        private Rect _exclusionRect;
        private Point _relativePoint;
        private InfoTipPlacement _placement;
        private DependencyObject _rootVisual;
        private Panel _popupParent;

        /// <summary>
        /// Gets or sets a custom callback used to modify the bounds of the popup to use during position calculations. This can be used to clamp the size of the popup or
        /// move it to an arbitrary location based on conditions specific to the callback. The callback should accept three parameters:
        /// 1. Size - The size of the popup.
        /// 2. Rect - The initial bounds of the popup.
        /// 3. InfoTipHelper - The instance of the InfoTipHelper on which the callback was invoked.
        /// <para></para>
        /// Return the new bounds for the popup from the callback.
        /// </summary>
        public Func<Size, Rect, InfoTipHelper, Rect> CustomCallback;

        // track the Grid we parent the child within to get around browser hosting restrictions where a sizeable
        // element is directly parented by a Popup's Child.
        private Grid _popupRootChild; 

        #endregion //Private Members

        #region Constructor

        /// <summary>
        /// Initializes a new instance of <see cref="InfoTipHelper"/>
        /// </summary>
        /// <param name="child">The element to be displayed within the popup</param>
        /// <param name="placementTarget">An element that defines the origin of the popup window. This is typically a control that appears on the user interface. <see cref="System.Windows.Controls.Primitives.Popup.PlacementTarget"/></param>
        /// <param name="popupParent">Panel to which the popup is added to establish an element parented by the same root visual as the placement target. This works around difficulties occuring in cases where the placement 
        /// target is not hosted within the same root visual as the popup will be should it's parent not have been specified.</param>
        /// <param name="exclusionRect">An optional area for the popup to avoid when determining the offset from the placement target. This property is used only when Placement is set to <see cref="InfoTipPlacement.AboveExclusionAndLeftOfMouse"/> or <see cref="InfoTipPlacement.LeftOfExclusionAndAboveMouse"/>. <see cref="Rect.Empty"/> indicates no exclusion rectangle should be used in the placement calculations.</param>
        /// <param name="relativePoint">The point relative to the placement target that defines the location of the popup window. Supported when the placement is set to <see cref="InfoTipPlacement.UseRelativePoint" />.</param>
        /// <param name="placement">A value that indicates explicitly where to position the popup in relation to the placement target element</param>
        internal InfoTipHelper(FrameworkElement child, FrameworkElement placementTarget, Panel popupParent, Rect exclusionRect, Point relativePoint, InfoTipPlacement placement)
        {
            // Both arguments are required because Show subscribes to the child and uses the target
            // as the popup's origin; popupParent may be null.
            CoreUtilities.ValidateNotNull(placementTarget, "placementTarget");
            CoreUtilities.ValidateNotNull(child, "child");

            this._placementTarget = placementTarget;
            this._exclusionRect = exclusionRect;
            this._relativePoint = relativePoint;
            this._child = child;
            this._placement = placement;

            // When null, the popup is never added to a panel and Dispose skips removing it.
            this._popupParent = popupParent;
        }

        #endregion //Constructor

        #region Public Members

        #region Events

        /// <summary>
        /// Event notified when the popup is opened.
        /// </summary>
        public event EventHandler Opened;

        /// <summary>
        /// Event notified when the popup is closed.
        /// </summary>
        public event EventHandler Closed;
        #endregion //Events

        #region Properies

        #region IsHitTestVisible
        /// <summary>
        /// The setter only records the value; the popup's own hit-test setting is not changed here.
        /// </summary>
        internal bool IsHitTestVisible
        {
            get { return _isHitTestVisible; }
            set
            {
                if (value != this._isHitTestVisible)
                {
                    _isHitTestVisible = value;
                }
            }
        }
        #endregion //IsHitTestVisible

        #region StaysOpen
        /// <summary>
        /// Determines whether the <see cref="Popup"/> stays open when it loses focus.
        /// </summary>
        internal bool StaysOpen
        {
            get { return this._staysOpen; }
            set
            {
                // When the popup already exists, the new value is pushed to it straight away;
                // otherwise Show applies it on creation.
                if (value == this._staysOpen)
                    return;
                this._staysOpen = value;

                if (this._popup != null)
                   this._popup.StaysOpen = value;
            }
        }
        #endregion //StaysOpen 

        #endregion //Properies

        #region Methods

        /// <summary>
        /// Shows the displayed within the popup
        /// </summary>
        public void Show()
        {
            // The popup and its wiring are built once; later calls only reopen it and recompute
            // offsets.
            if (this._popup == null)
            {
                this._popup = new Popup();
                _popup.Opened += OnPopupOpened;
                _popup.Closed += OnPopupClosed;

                if (this._popupParent != null)
                {
                    this._popupParent.Children.Add(this._popup);
                }

                this._popup.StaysOpen = this._staysOpen;
                this._popup.PlacementTarget = this._placementTarget;
                // Relative placement means the horizontal and vertical offsets set in
                // VerifyPopupOffsets are measured from the target's top-left corner.
                this._popup.Placement = PlacementMode.Relative;
                this._popup.AllowsTransparency = true;

                // Keeps the position in step when the child resizes while shown; Dispose removes
                // this handler.
                this._child.SizeChanged += OnChildSizeChanged;

                this._rootVisual = PresentationUtilities.GetRootVisual(this._placementTarget);

                UIElement popupChild = this._child;

                // If we are browser hosted we must parent the child within a grid in case it is sizeable due to some hosting restrictions.

                if (System.Windows.Interop.BrowserInteropHelper.IsBrowserHosted)
                {
                    this._popupRootChild = new Grid { Background = System.Windows.Media.Brushes.White };
                    this._popupRootChild.Children.Add(this._child);

                    popupChild = this._popupRootChild;
                }

                _popup.Child = popupChild;
            }

            // Opening before measuring means the offsets are always recomputed on every Show, even
            // when the popup is already open.
            this._popup.IsOpen = true;

            // Measuring with unlimited space gives the child's natural size, which the placement
            // maths needs before any layout pass has run.
            this._child.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));

            VerifyPopupOffsets(this._child.DesiredSize);
        }

        /// <summary>
        /// Hides the popup
        /// </summary>
        public void Hide()
        {
            if (this._popup != null)
            {
                this._popup.IsOpen = false;
            }
        }

        /// <summary>
        /// Dismisses the helper, closing the popup if it is open and releasing the popup and its child.
        /// </summary>
        public void Dispose()
        {
            // Calling this more than once, or before Show, does nothing because the popup is
            // already null.
            if (this._popup != null)
            {
                this._child.SizeChanged -= this.OnChildSizeChanged;

                Popup popup = this._popup;
                // Fields are cleared before closing so that nothing reached while closing sees a
                // half-disposed helper.
                this._popup = null;
                this._rootVisual = null;

                // Handlers are detached before IsOpen is set to false, so disposing raises no
                // Closed event for subscribers.
                popup.Closed -= this.OnPopupClosed;
                popup.Opened -= this.OnPopupOpened;

                popup.IsOpen = false;

                UIElement popupChild = popup.Child;

                // The child is released from the popup so that it can be parented elsewhere
                // afterwards.
                popup.Child = null;

                // If we are browser hosted we must remove the child from our grid since we had previously parented the child within a grid.
                if (this._popupRootChild != null)
                {
                    this._popupRootChild.Children.Remove(this._child);
                }
                this._popupRootChild = null;

                if (this._popupParent != null)
                {
                    this._popupParent.Children.Remove(popup);
                }

                // If the child still sits under a Decorator, that parent link is cut as well so
                // the child is fully released.
                if (popupChild != null && VisualTreeHelper.GetParent(popupChild) is Decorator)
                {
                    ((Decorator)VisualTreeHelper.GetParent(popupChild)).Child = null;
                }
            }
        }

        /// <summary>
        /// Invoked when the size of the popup's child has changed. The popup offsets are recalculated.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="SizeChangedEventArgs"/> instance containing the event data.</param>
        private void OnChildSizeChanged(object sender, SizeChangedEventArgs e)
        {
            this.VerifyPopupOffsets(e.NewSize);
        }

        /// <summary>
        /// A popup that closes by itself, for example when StaysOpen is false, still reaches
        /// subscribers through this handler. Calling Hide here only sets IsOpen to false again.
        /// </summary>
        private void OnPopupClosed(object sender, object e)
        {
            this.Hide();

            var handler = this.Closed;

            if (null != handler)
            {
                handler(this, EventArgs.Empty);
            }
        }

        private void OnPopupOpened(object sender, object e)
        {
            var handler = this.Opened;

            if (null != handler)
            {
                handler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Calculates potential popup offsets and changes the <see cref="Popup.HorizontalOffset"/> and <see cref="Popup.VerticalOffset"/> properties to the computed offset.
        /// </summary>
        /// <param name="childSize">The size of the child element of the Popup</param>
        private void VerifyPopupOffsets(Size childSize)
        {
            // Size changes that arrive before Show or after Dispose are ignored.
            if (this._popup == null)
                return;

            // Worked example for AboveExclusionAndLeftOfMouse: with point (200,150), exclusion top
            // 120 and a child of 80x40, the bounds become X = 200-80 = 120 and Y = min(150,120)-40
            // = 80.
            Rect childBounds = new Rect(0.0, 0.0, childSize.Width, childSize.Height);

            // The X and Y switches are separate because each placement avoids the exclusion rect
            // on one axis only and aligns to the point on the other.
            switch (this._placement)
            {
                case InfoTipPlacement.UseRelativePoint:
                    {
                        childBounds.X = this._relativePoint.X;
                    }
                    break;

                case InfoTipPlacement.AboveExclusionAndLeftOfMouse:
                    {
                        // Shift the popup left, so its right edge meets the cursor position
                        childBounds.X = this._relativePoint.X - childSize.Width;
                    }
                    break;

                case InfoTipPlacement.LeftOfExclusionAndAboveMouse:
                    {
                        // Use the smaller X value, between the cursor and the exclusion rect
                        double leftExclusion = this._relativePoint.X;

                        // An empty exclusion rect leaves the point as the only constraint.
                        if (!this._exclusionRect.IsEmpty)
                        {
                            leftExclusion = Math.Min(leftExclusion, this._exclusionRect.Left);
                        }

                        // Shift the popup left, so its right edge meets the smaller X value
                        childBounds.X = leftExclusion - childSize.Width;
                    }
                    break;
            }

            // Any placement value not listed leaves Y at 0, just as the first switch leaves X at
            // 0.
            switch (this._placement)
            {
                case InfoTipPlacement.UseRelativePoint:
                    {
                        childBounds.Y = this._relativePoint.Y;
                    }
                    break;

                case InfoTipPlacement.LeftOfExclusionAndAboveMouse:
                    {
                        // Shift the popup up, so its bottom edge meets the Y coordinate of the cursor position
                        childBounds.Y = this._relativePoint.Y - childSize.Height;
                    }
                    break;

                case InfoTipPlacement.AboveExclusionAndLeftOfMouse:
                    {
                        // Use the smaller Y value, between the cursor and the exclusion rect
                        double topExclusion = this._relativePoint.Y;

                        if (!this._exclusionRect.IsEmpty)
                        {
                            topExclusion = Math.Min(topExclusion, this._exclusionRect.Top);
                        }

                        // Shift the popup up, so its bottom edge meets the smaller Y value
                        childBounds.Y = topExclusion - childSize.Height;
                    }
                    break;
            }

            // if the callback was specified give it a crack at modifying the popup's bounds.
            if (CustomCallback != null)
                childBounds = CustomCallback(childSize, childBounds, this);

            // Only the top-left corner is applied; a size returned by the callback has no effect
            // on the popup.
            this._popup.HorizontalOffset = childBounds.Left;
            this._popup.VerticalOffset = childBounds.Top;
        }

        #endregion //Methods

        #endregion Public Members
    }

}
