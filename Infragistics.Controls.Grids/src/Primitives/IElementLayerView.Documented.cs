/*
 * Contract for a layer view, covering measure and arrange invalidation and attaching or detaching
 * an ElementLayer.
 */
namespace Infragistics.Controls.Primitives
{
    using System.Windows;

    internal interface IElementLayerView
    {
        void InvalidateArrange();
        void InvalidateMeasure();
        void Attach(ElementLayer layer);
        void Detach(ElementLayer layer);
    }
}
