/*
 * Renders the pane's interaction overlay as a foreground layer, leaving the drawing to
 * SpreadsheetRenderUtilities.DrawPaneInteractionOverlay. A PaneInteractionLayerObserver built for
 * the pane receives InvalidateRender as its callback and is disposed when the layer unloads.
 */
namespace Infragistics.Controls.Grids.Core
{
    using System.Windows;

    /// <summary>
    /// Layer responsible for displaying the pane's interaction overlay.
    /// </summary>
    internal class SpreadsheetPaneInteractionOverlayLayer : SpreadsheetRendererElementLayer<SpreadsheetPane>
    {
        #region Members

        /// <summary>
        /// Built in the constructor and disposed in OnUnloadedOverride after the base unload;
        /// Render writes its _hasVisuals field.
        /// </summary>
        private PaneInteractionLayerObserver _observer;
        #endregion //Members

        #region Constructor
        public SpreadsheetPaneInteractionOverlayLayer(SpreadsheetPane pane, Infragistics.Controls.Primitives.IRendererElementLayerView<SpreadsheetPane, ISpreadsheetGraphics> view)
            : base(pane, view, PredefinedSpreadsheetLayers.InteractionOverlay)
        {
            this._observer = new PaneInteractionLayerObserver(pane, this.InvalidateRender);
        }
        #endregion //Constructor
        #region Base Class Overrides
        internal override Primitives.RenderLayerType LayerType
        {
            get
            {
                return Primitives.RenderLayerType.Foreground;
            }
        }

        protected override void OnUnloadedOverride()
        {
            base.OnUnloadedOverride();
            this._observer.Dispose();
        }

        internal override SpreadsheetRenderCache RenderCache
        {
            get { return this.ViewModel.Owner.RenderCache; }
        }

        #endregion

        #region Render methods

        /// <summary>
        /// The render method of the layer.
        /// </summary>
        internal override void Render(ISpreadsheetGraphics g, PixelConverter dpi, Rect renderRect, Point elementDpiOffset)
        {
            // Records on the observer the value the overlay drawing returns, which says whether it
            // drew any visuals.
            this._observer._hasVisuals = SpreadsheetRenderUtilities.DrawPaneInteractionOverlay(this.ViewModel, g, dpi, renderRect, elementDpiOffset);
        }

        #endregion --Render methods
    }
}
