using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Primitives
{
    /// <summary>
    /// The central collection/hub for all of a <typeparamref name="TViewModel"/> elements' layers.  This is used 
    /// during each layout pass (and it's subsequent operations: Arrange/Measure/Render).  For most performance
    /// concious operations... the simple logic of determining what <see cref="ElementLayer{TModel}"/> should get rendered is calculated
    /// once and the painting of that layer's children is delegated to this class's <see cref="IElementLayerContainer{TModel}"/> (which is part
    /// of the Grid's templated Layered Grid structure).
    /// </summary>
    /// <typeparam name="TViewModel">Generic representation of the model element that contains one or more <see cref="ElementLayer{TModel}"/> objects.</typeparam>
    internal class ElementLayerManager<TViewModel> where TViewModel : class
    {
        #region Members

        private readonly TViewModel _owner;
        private readonly Func<TViewModel,List<ElementLayer<TViewModel>>> _layerCreator;
        private Dictionary<string, ElementLayer<TViewModel>> _layersById;
        private IElementLayerContainer<TViewModel> _layerContainer;
        private List<ElementLayer<TViewModel>> _layers;

        #endregion Members

        #region Constructor

        public ElementLayerManager(TViewModel owner, Func<TViewModel, List<ElementLayer<TViewModel>>> layerCreator)
        {
            CoreUtilities.ValidateNotNull(owner);
            CoreUtilities.ValidateNotNull(layerCreator);

            _owner = owner;
            _layerCreator = layerCreator;
            // Case-insensitive, matching how layer identifiers are compared in ElementLayerInfo.
            _layersById = new Dictionary<string, ElementLayer<TViewModel>>(ElementLayerInfo.IdComparer);

            _layers = new List<ElementLayer<TViewModel>>();
        }

        #endregion Constructor

        #region Internal/Public Methods

        internal IElementLayerContainer<TViewModel> Container { get { return _layerContainer; } }

        /// <summary>
        /// Retrieves the layer that has been defined for the specified layer info, or null if there is none.
        /// </summary>
        public ElementLayer<TViewModel> GetLayer(ElementLayerInfo info)
        {
            CoreUtilities.ValidateNotNull(info, "info");
            ElementLayer<TViewModel> value;
            // The lookup uses the identifier only, so any ElementLayerInfo with an equal
            // identifier, ignoring case, finds the layer.
            if (!_layersById.TryGetValue(info.Identifier, out value))
                return null;

            return value;
        }

        /// <summary>
        /// Causes a "Measure" to get invoked for all child <see cref="ElementLayer{TModel}"/> objects
        /// </summary>
        /// <param name="match">An optional filter parameter that can used to narrow down which layers should get invalidated</param>
        public void InvalidateMeasure(Func<ElementLayerInfo, bool> match = null)
        {
            foreach( var layer in _layers)
            {
                // A null match invalidates every layer.
                if (match == null || match(layer.LayerInfo))
                {
                    layer.InvalidateMeasure();
                }
            }
        }

        #endregion Internal/Public Methods

        #region Internal Methods

        internal void InitializeContainer(IElementLayerContainer<TViewModel> layerContainer)
        {
            // Detach/Cleanup old layers
            ClearLayers();

            // ClearLayers must run before this assignment. It removes each old layer through
            // _layerContainer, so the old container has to still be set.
            _layerContainer = layerContainer;

            // Create the initial "UIElement" layers for each possible Element Layer (this must be done before
            // the system tries to call Measure/Arrange on any of these new "views")
            InitializeLayers();
        }

        #endregion Internal Methods

        #region Private Methods

        private void ClearLayers()
        {
            // The lists are emptied first, then each copied layer is removed, disposed and
            // detached. Dispose runs while the view is still attached, so the layer can still
            // reach its view and renderer.
            ElementLayer<TViewModel>[] layers = _layers.ToArray();
            _layers.Clear();
            _layersById.Clear();

            foreach (var layer in layers)
            {
                // Remove from "UI Tier"
                _layerContainer.RemoveChild(layer);

                layer.Dispose();
                layer.View.Detach(layer);
            }

        }

        private void InitializeLayers()
        {
            // Detach Old Layers
            ClearLayers();

            // Abort early if nothing to create
            if (_layerContainer == null)
                return;

            // Now create new ones
            var layerInfoList = _layerCreator(_owner);

            // ToDictionary uses the default case-sensitive comparer and throws ArgumentException
            // when two layers share exactly the same identifier.
            var byLayerId = layerInfoList.ToDictionary( l => l.LayerInfo.Identifier );

            var positions = layerInfoList.Select(l => l.LayerInfo.ZIndexPositioning).ToList<ISupportPositioning>();


            foreach(var key in byLayerId)
            {
                _layersById[key.Key] = key.Value;
            }

            // Sort
            bool isCyclic;
            PositionSorter.Sort(positions, out isCyclic);


            // Rebuild in order

            for (int i = positions.Count - 1; i >= 0; i--)
            {
                // Walking the sorted list backwards means the first sorted position is added last,
                // and a Panel draws later children above earlier ones.
                var keyed = (ElementLayerInfo.ElementOrderInfo)positions[i];

                // Every sorted position comes from layerInfoList, so its key is always present in
                // _layersById.
                var elementLayer = _layersById[keyed.Key];

                _layers.Add(elementLayer);
                // Attach comes before AddChild. Once the panel joins the container it can be
                // measured, and the panel reads the attached layer for sizing and for
                // GetLayerInfo.
                elementLayer.View.Attach(elementLayer);
                _layerContainer.AddChild(elementLayer);
            }
        }

        #endregion Private Methods
    }
}
