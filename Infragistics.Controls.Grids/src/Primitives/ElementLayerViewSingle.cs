namespace Infragistics.Controls.Primitives
{
    /// <summary>
    /// Represents a <see cref="IElementLayerView"/> element that is attached to a single <see cref="ElementLayer"/> at a time.
    /// </summary>
    internal abstract class ElementLayerViewSingle : ElementLayerView
    {
        /// <summary>
        /// Holds at most one layer at a time.
        /// </summary>
        private ElementLayer _layer;

        /// <summary>
        /// Takes a single parameter of type <see cref="ElementLayer"/>.
        /// </summary>
        public override void Attach(ElementLayer layer)
        {
            // Replaces any previously attached layer without detaching it.
            _layer = layer;
        }

        /// <summary>
        /// Removes an <see cref="ElementLayer"/> from this <see cref="IElementLayerView"/>
        /// </summary>
        /// <param name="layer">A <see cref="ElementLayer"/> element</param>
        public override void Detach(ElementLayer layer)
        {
            // Ignores the argument and clears whichever layer is attached.
            _layer = null;
        }

        /// <summary>
        /// The associated Layer to this pair wise view;
        /// </summary>
        protected internal ElementLayer Layer { get { return _layer; } }
    }
}
