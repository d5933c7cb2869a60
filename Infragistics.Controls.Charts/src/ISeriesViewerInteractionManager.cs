using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Charts.Util;
using System.Windows.Input;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Provides an interface for series viewer interaction managers.
    /// </summary>
    [ObfuscationPrefix("f$")]
    internal interface ISeriesViewerInteractionManager
    {
        /// <summary>
        /// These handlers take the viewer as a parameter, so one manager instance can serve any
        /// viewer.
        /// </summary>
        void OnStateChanged(SeriesViewer target);

        void OnDragDelta(SeriesViewer target, Point point);

        void OnPlotAreaHold(SeriesViewer target, Point pt);

        /// <summary>
        /// isFinger separates touch from mouse input for the same drag gesture.
        /// </summary>
        void OnDragStarted(SeriesViewer target, Point pt, bool isFinger);

        void OnDragCompleted(SeriesViewer target, Point point);

        void OnZoomStart(SeriesViewer target);

        void OnPinchStarted(SeriesViewer target, Point point);

        /// <summary>
        /// Separate X and Y deltas support non-uniform zoom, and isoDeltaScale carries the uniform
        /// factor.
        /// </summary>
        void OnZoomStarted(SeriesViewer target, Point point, double deltaScaleX, double deltaScaleY, double isoDeltaScale);

        /// <summary>
        /// p is the pinch scale, applied around anchor.
        /// </summary>
        void OnPinchDelta(SeriesViewer target, double p, Point anchor);

        void OnZoomDelta(SeriesViewer target, Point p, double deltaScaleX, double deltaScaleY, double isoDeltaScale);

        void OnManipulationStarted(SeriesViewer target, Point point);

        void OnPinchCompleted(SeriesViewer target, double p, Point anchor);

        void OnGestureCompleted(SeriesViewer target, Point pt);

        void OnZoomCompleted(SeriesViewer target, Point pt, double scaleDeltaX, double scaleDeltaY, double isoScaleDelta);

        void OnContactStarted(SeriesViewer target, Point pt, bool isFinger);

        /// <summary>
        /// Starting and Ending enclose a zoom or pan, so tiled zoom work can be started and stopped
        /// around it.
        /// </summary>
        void OnZoomPanInteractionStarting(SeriesViewer target);

        void OnZoomPanInteractionEnding(SeriesViewer target);

        /// <summary>
        /// Method to start up a rasterizer to rasterize the zoomed content to overlay on top of series after zooming
        /// </summary>
        /// <param name="target">Target SeriesViewer for which to perform operation.</param>
        void StartTiledZoomIfNecessary(SeriesViewer target);

        /// <summary>
        /// End the rasterizer that renders the series after zooming
        /// </summary>
        /// <param name="target">Target SeriesViewer for which to perform operation.</param>
        void EndTiledZoomIfRunning(SeriesViewer target);

        /// <summary>
        /// Empties tile zoom cache (the background cache of tiles rendered for the viewer).
        /// </summary>
        /// <param name="target">Target SeriesViewer for which to perform operation.</param>
        void ClearTileZoomCache(SeriesViewer target);

        void OnContactMoved(SeriesViewer target, Point pt, bool isFinger);

        void OnContactCompleted(SeriesViewer target, Point pt, bool isFinger);

        void RenderCrosshairs(SeriesViewer target);

        void OnPreferHigherResolutionTilesChanged(SeriesViewer target);

        /// <summary>
        /// Returns whether the key was used.
        /// </summary>
        bool OnKeyDown(SeriesViewer target, Key key);

        /// <summary>
        /// Returns whether the wheel delta was used; otherwise the event can pass to other
        /// handlers.
        /// </summary>
        bool OnMouseWheel(SeriesViewer target, Point pt, double delta);

        void OnDoubleTap(SeriesViewer target, Point pt);

        /// <summary>
        /// Empties tile zoom cache, fires a deferred version, waits some time, and fires another deferred version.
        /// Useful for when loading data while zooming, since it's a two-step deferred operation. 
        /// Will need to cancel if zooming starts back up.
        /// </summary>
        /// <param name="target">Target SeriesViewer for which to perform operation.</param>
        void DeferredClearOfTileZoomCache(SeriesViewer target);

        /// <summary>
        /// Will perform removal of all items on MultiContentPresenter's ItemsControl.
        /// </summary>
        /// <param name="target">Target SeriesViewer for which to perform operation.</param>
        void ClearVisibleTiles(SeriesViewer target);

        /// <summary>
        /// Gives the rectangle of the current drag.
        /// </summary>
        Rect GetDragState();

        IHighlightingManager HighlightingManager { get; }
    }
}
