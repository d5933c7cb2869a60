using System;
using System.Windows;

namespace Infragistics.Controls.Primitives
{
    /// <summary>
    /// Represents a single layer of an element in the Layered Grid engine, bound to the <see cref="IElementLayerView"/> that hosts it.
    /// </summary>
    internal abstract class ElementLayer : IDisposable
    {
        private readonly ElementLayerInfo _layerInfo;
        private readonly IElementLayerView _view;

        /// <summary>
        /// Both arguments must be non-null. The view is fixed for the layer's lifetime.
        /// </summary>
        internal ElementLayer(ElementLayerInfo layerInfo, IElementLayerView view)
        {
            CoreUtilities.ValidateNotNull(layerInfo);
            CoreUtilities.ValidateNotNull(view);

            _layerInfo = layerInfo;
            _view = view;
        }

        /// <summary>
        /// The information that identifies and positions this layer.
        /// </summary>
        internal ElementLayerInfo LayerInfo { get { return _layerInfo; } }

        /// <summary>
        /// The view this layer is rendered in.
        /// </summary>
        protected internal IElementLayerView View { get { return _view; } }

        /// <summary>
        /// XamlElementLayerView's panel unions the returned rect with the full arranged area, so
        /// the rect can widen the panel's arranged size but never shrink it.
        /// </summary>
        protected internal abstract Rect ArrangeOverride(Size finalSize);

        /// <summary>
        /// Called from the hosting panel's measure pass. The result becomes that panel's desired
        /// size.
        /// </summary>
        protected internal abstract Size MeasureOverride(Size availableSize);

        /// <summary>
        /// Forwarded to the view, which owns the UI element that WPF lays out.
        /// </summary>
        protected internal virtual void InvalidateArrange()
        {
            _view.InvalidateArrange();
        }

        protected internal virtual void InvalidateMeasure()
        {
            _view.InvalidateMeasure();
        }

        /// <summary>
        /// No-op by default. ElementLayerManager calls it after removing the layer's view from the
        /// container and before detaching it.
        /// </summary>
        public virtual void Dispose()
        {
        }
    }

    /// <summary>
    /// Represents a single layer a <typeparamref name="TViewModel"/> may have, in the Layered Grid engine.  A <typeparamref name="TViewModel"/>
    /// may be composed of many different ElementLayer objects.
    /// </summary>
    /// <typeparam name="TViewModel">The model element the layer belongs to.</typeparam>
    internal abstract class ElementLayer<TViewModel> : ElementLayer
        where TViewModel : class
    {
        private readonly TViewModel _viewModel;

        protected ElementLayer(TViewModel viewModel, IElementLayerView view, ElementLayerInfo layerInfo)
            : base(layerInfo, view)
        {
            CoreUtilities.ValidateNotNull(viewModel);

            _viewModel = viewModel;
        }

        /// <summary>
        /// The model element this layer belongs to.
        /// </summary>
        public TViewModel ViewModel { get { return _viewModel; } }
    }

    /// <summary>
    /// Marks a UI container that can hold the views of element layers.
    /// </summary>
    internal interface IElementLayerContainer
    {
    }

    /// <summary>
    /// The Layered Grid uses this interface internally to abstract away the actual UIElement containers that can hold rendered elements.
    /// </summary>
    internal interface IElementLayerContainer<TViewModel> : IElementLayerContainer
    {
        /// <summary>
        /// Adds an <see cref="ElementLayer{TModel}"/> to this container element.  This is used when re-initializing
        /// the layered grid to create the new <see cref="UIElement"/> elements for the available <see cref="ElementLayer{TModel}"/>
        /// elements.
        /// </summary>
        /// <param name="layer"></param>
        void AddChild(ElementLayer<TViewModel> layer);

        /// <summary>
        /// Removes an <see cref="ElementLayer{TModel}"/> from this container element.  This is used when re-initializing
        /// the layered grid to cleanup/remove all the current <see cref="UIElement"/> elements for the current <see cref="ElementLayer{TModel}"/>
        /// elements.
        /// </summary>
        /// <param name="layer"></param>
        void RemoveChild(ElementLayer<TViewModel> layer);
    }
}
