using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics.Controls.Interactions.Primitives;
using Infragistics.Controls.Navigation.Primitives;
using System.Windows.Input;
using Infragistics.Documents.RichText;
using System.Linq;

namespace Infragistics.Controls.Navigation.Implementation
{
    /// <summary>
    /// Connects a Scroller model to a WPF ScrollViewer that does the actual scrolling and panning.
    /// </summary>
    internal class ScrollerView : IScrollerView
    {
        private bool _processRequestedWorkImmediately;

        public ScrollerView(Scroller model)
        {
            this.Model = model;
        }

        #region IScrollerView Members
        public Scroller Model
        {
            get;
            private set;
        }

        public double GetInitialScrollLeft()
        {
            return 0;
        }

        public double GetInitialScrollTop()
        {
            return 0;
        }

        public Brush GetDefaultScrollbarBrush()
        {
            return new SolidColorBrush(Color.FromArgb(255, 0x66, 0x66, 0x66));
        }

        public void UpdateVScrollbar(double trackPosition, double size)
        {
        }

        public void UpdateScrollTop(double scrollTop)
        {            
            this.ScrollContainer.ScrollToVerticalOffset(scrollTop);
        }

        public void UpdateScrollLeft(double scrollLeft)
        {
            this.ScrollContainer.ScrollToHorizontalOffset(scrollLeft);
        }

        public void UpdateScrollbarStatus(bool styleChange)
        { }

        public void UpdateHScrollbar(double trackPosition, double size)
        {
        }

        public void RequestWork(Action update)
        {
            // This was done to solve ridiculous LESS reactive behavior observed in the ChamoisTable Select workbook in web browsers only.
            // Because the SyncViewports in the ChamoisTable actually call back into this ScrollerView from
            // the scroll event, and the Scroller was initiating the sync from within a a Dispatcher.BeginInvoke,
            // we were getting stuttering refresh and a whole bunch of lag behind the keyboard.
            // Perhaps we could change the Scroller to perform its work synchronously if not on the main thread 
            // to reduce scheduling delay.
            // But the work being scheduled by the Scroller on the main thread was just single digit ms of time and it was walking over
            // large enough data structures and content where its work was actually taking many ms by itself.
            // Another way perhaps to handle this situation would be to avoid the scroller in the main thread special case when in the scroll event handler
            // and closer inspect the causes for it not being the guilty piece of code, and avoid triggering the scroller work at all in most cases.
            if (this._processRequestedWorkImmediately)
            {
                // Inside the ScrollViewer's ScrollChanged handler, work runs at once rather than
                // being queued on the dispatcher.
                update();
                return;
            }

            this.ScrollContainer.Dispatcher.BeginInvoke(
                System.Windows.Threading.DispatcherPriority.Normal,
                update);
        }

        public void ProvideContent(object content)
        {
            this.ContentContainer = (FrameworkElement)content;
            this.ScrollContainer.Content = this.ContentContainer;
        }
        #endregion

        internal ScrollViewer ScrollContainer
        {
            get;
            private set;
        }

        internal Panel RootContainer
        {
            get;
            private set;
        }

        internal FrameworkElement ContentContainer
        {
            get;
            private set;
        }

        /// <summary>
        /// Swapping containers removes the old ScrollViewer from the old panel and builds a new
        /// one. Passing the current container again does nothing.
        /// </summary>
        public void ProvideContainer(object container)
        {
            if (container == this.RootContainer)
            {
                return;
            }
            if (this.RootContainer != null)
            {
                Panel rootContainer = this.RootContainer;
                this.RootContainer = null;
                if (rootContainer != null)
                {
                    rootContainer.Children.Remove(this.ScrollContainer);
                }
            }
            if (container != null)
            {
                this.RootContainer = (Panel)container;
                this.ScrollContainer = new ScrollViewer();
                // Lets the ScrollViewer handle touch panning on both axes.
                this.ScrollContainer.PanningMode = PanningMode.Both;
                this.RootContainer.Children.Add(this.ScrollContainer);
                this.UpdateScrollbarStatus(false);
                this.ScrollContainer.ManipulationBoundaryFeedback += new EventHandler<ManipulationBoundaryFeedbackEventArgs>(this.OnScrollContainerBoundaryFeedback);
                this.ScrollContainer.ScrollChanged += new ScrollChangedEventHandler(this.OnScrollContainerScrollChanged);
                this.ScrollContainer.SizeChanged += new SizeChangedEventHandler(this.OnScrollContainerSizeChanged);
                this.ScrollContainer.Loaded += new RoutedEventHandler(this.OnScrollContainerLoaded);
                this.ScrollContainer.PreviewKeyDown += new KeyEventHandler(OnScrollContainerPreviewKeyDown);
                // The viewport is reported at once, before layout, and again on Loaded and
                // SizeChanged with whole-pixel sizes.
                this.Model.OnViewportSizeChanged(this.ScrollContainer.ViewportWidth, this.ScrollContainer.ViewportHeight, true);
            }
        }

        public void OnScrollContainerPreviewKeyDown(object sender, KeyEventArgs e)
        {
            bool altKey = false;
            bool ctrlKey = false;
            // The Shift state is the one passed in the alt position of the model's OnKeyDown call.
            if (Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift))
            {
                altKey = true;
            }
            if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
            {
                ctrlKey = true;
            }

            bool handled = this.Model.OnKeyDown(e.Key, altKey, ctrlKey);
            if (handled)
            {
                e.Handled = true;
            }

        }

        private void OnScrollContainerLoaded(object sender, RoutedEventArgs e)
        {
            this.Model.OnViewportSizeChanged(Math.Floor(this.ScrollContainer.ViewportWidth), Math.Floor(this.ScrollContainer.ViewportHeight), true);
            this.ScrollContainer.HorizontalScrollBarVisibility = ScrollBarVisibility.Auto;
            this.ScrollContainer.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
        }

        private void OnScrollContainerSizeChanged(object sender, SizeChangedEventArgs e)
        {
            this.Model.OnViewportSizeChanged(Math.Floor(this.ScrollContainer.ViewportWidth), Math.Floor(this.ScrollContainer.ViewportHeight), true);
        }

        private void OnScrollContainerScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            // Saves and restores the immediate flag so nested or throwing handlers leave it as it
            // was.
            bool saved = this._processRequestedWorkImmediately;
            this._processRequestedWorkImmediately = true;

            try
            {
                if (e.ViewportHeightChange != 0 || e.ViewportWidthChange != 0)
                {
                    this.Model.OnViewportSizeChanged(Math.Floor(e.ViewportWidth), Math.Floor(e.ViewportHeight), true);
                }
                if (e.HorizontalChange != 0 || e.VerticalChange != 0)
                {
                    this.Model.ScrollTo(e.HorizontalOffset, e.VerticalOffset);
                }
            }
            finally
            {
                this._processRequestedWorkImmediately = saved;
            }
        }

        private void OnScrollContainerBoundaryFeedback(object sender, ManipulationBoundaryFeedbackEventArgs e)
        {
            // Marks the boundary feedback as handled so it goes no further.
            e.Handled = true;
        }

        public void OnViewportHeightChanged(double viewportHeight)
        {
        }

        public void OnViewportWidthChanged(double viewportWidth)
        {
        }

        public void OnContentHeightChanged(double contentHeight)
        {
        }

        public void OnContentWidthChanged(double contentWidth)
        {
        }

        public void OnDetachedFromUI()
        {
        }

        public void OnAttachedToUI()
        {
        }

        public void HideVScrollbar()
        {
        }

        public void HideHScrollbar()
        {
        }

        public void Focus()
        {
        }

        public void CancelInertia()
        {
        }

        public void DetachNativeScroll()
        {
        }

        public void AttachNativeScroll()
        {
        }
    }
}
