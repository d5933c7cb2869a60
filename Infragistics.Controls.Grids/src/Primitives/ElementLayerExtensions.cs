using System.Windows.Controls;

namespace Infragistics.Controls.Primitives
{
    /// <summary>
    /// Provides extension methods to abstract the UIElement access from internals of the Layered Grid engine.
    /// </summary>
    internal static class ElementLayerExtensions
    {
        /// <summary>
        /// Returns the panel that implements the specified container.
        /// </summary>
        public static Panel ToView(this IElementLayerContainer container)
        {
            // This is a hard cast, so a container that is not a Panel throws InvalidCastException.
            return (Panel)container;
        }

        /// <summary>
        /// Returns the panel that implements the specified container.
        /// </summary>
        public static Panel ToView<T>(this IElementLayerContainer<T> container) where T:class
        {
            // Requires the container to be an ElementLayerContainer<T>.
            return (ElementLayerContainer<T>)container;
        }

        /// <summary>
        /// Returns the panel that hosts the specified layer.
        /// </summary>
        public static Panel ToView<T>(this ElementLayer<T> layer) where T:class
        {
            // Requires the layer's view to be a XamlElementLayerView<T>, and returns that view's
            // single panel.
            return ((XamlElementLayerView<T>)layer.View).View;
        }
    }
}
