using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The view that's used to render the ScatterControl Series.
    /// </summary>
    public class ScatterControlSeriesView : ShapeSeriesViewBase
    {
        /// <summary>
        /// Creates a ScatterControlView
        /// </summary>
        /// <param name="model">The associate ScatterControlSeries</param>
        public ScatterControlSeriesView(ScatterControlSeries model)
            : base(model)
        {
        }

        /// <summary>
        /// Returns the PathGeometry to be used to show a Point with a particular shape
        /// </summary>
        /// <param name="i">the marker index</param>
        /// <param name="points">The location where the shape should go</param>
        /// <returns>a PathGeometry used to generate the shape</returns>
        protected override PathGeometry GetShapeGeometry(int i, List<PointCollection> points)
        {
            return GetShapeGeometry(i, points, true);
        }

        /// <summary>
        /// Called when the any template for the control changes (and after the update is made to the control).
        /// </summary>
        protected internal override void OnTemplateProvided()
        {
            base.OnTemplateProvided();

            foreach (FrameworkElement element in this.Elements.Active)
            {
                ShapeControl control
                    = (ShapeControl)element;
                control.Data = null;
            }
            Model.RenderSeries(false);
        }


        /// <summary>
        /// Sets up the shape with the associated template for the current data point.
        /// </summary>
        /// <param name="shape">The control to be tweaked for the current data point</param>
        /// <param name="item">The data item associated with the current data point</param>
        protected override void ApplyStyling(FrameworkElement shape, object item)
        {
            base.ApplyStyling(shape, item);
            ShapeControl sc
                = shape as ShapeControl;

            if (sc == null)
            {
                return;
            }

            if (sc.Background == null)
            {
                sc.Background = Model.ActualBrush;
            }
            if (sc.BorderBrush == null)
            {
                sc.BorderBrush = Model.ActualOutline;
            }
        }

        /// <summary>
        /// Clears the values that have been set by the view into the shape.
        /// </summary>
        /// <param name="element">The ShapeElement being cleared.</param>
        protected override void ClearValues(FrameworkElement element)
        {
            base.ClearValues(element);
            ShapeControl sc
                = element as ShapeControl;

            if (sc == null)
            {
                return;
            }
            sc.ClearValue(ShapeControl.BorderBrushProperty);
            sc.ClearValue(ShapeControl.BorderThicknessProperty);
            sc.ClearValue(ShapeControl.BackgroundProperty);
        }

        /// <summary>
        /// Sets up an element with the appropriate PathGeometry shape.
        /// </summary>
        /// <param name="element">The FrameworkElementto be tweaked for the current shape</param>
        /// <param name="data">the shape to be tweaked</param>
        protected override void ApplyData(FrameworkElement element,
                                          PathGeometry data)
        {
            ShapeControl sc
                = element as ShapeControl;

            if (sc == null)
            {
                return;
            }
            sc.Data = data;
        }

        /// <summary>
        /// Create a pool of FrameworkElements
        /// </summary>
        /// <returns>the new pool</returns>
        protected override Pool<FrameworkElement> CreateElementsPool( )
        {
            return new Pool<FrameworkElement>
            {
                Create = ShapeControlCreate,
                Activate = ShapeControlActivate,
                Disactivate = ShapeControlDeactivate,
                Destroy = ShapeControlDestroy
            };            
        }

        /// <summary>
        /// Each control gets its own DataContext pointing at the series, so template bindings can
        /// reach the series and the current item. The control goes on the root canvas, not the
        /// shape canvas.
        /// </summary>
        internal FrameworkElement ShapeControlCreate( )
        {
            ShapeSeriesBase model
                = this.ShapeModel;
            ShapeControl element = new ShapeControl
            {
                DataContext
                    = new DataContext
                    { Series = model }
            };

            this.RootCanvas.Children.Add(element);
            return element;
        }
        internal void ShapeControlActivate(FrameworkElement path)
        {
            path.Visibility = Visibility.Visible;
        }
        internal void ShapeControlDeactivate( FrameworkElement path )
        {
            path.Visibility
                    = Visibility.Collapsed;
        }

        /// <summary>
        /// Clears the item reference before removing the control so the destroyed control no longer
        /// holds on to data.
        /// </summary>
        internal void ShapeControlDestroy(FrameworkElement path)
        {
            ((DataContext)path.DataContext).Item = null;
            this.RootCanvas.Children.Remove(path);
        }

        /// <summary>
        /// A throwaway control styled like the shapes is used to read the border thickness. The
        /// clip rectangle is widened by it so borders at the viewport edge are not cut off.
        /// </summary>
        internal override void UpdateClipRect()
        {
            Rect viewport
                = this.Viewport;
            ShapeControl control
                 = new ShapeControl { Style = this.ShapeStyle };

            ShapeModel.ClipRect
                = RectUtil.Inflate(viewport, control.BorderThickness);            
        }
    }
} // Infragistics.Controls.Charts
