namespace Infragistics.Controls.Primitives
{
    /// <summary>
    /// Base class for all concrete implementation of <see cref="IElementLayerView"/>
    /// </summary>
    internal abstract class ElementLayerView : IElementLayerView
    {
        /// <summary>
        /// Attaches an <see cref="ElementLayer"/> with this <see cref="IElementLayerView"/>
        /// </summary>
        /// <param name="layer">A <see cref="ElementLayer"/> element</param>
        public abstract void Attach(ElementLayer layer);

        /// <summary>
        /// Detaches an <see cref="ElementLayer"/> from this <see cref="IElementLayerView"/>
        /// </summary>
        /// <param name="layer">A <see cref="ElementLayer"/> element</param>
        public abstract void Detach(ElementLayer layer);

        /// <summary>
        /// This operation is forwarded to the UIElement tree when <see cref="ElementLayer.InvalidateMeasure"/> is called
        /// </summary>
        public abstract void InvalidateMeasure();

        /// <summary>
        /// This operation is forwarded to the UIElement tree when <see cref="ElementLayer.InvalidateArrange"/> is called
        /// </summary>
        public abstract void InvalidateArrange();
    }
}
