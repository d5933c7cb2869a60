using System;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Primitives
{
    /// <summary>
    /// The top tier UIElement that holds child elements that are potentially shared between multiple <see cref="ElementLayer{TModel}"/> objects
    /// associated with a single <typeparamref name="TViewModel"/> element.  This is controlled by the <see cref="ElementLayerManager{TModel}"/>
    /// who sets this pairwise object.  Reference <see cref="ElementLayerManager{TModel}.InitializeContainer"/> to see where the UIElements are
    /// first created.
    /// </summary>
    /// <typeparam name="TViewModel">An abstract element angnostic type that is used to allow us to group multiple layers from many types of source/datamodels into this common UIElement paradigm.</typeparam>
    internal class ElementLayerContainer<TViewModel> : Panel, IElementLayerContainer<TViewModel>, IElementLayerContainer
        where TViewModel : class
    {
        private PositionOrderHelper<UIElement> _measureOrderHelper;

        /// <summary>
        /// Creates an empty <see cref="Panel"/> object.
        /// </summary>
        internal ElementLayerContainer()
        {
            // Children is wrapped once and read live, so the cached order is rebuilt whenever
            // children are added or removed. Children that are not layer panels, or whose view has
            // no layer, get no position info.
            _measureOrderHelper = new PositionOrderHelper<UIElement>(new CoreUtilities.TypedList<UIElement>(this.Children), 
                // We take the pair-wise UIElement (which we just generated and used to host the layer) and extract
                // the layer from that UIELement.  That gives us another step of extraction to get us to the layer's LayerInfo. Part
                // of the LayerInfo is where the positioning information for this child element lives.
                child => XamlElementLayerView<TViewModel>.GetLayerInfo(child)?.MeasureOrderPositioning);
        }

        /// <summary>
        /// Gives the Panel the opportunity to arrange any non-Layer children.
        /// </summary>
        /// <param name="finalSize"></param>
        /// <returns></returns>
        protected override Size ArrangeOverride(Size finalSize)
        {
            Rect rect = new Rect(0.0, 0.0, finalSize.Width, finalSize.Height);

            // Every child is arranged with the full rect available to this container.
            foreach (UIElement element in this.Children)
                element.Arrange(rect);

            return finalSize;
        }

        /// <summary>
        /// Responsible for determining the order the UIElements should be measured in
        /// as well as the eventual desired size.  It is invoked when a Measure has been
        /// invalidated.
        /// </summary>
        /// <param name="availableSize">The Layered Grid is measured with whatever the available space is, typically this is infinity</param>
        /// <returns></returns>
        protected override Size MeasureOverride(Size availableSize)
        {
            Size desiredSize = new Size();

            // Children are measured in the order the helper produces rather than in child order.
            // The desired size is the largest width and height over all children. Example: 100x20
            // and 80x40 give 100x40.
            foreach (UIElement element in _measureOrderHelper.GetOrderedItems())
            {
                element.Measure(availableSize);
                Size current = element.DesiredSize;
                desiredSize.Width = Math.Max(current.Width, desiredSize.Width);
                desiredSize.Height = Math.Max(current.Height, desiredSize.Height);
            }
            return desiredSize;
        }

        /// <summary>
        /// A simple central concern that one pane may need to request the UIElement object of another pane for their own private use.
        /// </summary>
        /// <param name="layerInfo"></param>
        /// <returns></returns>
        internal Panel GetLayerView(ElementLayerInfo layerInfo)
        {
            foreach(UIElement element in this.Children)
            {
                // Layer infos are compared by reference. The method returns null when no child
                // hosts that info or the hosting element is not a Panel.
                if (XamlElementLayerView<TViewModel>.GetLayerInfo(element) == layerInfo)
                {
                    return element as Panel;
                }
            }

            return null;
        }

        public void AddChild(ElementLayer<TViewModel> layer)
        {
            // ToView casts the layer's view to XamlElementLayerView<TViewModel>, so a layer with
            // any other view throws InvalidCastException here.
            this.Children.Add(layer.ToView());
        }

        public void RemoveChild(ElementLayer<TViewModel> layer)
        {
            // Removes the same panel instance the view created, so it matches what AddChild
            // inserted.
            this.Children.Remove(layer.ToView());
        }
    }
}
