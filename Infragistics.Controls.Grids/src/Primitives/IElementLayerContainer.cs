/*
 * Extends the non-generic layer container with operations that add and remove element layers typed
 * by their view model.
 */
using System.Windows;

namespace Infragistics.Controls.Primitives
{
    internal interface IElementLayerContainer<TViewModel> : IElementLayerContainer
        where TViewModel : class
    {
        void AddChild(ElementLayer<TViewModel> layer);
        void RemoveChild(ElementLayer<TViewModel> layer);
    }
}
