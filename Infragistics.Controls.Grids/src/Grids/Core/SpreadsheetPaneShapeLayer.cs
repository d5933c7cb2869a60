/*
 * Hosts a pane's shapes as WPF visuals in an element layer. A ShapeLayerObserver on the pane
 * invalidates the layer's measure, arrange and visual whenever it calls back. The first measure
 * lazily builds a PaneShapeVisualManager and adds its panel to the view with the column region's
 * zoom transform and a clip. Later measures verify the manager and remeasure the panel when the
 * visible shapes or chart data change. Arrange sizes the panel in unzoomed units.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.TextFormatting;
using Infragistics.Controls.Primitives;

namespace Infragistics.Controls.Grids.Core
{
    internal class SpreadsheetPaneShapeLayer : ElementLayer<SpreadsheetPane>
    {
        private ShapeLayerObserver _shapeLayerObserver;
        private PaneShapeVisualManager _visualManager;
        private RectangleGeometry _clipGeometry;

        public SpreadsheetPaneShapeLayer(SpreadsheetPane pane, IElementLayerView view)
            : base(pane, view, PredefinedSpreadsheetLayers.Shapes)
        {
            // The callback invalidates measure and arrange before the visual, so the next render
            // runs MeasureOverride and ArrangeOverride again.
            _shapeLayerObserver = new ShapeLayerObserver(pane, () =>
                {
                    this.InvalidateMeasure();
                    this.InvalidateArrange();
                    var v = this.ToView();
                    if (v != null)
                        v.InvalidateVisual();
                });
        }

        protected internal override Rect ArrangeOverride(Size finalSize)
        {
            //  element position is the same
            Rect replacement = new Rect(0, 0, finalSize.Width, finalSize.Height);

            //  but we actually arrange is larger because we apply a transform to the panel
            double zoomLevel = ViewModel.ColumnScrollRegion.ZoomLevel;
            // The panel carries the zoom as a render transform, so it is arranged at the unzoomed
            // size. With zoom 2 and an 800x600 layer it is arranged at 400x300, and the transform
            // scales it back to 800x600.
            Rect elementBounds = new Rect(0, 0, finalSize.Width / zoomLevel, finalSize.Height / zoomLevel);
            // Relies on MeasureOverride having run first, since that is where the visual manager
            // and the clip geometry are created.
            this._visualManager.Panel.Arrange(elementBounds);

            //  and apply a clip to control
            this._clipGeometry.Rect = elementBounds;

            return replacement;
        }

        protected internal override Size MeasureOverride(Size availableSize)
        {
            // The panel and clip are created once, on the first measure, and reused by every later
            // measure and arrange.
            if (this._visualManager == null)
            {
                this._visualManager = new PaneShapeVisualManager(this.ViewModel, false);
                this._visualManager.Panel.GetFormatter = () =>
                {
                    // Uses the control's text formatter when the owner has a WPF render cache,
                    // otherwise the ideal text formatter.
                    var rc = ViewModel.Owner != null ? (WpfSpreadsheetRenderCache)ViewModel.Owner.RenderCache : null;
                    if (rc == null)
                        return IGFormattedText.IdealTextFormatter;
                    return rc.Control.TextFormatter;
                };
                this._visualManager.Panel.RenderTransform = this.ViewModel.ColumnScrollRegion.ZoomTransform;
                // The shape panel ignores hit-testing, so pointer input passes through this layer.
                this._visualManager.Panel.IsHitTestVisible = false;

                this.ToView().Children.Add(this._visualManager.Panel);

                //  clip the panel to its arranged bounds
                this._visualManager.Panel.Clip = this._clipGeometry = new RectangleGeometry();
            }

            // Verify runs before the change flags are read.
            _visualManager.Verify();

            if (this._visualManager.HasVisibleShapesChanged)
            {
                this._visualManager.HasVisibleShapesChanged = false;
                this._visualManager.Panel.InvalidateMeasure();
            }

            foreach (var shape in this._visualManager.VisibleShapes)
            {
                if (shape.HasChartDataChanged || shape.HasChartStructureChanged)
                {
                    // A changed chart shape invalidates the panel's measure and, if its view is a
                    // UIElement, the view's own measure.
                    this._visualManager.Panel.InvalidateMeasure();
                    if (shape.View is UIElement)
                        ((UIElement)shape.View).InvalidateMeasure();
                }
            }
            _visualManager.Panel.InvalidateArrange();
            _visualManager.Panel.Measure(availableSize);

            // The layer reports a zero desired size, and the panel is measured on its own above.
            return default(Size);
        }

        public override void Dispose()
        {
            base.Dispose();

            // The panel exists only if a measure ran, so removal is skipped when none did.
            if (this._visualManager != null)
                this.ToView().Children.Remove(this._visualManager.Panel);

            _shapeLayerObserver.Dispose();
        }
    }
}
