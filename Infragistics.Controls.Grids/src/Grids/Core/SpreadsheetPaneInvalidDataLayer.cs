/*
 * Renders the pane's invalid data indicators as a foreground layer by delegating to
 * SpreadsheetRenderUtilities.DrawPaneInvalidData. An InvalidDataLayerObserver, given
 * InvalidateRender as its callback, is created with the layer and disposed when it unloads.
 */
namespace Infragistics.Controls.Grids.Core
{
    using System.Windows;

    /// <summary>
    /// Layer responsible for displaying the pane's invalid data indicators.
    /// </summary>
    internal class SpreadsheetPaneInvalidDataLayer : SpreadsheetRendererElementLayer<SpreadsheetPane>
    {
        #region Members

        /// <summary>
        /// Created in the constructor from the pane and InvalidateRender, and disposed in
        /// OnUnloadedOverride after the base unload runs.
        /// </summary>
        private InvalidDataLayerObserver _observer;
        #endregion //Members

        #region Constructor
        public SpreadsheetPaneInvalidDataLayer(SpreadsheetPane pane, Infragistics.Controls.Primitives.IRendererElementLayerView<SpreadsheetPane, ISpreadsheetGraphics> view)
            : base(pane, view, PredefinedSpreadsheetLayers.InvalidData)
        {
            this._observer = new InvalidDataLayerObserver(pane, this.InvalidateRender);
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
            // Passes the pane and the render arguments through unchanged; this layer keeps no
            // drawing state of its own.
            SpreadsheetRenderUtilities.DrawPaneInvalidData(this.ViewModel, g, dpi, renderRect, elementDpiOffset);
        }

        #endregion --Render methods
    }
}
