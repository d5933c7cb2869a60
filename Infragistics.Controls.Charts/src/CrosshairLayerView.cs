using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics;
using System.Windows.Shapes;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents the view of a crosshair annotation layer.
    /// </summary>
    public class CrosshairLayerView : AnnotationLayerView
    {
        /// <summary>
        /// Initializes an instance of the <see cref="CrosshairLayerView"/> class.
        /// </summary>
        /// <param name="model">The model.</param>
        public CrosshairLayerView(CrosshairLayer model)
            : base(model)
        {
            this.CrosshairModel = model;
        }

        /// <summary>
        /// Gets or sets the model for this instance.
        /// </summary>
        protected CrosshairLayer CrosshairModel { get; set; }

        /// <summary>
        /// Gets the line pool.
        /// </summary>
        /// <value>The line pool.</value>
        protected internal Pool<System.Windows.Shapes.Path> LinePool { get; set; }

        private Canvas _lineCanvas = new Canvas() { UseLayoutRounding = false };

        /// <summary>
        /// Called when the layer is initialized.
        /// </summary>
        public override void OnInit()
        {
            base.OnInit();

            this.LinePool = new Pool<Path>()
            {
                Create = LineCreate,
                Activate = LineActivate,
                Disactivate = LineDisactivate,
                Destroy = LineDestroy,
            };
        }

        /// <summary>
        /// Called when the layer's template is provided.
        /// </summary>
        protected internal override void OnTemplateProvided()
        {
            base.OnTemplateProvided();

            // Detached first because the same canvas instance is reused; a WPF element cannot be
            // added to a second parent while it still has one.
            if (_lineCanvas != null)
            {
                _lineCanvas.Detach();
            }
            RootCanvas.Children.Add(_lineCanvas);
        }

        private Path LineCreate()
        {
            System.Windows.Shapes.Path line = new System.Windows.Shapes.Path();
            line.IsHitTestVisible = false;

            // Each line gets its own translate transform so it can be moved without rebuilding its
            // geometry.
            line.RenderTransform = new TranslateTransform();

            _lineCanvas.Children.Add(line);

            return line;
        }

        private void LineActivate(Path line)
        {
            line.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Deactivated lines are collapsed but stay on the canvas; only Destroy removes them.
        /// </summary>
        private void LineDisactivate(Path line)
        {
            line.Visibility = Visibility.Collapsed;
        }

        private void LineDestroy(Path line)
        {
            _lineCanvas.Children.Remove(line);
        }

        public Brush GetLightenedBrush(Brush brush)
        {
            // 0.1 is the fraction passed to BrushUtil.GetLightened for the lightened variant.
            return BrushUtil.GetLightened(brush, 0.1);
        }

        protected internal override void ExportViewShapes(object svd)
        {
            base.ExportViewShapes(svd);
            // Only visible lines are exported, so pooled lines that are currently collapsed are
            // left out.
            for (int i = 0; i < _lineCanvas.Children.Count; i++)
            {
                if (_lineCanvas.Children[i].Visibility == Visibility.Visible)
                {
                    Model.SeriesVisualDataManager.ExportPathData(svd,_lineCanvas.Children[i] as System.Windows.Shapes.Path, "crosshairLine", new string[] { "Main", "Crosshair" });
                }
            }
        }
    }
}
