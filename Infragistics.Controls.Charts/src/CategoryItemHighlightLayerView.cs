/*
 * View for a category item highlight layer that draws rectangles on one canvas and content-control
 * markers on a second canvas. OnInit builds one pool per visual kind. Each pool's create callback
 * adds the new item to its own canvas, and the other callbacks toggle visibility or remove the
 * item. OnTemplateProvided attaches both canvases to the root canvas, rectangles first, so markers
 * are added later and sit above the rectangles. The layer positions rectangles by their top-left
 * corner and centers markers on a point. ExportViewShapes then reports the visible items from both
 * canvases.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Infragistics.Controls.Charts
{
    // Proxy for all Category Item Highlight Types
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class CategoryItemHighlightLayerView : AnnotationLayerView
    {
        /// <summary>
        /// Rectangle canvas without layout rounding, so fractional positions from PositionRectangle
        /// are kept. The marker canvas keeps the default setting.
        /// </summary>
        private Canvas _rectCanvas = new Canvas() { UseLayoutRounding = false };
        private Canvas _markerCanvas = new Canvas();

        public CategoryItemHighlightLayerView(CategoryItemHighlightLayer model)
            : base(model)
        {
            ItemModel = model;
        }

        protected CategoryItemHighlightLayer ItemModel { get; set; }

        protected internal Pool<Rectangle> RectPool { get; set; }
        protected internal Pool<ContentControl> MarkerPool { get; set; }

        public override void OnInit()
        {
            base.OnInit();
            
            // Two independent pools: releasing rectangles never touches markers, and the reverse
            // also holds.
            RectPool = new Pool<Rectangle>()
            {
                Create = RectCreate,
                Activate = RectActivate,
                Disactivate = RectDisactivate,
                Destroy = RectDestroy
            };

            MarkerPool = new Pool<ContentControl>()
            {
                Create = MarkerCreate,
                Activate = MarkerActivate,
                Disactivate = MarkerDisactivate,
                Destroy = MarkerDestroy
            };

        }

        protected internal override void OnTemplateProvided()
        {
            base.OnTemplateProvided();

            // Each canvas is detached before it is re-added, so a newly provided template receives
            // the same two canvases.
            if (_rectCanvas != null)
            {
                _rectCanvas.Detach();
            }

            if (_markerCanvas != null)
            {
                _markerCanvas.Detach();
            }

            // Order matters: the marker canvas is added after the rectangle canvas, so at equal
            // z-index markers draw on top of the highlight rectangles.
            RootCanvas.Children.Add(_rectCanvas);
            RootCanvas.Children.Add(_markerCanvas);
        }

        private Rectangle RectCreate()
        {
            Rectangle newRect = new Rectangle() { IsHitTestVisible = false };
            _rectCanvas.Children.Add(newRect);
            return newRect;
        }
        private void RectActivate(Rectangle rect) { rect.Visibility = Visibility.Visible; }
        private void RectDisactivate(Rectangle rect) { rect.Visibility = Visibility.Collapsed; }
        private void RectDestroy(Rectangle rect)
        {
            _rectCanvas.Children.Remove(rect);
        }

        private ContentControl MarkerCreate()
        {
            // Markers are not hit-test visible, so they do not capture pointer input meant for the
            // chart.
            ContentControl newitem = new ContentControl() { IsHitTestVisible = false };
            _markerCanvas.Children.Add(newitem);
            return newitem;
        }
        private void MarkerActivate(ContentControl marker) { marker.Visibility = Visibility.Visible; }
        /// <summary>
        /// A released marker stays in _markerCanvas and is only collapsed. ExportViewShapes
        /// therefore checks Visibility.
        /// </summary>
        private void MarkerDisactivate(ContentControl marker) { marker.Visibility = Visibility.Collapsed; }
        private void MarkerDestroy(ContentControl marker)
        {
            _markerCanvas.Children.Remove(marker);
        }

        public Brush GetLightenedBrush(Brush brush)
        {
            // A null brush returns null. Otherwise the brush is lightened by 0.3, which is
            // stronger than the 0.1 used by the category highlight view.
            if (brush != null)
            {
                return BrushUtil.GetLightened(brush, .3);
            }
            return null;
        }

        public Brush GetLightenedTranslucentBrush(Brush brush)
        {
            if (brush != null)
            {
                // Same 0.3 lightening, then opacity 0.3 (the category highlight view uses 0.2).
                Brush brush2 = BrushUtil.GetLightened(brush, .3);
                brush2.Opacity = .3;
                return brush2;
            }
            return null;
        }

        internal void PositionRectangle(Rectangle rectVisual, double left, double top, double width, double height)
        {
            // Positioning also makes the rectangle visible, whatever state the pool left it in.
            rectVisual.Visibility = Visibility.Visible;
            Canvas.SetLeft(rectVisual, left);
            Canvas.SetTop(rectVisual, top);
            rectVisual.Width = width;
            rectVisual.Height = height;
        }

        internal void PositionMarker(ContentControl markerVisual, double x, double y)
        {
            // Measuring with infinite space gives the marker's natural size. Half of that size is
            // subtracted so the marker is centered on (x, y). Example: a desired size of 10×6 at
            // (100, 50) gives left 95 and top 47.
            markerVisual.Measure(new Size(Double.PositiveInfinity, Double.PositiveInfinity));
            double xOffset = -0.5 * markerVisual.DesiredSize.Width;
            double yOffset = -0.5 * markerVisual.DesiredSize.Height;
            Canvas.SetLeft(markerVisual, x + xOffset);
            Canvas.SetTop(markerVisual, y + yOffset);
        }

        protected internal override void ExportViewShapes(object svd)
        {
            base.ExportViewShapes(svd);

            // Visible rectangles are exported under the same "cihRect" name and tags as in the
            // category highlight view.
            for (int i = 0; i < _rectCanvas.Children.Count; i++)
            {
                if (_rectCanvas.Children[i].Visibility == Visibility.Visible)
                {
                    this.Model.SeriesVisualDataManager.ExportRectangleData(svd, (Rectangle)_rectCanvas.Children[i], "cihRect", new string[2] { "Main", "categoryItemHighlight" });
                }
            }

            // Visible markers are handed to the series visual data manager together with the model
            // series. Collapsed pooled markers are skipped.
            for (int i = 0; i < _markerCanvas.Children.Count; i++)
            {
                if (_markerCanvas.Children[i].Visibility == Visibility.Visible)
                {
                    this.Model.SeriesVisualDataManager.ExportMarkerVisualDataFromMarker(this.Model, svd, _markerCanvas.Children[i] as ContentControl);
                }
            }
        }
    }
}
