/*
 * Declares the internal view side of a scroller. It accepts queued work as an Action, supplies
 * initial scroll offsets and a default scrollbar brush, and receives updates to scroll offsets and
 * to viewport and content dimensions. It also handles attach and detach from the UI, focus,
 * inertia cancellation and native scroll hooks. Each scrollbar update, vertical or horizontal,
 * passes a track position together with a size.
 */
using System;
using System.Windows.Media;
using Infragistics.Controls.Implementation;

namespace Infragistics.Controls.Navigation.Implementation
{
    internal interface IScrollerView
    {
        void RequestWork(Action update);
        double GetInitialScrollLeft();
        double GetInitialScrollTop();
        Brush GetDefaultScrollbarBrush();
        void UpdateVScrollbar(double trackPosition, double size);
        void UpdateScrollTop(double scrollTop);
        void UpdateScrollLeft(double scrollLeft);
        void UpdateScrollbarStatus(bool styleChange);
        void UpdateHScrollbar(double trackPosition, double size);
        void ProvideContent(object content);
        void ProvideContainer(object container);
        void OnViewportHeightChanged(double viewportHeight);
        void OnViewportWidthChanged(double viewportWidth);
        void OnContentHeightChanged(double contentHeight);
        void OnContentWidthChanged(double contentWidth);
        void OnDetachedFromUI();
        void OnAttachedToUI();
        void HideVScrollbar();
        void HideHScrollbar();
        void Focus();
        void CancelInertia();
        void DetachNativeScroll();
        void AttachNativeScroll();
    }
}
