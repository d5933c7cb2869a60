/*
 * Supplies the spreadsheet layer renderer for an element layer view. CreateRenderer wraps the
 * view's Layer, which must be a SpreadsheetRendererElementLayer, in a new
 * SpreadsheetLayerRenderer, and ReleaseRenderer does nothing.
 */
namespace Infragistics.Controls.Grids.Core
{
    using Infragistics.Controls.Primitives;

    internal class SpreadsheetElementLayerView<TViewModel> : XamlElementLayerView<TViewModel>, IRendererElementLayerView<TViewModel, ISpreadsheetGraphics>
        where TViewModel : class
    {
        public virtual ILayerRenderer CreateRenderer()
        {
            return new SpreadsheetLayerRenderer<TViewModel>((SpreadsheetRendererElementLayer<TViewModel>)this.Layer);
        }

        public virtual void ReleaseRenderer(ILayerRenderer renderer)
        {
        }
    }
}
