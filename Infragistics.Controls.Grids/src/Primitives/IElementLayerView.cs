namespace Infragistics.Controls.Primitives
{
    /// <summary>
    /// Provides an abstraction to the underlying <see cref="IElementLayerView"/> interface. At the end the rendering in the Layered Grid engine is controlled by 
    /// how the element layers are been attached and rendered on a Panel component of the UI tier.  Therefore this interface allows to hide that <see cref="ElementLayer"/>
    /// association to our own 'IElementLayerView'.
    /// </summary>
    internal interface IElementLayerView
    {
        /// <summary>
        /// ElementLayerManager calls Attach before the layer's panel is added to the container, and
        /// calls Detach after removal and Dispose.
        /// </summary>
        void Attach(ElementLayer layer);

        void Detach(ElementLayer layer);

        void InvalidateMeasure();

        void InvalidateArrange();
    }
}
