/*
 * View for a category highlight layer that draws plain rectangles on a canvas of its own. OnInit
 * builds a pool whose callbacks create rectangles inside that canvas, show or collapse them, and
 * remove them. OnTemplateProvided puts the canvas under the root canvas, so pooled rectangles
 * become visible once the layer places them with PositionRectangle. ExportViewShapes reports only
 * rectangles that are currently visible.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Infragistics.Controls.Charts
{
    // Proxy for all Category Highlight Layer Types
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class CategoryHighlightLayerView : AnnotationLayerView
    {
        /// <summary>
        /// With layout rounding off, the fractional left, top, width and height given to
        /// PositionRectangle are kept rather than snapped to whole pixels.
        /// </summary>
        private Canvas _rectCanvas = new Canvas() { UseLayoutRounding = false };

        public CategoryHighlightLayerView(CategoryHighlightLayer model)
            : base(model)
        {
            HighlightModel = model;
        }

        protected CategoryHighlightLayer HighlightModel { get; set; }

        protected internal Pool<Rectangle> RectPool { get; set; }

        public override void OnInit()
        {
            base.OnInit();

            // Rectangles the pool creates are added to _rectCanvas at once, so the canvas children
            // and the pool's items are the same set.
            RectPool = new Pool<Rectangle>()
            {
                Create = RectCreate,
                Activate = RectActivate,
                Disactivate = RectDisactivate,
                Destroy = RectDestroy
            };

        }

        protected internal override void OnTemplateProvided()
        {
            base.OnTemplateProvided();

            // The canvas is detached before it is added to RootCanvas, so the same canvas instance
            // can be reattached each time a template is provided.
            if (_rectCanvas != null)
            {
                _rectCanvas.Detach();
            }

            RootCanvas.Children.Add(_rectCanvas);
        }

        private Rectangle RectCreate()
        {
            // Without hit testing, the highlight does not take pointer input away from the chart
            // elements beneath it.
            Rectangle newRect = new Rectangle() { IsHitTestVisible = false };
            _rectCanvas.Children.Add(newRect);
            return newRect;
        }
        private void RectActivate(Rectangle rect) { rect.Visibility = Visibility.Visible; }
        /// <summary>
        /// A released rectangle is only collapsed and stays in the canvas, which is why export code
        /// has to filter by visibility.
        /// </summary>
        private void RectDisactivate(Rectangle rect) { rect.Visibility = Visibility.Collapsed; }
        private void RectDestroy(Rectangle rect)
        {
            _rectCanvas.Children.Remove(rect);
        }

        public Brush GetLightenedBrush(Brush brush)
        {
            // Lightens by a factor of 0.1 and leaves opacity unchanged, unlike the translucent
            // variant.
            return BrushUtil.GetLightened(brush, .1);
        }

        public Brush GetLightenedTranslucentBrush(Brush brush)
        {
            // A null brush gives a null result. Otherwise the brush is lightened by 0.3 and its
            // opacity set to 0.2.
            if (brush != null)
            {
                Brush brush2 = BrushUtil.GetLightened(brush, .3);
                brush2.Opacity = .2;
                return brush2;
            }
            return null;
        }

        public void PositionRectangle(Rectangle rectVisual, double left, double top, double width, double height)
        {
            // Sets Visible directly, so positioning a rectangle also shows it even if the pool had
            // collapsed it.
            rectVisual.Visibility = Visibility.Visible;
            Canvas.SetLeft(rectVisual, left);
            Canvas.SetTop(rectVisual, top);
            rectVisual.Width = width;
            rectVisual.Height = height;
        }

        protected internal override void ExportViewShapes(object svd)
        {
            base.ExportViewShapes(svd);

            // Walks the canvas children rather than the pool and skips collapsed rectangles, so
            // only highlights on screen are exported, under the "cihRect" name and the
            // "Main"/"categoryItemHighlight" tags.
            for (int i = 0; i < _rectCanvas.Children.Count; i++)
            {
                if (_rectCanvas.Children[i].Visibility == Visibility.Visible)
                {
                    this.Model.SeriesVisualDataManager.ExportRectangleData(svd, (Rectangle)_rectCanvas.Children[i], "cihRect", new string[2] { "Main", "categoryItemHighlight" });
                }
            }
        }
    }
}
