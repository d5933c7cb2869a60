/*
 * Base for layers that paint through a renderer obtained from their view instead of through child
 * elements. The renderer is created lazily by the first MeasureOverride. ArrangeOverride uses it
 * without a null check, so a measure must come first, while InvalidateRender and InvalidateLayout
 * just skip when it is missing. Subclasses implement Render, which
 * DrawingContextLayerRenderer.OnRender calls with its graphics, pixel converter, render rect and
 * window offset. Dispose hands the renderer back to the view, unloads it and then calls
 * OnUnloadedOverride.
 */
using System.Windows;

namespace Infragistics.Controls.Primitives
{
    /// <summary>
    /// Base class for all "Renderer" based elements, these are our specialized FrameworkElement derived rendering components.
    /// </summary>
    /// <typeparam name="TViewModel">The central type used to build up the highly specialized representation of interim layouts within the engine</typeparam>
    /// <typeparam name="TGraphics">The graphics type the layer renders to.</typeparam>

    internal abstract class RendererElementLayer<TViewModel, TGraphics>
        : ElementLayer<TViewModel>
        where TViewModel : class
        where TGraphics : class
    {
        #region Private Member Variables

        /// <summary>
        /// Null until the first MeasureOverride asks the view to create it.
        /// </summary>
        private ILayerRenderer _renderer;

        #endregion Private Member Variables

        #region Constructor

        protected RendererElementLayer(TViewModel control, IRendererElementLayerView<TViewModel, TGraphics> view,  ElementLayerInfo layerInfo)
            : base(control, view, layerInfo)
        {
        }

        #endregion Constructor

        #region Properties

        protected ILayerRenderer CurrentRenderer { get { return _renderer; } }

        internal abstract RenderLayerType LayerType { get; }

        #endregion Properties

        #region Classification Abstract Methods...

        internal abstract void Render(TGraphics g, PixelConverter dpi, Rect renderRect, Point elementDpiOffset);

        protected internal override Rect ArrangeOverride(Size finalSize)
        {
            Rect rect = new Rect(0.0, 0.0, finalSize.Width, finalSize.Height);

            // The renderer receives the full size, clips itself to AdjustRectForClip of that rect
            // and arranges to it.
            _renderer.Arrange(finalSize);

            return rect;
        }

        public sealed override void Dispose()
        {
            var renderer = _renderer;

            // The view releases the renderer first. OnUnloaded then lets it take itself out of the
            // layer's panel, and for DrawingContextLayerRenderer dispose its pixel converter.
            if (renderer != null)
            {
                ((IRendererElementLayerView<TViewModel, TGraphics>)this.View).ReleaseRenderer(renderer);
                renderer.OnUnloaded();
            }

            // Runs even when no renderer was ever created.
            OnUnloadedOverride();
        }

        protected internal override Size MeasureOverride(Size availableSize)
        {

            if (_renderer == null)
            {
                _renderer = ((IRendererElementLayerView<TViewModel, TGraphics>)this.View).CreateRenderer();
            }

            _renderer.Measure(availableSize);

            // The layer asks for no space of its own. ElementLayerPanel therefore reports 0x0, and
            // this layer adds nothing to ElementLayerContainer's desired size.
            return default(Size);
        }

        #endregion Classification Abstract Methods...

        #region Internal Methods

        /// <summary>
        /// Subclasses can override this to narrow the clip. By default a 300x200 arrange clips to
        /// 0,0,300,200.
        /// </summary>
        internal virtual Rect AdjustRectForClip(Rect elementRect)
        {
            return elementRect;
        }
        #endregion Internal Methods

        #region Protected Methods

        protected virtual void OnUnloadedOverride()
        {
        }

        /// <summary>
        /// Does nothing before the first measure, since no renderer exists yet.
        /// </summary>
        protected void InvalidateRender()
        {
            var renderer = _renderer;
            if (renderer != null)
            {
                renderer.InvalidateRender();
            }
        }

        /// <summary>
        /// Also a no-op until MeasureOverride has created the renderer.
        /// </summary>
        protected void InvalidateLayout()
        {
            var renderer = _renderer;
            if (renderer != null)
            {
                renderer.InvalidateLayout();
            }
        }

        #endregion Protected Methods
    }
}
