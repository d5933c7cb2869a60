/*
 * Pairs each layer with one ElementLayerPanel, the panel that ElementLayerContainer holds as a
 * child and that ToView returns. The panel forwards its measure and arrange to whichever layer is
 * currently attached. The view forwards that layer's invalidations back to the panel. The static
 * lookups lead from a child UIElement back to its view and layer info. ElementLayerContainer uses
 * them to read measure-order positioning and to match a child against an ElementLayerInfo.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Primitives
{
    /// <summary>
    /// A XAML Element layer view is used to implement an <see cref="ElementLayer{TViewModel}"/> using a XAML <see cref="UIElement"/> object as the visual element participating.
    /// </summary>
    /// <typeparam name="TViewModel"></typeparam>
    internal class XamlElementLayerView<TViewModel> : ElementLayerViewSingle
        where TViewModel : class
    {
        /// <summary>
        /// Set only in the constructor, so the same panel stays in place while layers are attached
        /// and detached.
        /// </summary>
        private ElementLayerPanel _view;

        internal XamlElementLayerView()
        {
            _view = new ElementLayerPanel(this);
        }

        public override void InvalidateArrange()
        {
            _view.InvalidateArrange();
        }

        public override void InvalidateMeasure()
        {
            _view.InvalidateMeasure();
        }

        internal Panel View { get { return _view; } }

        /// <summary>
        /// Returns null for any element that is not a layer panel, and also for a panel whose view
        /// has no layer attached.
        /// </summary>
        internal static ElementLayerInfo GetLayerInfo(UIElement element)
        {
            var typedElement = element as ElementLayerPanel;

            if (typedElement == null)
                return null;

            var view = typedElement.LayerView;

            if (view.Layer == null)
                return null;

            return view.Layer.LayerInfo;
        }

        internal static XamlElementLayerView<TViewModel> GetLayerView(UIElement element)
        {
            var typedElement = element as ElementLayerPanel;

            if (typedElement == null)
                return null;

            return typedElement.LayerView;
        }

        private class ElementLayerPanel : Panel
        {
            internal readonly XamlElementLayerView<TViewModel> LayerView;

            internal ElementLayerPanel(XamlElementLayerView<TViewModel> layerView)
            {
                LayerView = layerView;
            }

            protected override Size ArrangeOverride(Size finalSize)
            {
                Rect rect = new Rect(0.0, 0.0, finalSize.Width, finalSize.Height);

                var layer = LayerView.Layer;

                if (layer != null)
                {
                    // The layer's rect is unioned with the panel's own rect at 0,0, so the result
                    // never falls below finalSize. For example, finalSize 300x200 and a layer rect
                    // of 0,0,320,180 give 320x200.
                    var elementViewRect = layer.ArrangeOverride(finalSize);

                    rect.Union(elementViewRect);
                }

                return new Size(rect.Width, rect.Height);
            }

            protected override Size MeasureOverride(Size availableSize)
            {
                Size desiredSize = new Size();


                var layer = LayerView.Layer;
                // With no layer attached the panel desires 0x0. Otherwise it desires exactly the
                // layer's size, since sizes are never below zero.
                if (layer != null)
                {
                    var viewSize = layer.MeasureOverride(availableSize);

                    desiredSize.Width = Math.Max(desiredSize.Width, viewSize.Width);
                    desiredSize.Height = Math.Max(desiredSize.Height, viewSize.Height);
                }

                return desiredSize;
            }
        }
    }
}
