using System.Windows;
using System.Windows.Media;

namespace Infragistics.Controls.Primitives
{
    /// <summary>
    /// The "Renderer" based classes are very specialized classes used by the Layered Grid engine to paint a layer's content
    /// directly through a <see cref="DrawingContext"/>.
    /// </summary>
    /// <typeparam name="TViewModel">The central type used to build up the highly specialized representation of interim layouts within the engine</typeparam>
    /// <typeparam name="TGraphics">The graphics type created from the <see cref="DrawingContext"/> and handed to the owning layer.</typeparam>
    internal abstract class DrawingContextLayerRenderer<TViewModel, TGraphics> : UIElement, ILayerRenderer
        where TViewModel : class 
        where TGraphics : class
    {
        #region Private Member Variables

        internal readonly RendererElementLayer<TViewModel, TGraphics> Owner;
        private ElementPixelConverter PixelConverter;
        private RectangleGeometry _clipGeometry;

        #endregion Private Member Variables...

        #region Constructor

        internal DrawingContextLayerRenderer(RendererElementLayer<TViewModel, TGraphics> owner)
        {
            // Owner must be set before OnCreate, which adds this element to the owner's panel.
            this.Owner = owner;
            OnCreate();
        }

        #endregion Constructor

        #region Methods

        #region Public Methods

        void ILayerRenderer.Arrange(Size finalSize)
        {
            var rect = new Rect(finalSize);
            // The clip follows the layer's adjusted rect, which a subclass may make differ from
            // the arranged area.
            _clipGeometry.Rect = Owner.AdjustRectForClip(rect);
            this.Arrange(rect);
        }

        void ILayerRenderer.InvalidateLayout()
        {
            this.InvalidateMeasure();
            this.InvalidateArrange();
        }

        void ILayerRenderer.InvalidateRender()
        {
            this.InvalidateVisual();
        }

        void ILayerRenderer.Measure(Size availableSize)
        {
            this.Measure(availableSize);
        }

        void ILayerRenderer.OnUnloaded()
        {
            // Removes this element from the same panel OnCreate added it to, and disposes the
            // converter after removal.
            this.Owner.ToView().Children.Remove(this);
            this.PixelConverter.Dispose();
        }
        #endregion Public Methods...

        #region Private Methods

        /// <summary>
        /// Runs from the constructor, so constructing a renderer already places it in the owner's
        /// panel. The owner's view must therefore be a XamlElementLayerView.
        /// </summary>
        private void OnCreate()
        {
            this.PixelConverter = new ElementPixelConverter(this, this.InvalidateVisual);

            // This object is only used during rendering... never respond to hit testing.
            this.IsHitTestVisible = false;

            // This element's OnRender will paint the entire rect available to it... so enable
            // its clip so it doesn't paint outside of its arranged bounds.
            _clipGeometry = new RectangleGeometry();
            this.Clip = _clipGeometry;

            // Push this renderer into the layer's view
            this.Owner.ToView().Children.Add(this);
        }

        #endregion Private Methods

        #region Protected Methods

        protected abstract TGraphics CreateGraphics(DrawingContext drawParams);
        
        protected override void OnRender(DrawingContext drawingContext)
        {
            ElementPixelConverter pixelConverter = this.PixelConverter;

            // Verify runs lazily, on a render that finds the converter uninitialized.
            if (!pixelConverter.IsInitialized)
            {
                pixelConverter.Verify();
            }

            TGraphics graphics = this.CreateGraphics(drawingContext);

            // The layer is handed the full render size, and the clip set in Arrange trims what is
            // drawn.
            this.Owner.Render(
                graphics,
                pixelConverter,
                new Rect(this.RenderSize),
                pixelConverter.LastWindowOffset);
        }
        #endregion Protected Methods

        #endregion Methods
    }
}
