/*
 * Base class for renderer element layers drawn with ISpreadsheetGraphics. Each subclass must
 * supply a SpreadsheetRenderCache, and the constructor only forwards its arguments to
 * RendererElementLayer.
 */
using Infragistics.Controls.Primitives;

namespace Infragistics.Controls.Grids.Core
{
	// Renderer element layers have a RenderCache associated with them.
	//
	internal abstract class SpreadsheetRendererElementLayer<TViewModel> : RendererElementLayer<TViewModel, ISpreadsheetGraphics> where TViewModel : class
	{
		internal abstract SpreadsheetRenderCache RenderCache { get; }

		protected SpreadsheetRendererElementLayer( TViewModel control, IRendererElementLayerView<TViewModel, ISpreadsheetGraphics> view, ElementLayerInfo layerInfo )
			: base( control, view, layerInfo )
		{
		} 
	}
}
