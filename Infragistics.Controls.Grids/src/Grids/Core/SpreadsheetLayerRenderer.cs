/*
 * Adapts a WPF DrawingContext to the spreadsheet graphics abstraction by wrapping it in a
 * WpfSpreadsheetGraphics tied to the owning layer's render cache.
 */
using System.Windows.Media;
using Infragistics.Controls.Primitives;

namespace Infragistics.Controls.Grids.Core
{
    internal class SpreadsheetLayerRenderer<TViewModel> : DrawingContextLayerRenderer<TViewModel, ISpreadsheetGraphics>
        where TViewModel : class
    {
        internal SpreadsheetLayerRenderer(SpreadsheetRendererElementLayer<TViewModel> owner)
            : base(owner)
        {
        }

        protected override ISpreadsheetGraphics CreateGraphics(DrawingContext dc)
        {
            // The owner's RenderCache must be a WpfSpreadsheetRenderCache, otherwise the cast
            // throws InvalidCastException.
            return new WpfSpreadsheetGraphics(dc, (WpfSpreadsheetRenderCache)((SpreadsheetRendererElementLayer<TViewModel>)this.Owner).RenderCache);
        }
    }
}
