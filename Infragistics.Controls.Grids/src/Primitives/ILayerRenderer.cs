namespace Infragistics.Controls.Primitives
{
    using System.Windows.Controls;

    using Panel = System.Windows.Controls.Panel;
    using Size = System.Windows.Size;

    /// <summary>
    /// An interface for LayerRenderers which add to the Layer state n 
    /// OnMeasure/OnArrange passes and render in an OnRender pass.
    /// </summary>
    internal interface ILayerRenderer
    {
        /// <summary>
        /// Called when the view is unloaded
        /// </summary>
        void OnUnloaded();

        /// <summary>
        /// Called when the layer has changed the state that affects its layout.
        /// </summary>
        void InvalidateLayout();

        /// <summary>
        /// Called when the layer has changed the state that affects its rendering.
        /// </summary>
        void InvalidateRender();

        /// <summary>
        /// Called during a Layer's OnMeasure pass.
        /// </summary>
        /// <param name="availableSize">Available measure size</param>
        void Measure(Size availableSize);

        /// <summary>
        /// Called during a Layer's OnArrange pass.
        /// </summary>
        /// <param name="finalSize">Arrange size</param>
        void Arrange(Size finalSize);
    }
}
