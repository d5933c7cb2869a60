using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Primitives
{
    /// <summary>
    /// Represents information about an element model that indicates which <see cref="IElementLayerView"/> should be used to render it.
    /// </summary>
    internal class ElementLayerInfo
    {
        private readonly string _identifier;
        private ElementOrderInfo _zIndexOrdering;
        private ElementOrderInfo _measureOrdering;

        /// <summary>
        /// Public facing shortcut for setting the Z-Order position.  This is just "sugar" for creating an order based on another Layer's identifier
        /// via the <see cref="ElementOrderInfo"/> class.
        /// </summary>
        /// <param name="identifier">The unique identifier used to compare with other dynamic layers</param>
        /// <param name="renderBelow">A collection of other layer identifiers this layer should render below</param>
        /// <param name="renderAbove">A collection of other layer identifiers this layer should render above</param>
        public ElementLayerInfo(string identifier, IEnumerable<string> renderBelow, IEnumerable<string> renderAbove)
            : this(identifier, renderBelow, renderAbove, null, null)
        {
        }

        /// <summary>
        /// identifier must not be null. Any of the four lists may be null, and the public overload
        /// passes null for both measure lists.
        /// </summary>
        internal ElementLayerInfo(string identifier, IEnumerable<string> renderBelow, IEnumerable<string> renderAbove, IEnumerable<string> measureBefore, IEnumerable<string> measureAfter)
        {
            CoreUtilities.ValidateNotNull(identifier, "identifier");

            _identifier = identifier;

            // renderAbove is stored as Before and renderBelow as After. The manager adds layers
            // from the end of the sorted list, and a panel draws later children on top, so this
            // mapping decides which layer shows above another.
            _zIndexOrdering = new ElementOrderInfo(this, renderAbove, renderBelow);
            _measureOrdering = new ElementOrderInfo(this, measureBefore, measureAfter);
        }

        /// <summary>
        /// Layer identifiers match regardless of case and culture, so "Cells" and "CELLS" name the
        /// same layer in the manager's lookup.
        /// </summary>
        internal static readonly IEqualityComparer<string> IdComparer = StringComparer.InvariantCultureIgnoreCase;

        

        /// <summary>
        /// A unique identifier used for comparisons with other layers and finding this layer's "view"
        /// </summary>
        public string Identifier { get { return _identifier; } }

        /// <summary>
        /// Calculating the position order for this layer when measuring based on other layers
        /// </summary>
        internal ElementOrderInfo MeasureOrderPositioning { get { return _measureOrdering; } }

        /// <summary>
        /// Calculating the Z-Index position order for this layer based on other layers
        /// </summary>
        internal ElementOrderInfo ZIndexPositioning { get { return _zIndexOrdering; } }

        internal class ElementOrderInfo : ISupportPositioning
        {
            public readonly ElementLayerInfo Layer;

            private IEnumerable<string> _before;
            private IEnumerable<string> _after;

            internal ElementOrderInfo(ElementLayerInfo layer, IEnumerable<string> before, IEnumerable<string> after)
            {
                Layer = layer;

                _before = before;
                _after = after;
            }

            /// <summary>
            /// Returns a collection of Identifiers of other <see cref="ElementLayerInfo"/>
            /// </summary>
            public IEnumerable<string> After { get { return _after; } }

            /// <summary>
            /// Returns a collection of Identifiers of other <see cref="ElementLayerInfo"/>
            /// </summary>
            public IEnumerable<string> Before { get { return _before; } }

            /// <summary>
            /// ElementLayerManager uses Key to map a sorted position back to its layer.
            /// </summary>
            public string Key { get { return Layer._identifier; } }
        }
    }
}
