#region Using Statements

using System;

using Windows = System.Windows;
using WindowsInput = System.Windows.Input;
using WindowsMedia = System.Windows.Media;
using WindowsControls = System.Windows.Controls;
using WindowsShapes = System.Windows.Shapes;
using WindowsImaging = System.Windows.Media.Imaging;
using System.Windows.Media;
using System.Windows;
using System.Collections.Generic;

using Infragistics;
using Infragistics.Shared;
using Infragistics.Controls;
using Infragistics.Controls.Layouts;
using Infragistics.Controls.Charts;
using System.Windows.Controls;
using Infragistics.Controls.Charts.Util;
using System.Windows.Shapes;

#endregion

namespace Infragistics.Controls.Maps
{
	/// <summary>
	/// OrgChartNodesPanel 
	/// </summary>
    /// <remarks>
    /// <para class="body">
    /// The OrgChartNodesPanel class is meant to be used internally within the XamOrgChart to render the OrgChart representation.
    /// </para>
    /// </remarks>
    [System.ComponentModel.DesignTimeVisible(false)]
    public class OrgChartNodesPanel : Canvas
    {
		#region Members

        /// <summary>
        /// The minimum distance along each axis between the centers of 2 nodes in order to connect them with lines.
        /// </summary>
        private const double MinLineDistance = 3d;

        /// <summary>
        /// Backing field for the XamOrgChart assigned to the OrgChartNodesPanel.
        /// </summary>
        private XamOrgChart _orgChart;

        /// <summary>
        /// The minimum size element that will render.
        /// </summary>
        private int MinArea
        {
            get;
            set;
        }
        /// <summary>
        /// The invisible wpf element used to measure node default size. We do not want to use the OrgChartNodeControl
        /// for this as this will place stress on the number of elements constantly.
        /// </summary>
        private OrgChartNodeControl SecretItem
        {
            get;
            set;
        }

        /// <summary>
        /// The invisible container for holding settings layouts that define the nodes
        /// </summary>
        private Panel SettingsPanel
        {
            get;
            set;
        }
        
        /// <summary>
        /// The element used to render lines and arrows in a single vector shape.
        /// </summary>
        private Path Arrows
        {
            get;
            set;
        }

        /// <summary>
        /// The element used to render all visible element. Each element is rendered into a bitmap and that bitmap is rendered 
        /// to this image.
        /// </summary>
        private Image Image
        {
            get;
            set;
        }

        /// <summary>
        /// The element used to show the bitmap rendered for the overview preview.
        /// </summary>
        private Image PreviewImage
        {
            get;
            set;
        }

        /// <summary>
        /// The element used to render nested preview templates.
        /// </summary>
        private Rectangle PreviewRectangle
        {
            get;
            set;
        }

        /// <summary>
        /// The transform used to translate the nested rectangle element for render.
        /// </summary>
        private TranslateTransform PreviewRectangleTransform
        {
            get;
            set;
        }

        /// <summary>
        /// The transform used to scale the rendering of node elements while they stay at the same dimensions rendering to the bitmaps.
        /// </summary>
        private ScaleTransform ElementScaleTransform
        {
            get;
            set;
        }

        /// <summary>
        /// The object pool for storing the arrows
        /// </summary>
        private readonly StackPool<WindowsShapes.Path> ArrowPool;

		#endregion //Members

		#region Constructor
		/// <summary>
		/// Initializes a new <see cref="OrgChartNodesPanel"/>
		/// </summary>
		public OrgChartNodesPanel()

        {
            // The pool routes creation, activation, deactivation and destruction of line paths
            // through this panel, so a popped path is added to Children and a pushed one is
            // removed from them.
            ArrowPool = new StackPool<System.Windows.Shapes.Path>()
            {
                Create = CreateArrow,
                Activate = ActivateArrow,
                Deactivate = DeactivateArrow,
                Destroy = DestroyArrow
            };

            // The bitmap image holds the rendered grey boxes and is added before the other
            // children, so controls added later sit above it. It ignores hits so clicks reach the
            // node controls.
            this.Image = new WindowsControls.Image();
            this.Image.IsHitTestVisible = false;
            this.Children.Add(this.Image);

            // Node layouts are parented here so their settings take part in the visual tree. The
            // grid ignores hits so it never takes input meant for the nodes.
            this.SettingsPanel = new WindowsControls.Grid();
            this.SettingsPanel.IsHitTestVisible = false;
            this.Children.Add(this.SettingsPanel);

            // The preview image is not added to this panel; RenderThumbnail places it in the
            // overview pane's canvas.
            this.PreviewImage = new WindowsControls.Image();
            // One grey rectangle is reused for every small node: it is sized, arranged and
            // rendered into the current bitmap, then reused for the next node.
            this.PreviewRectangle = new System.Windows.Shapes.Rectangle()
            {
                Fill = new WindowsMedia.SolidColorBrush(WindowsMedia.Colors.Gray)
            };
            this.PreviewRectangleTransform = new WindowsMedia.TranslateTransform();
            // A single scale transform is shared by every node control's transform group, so
            // setting the zoom once in Render rescales all placed controls.
            this.ElementScaleTransform = new WindowsMedia.ScaleTransform();
        }

		#endregion //Constructor

		#region Properties

        #region Internal Properties

        /// <summary>
        /// Gets/Sets the XamOrgChart to be used
        /// </summary>
        internal XamOrgChart OrgChart
        {
            get
            {
                return this._orgChart;
            }
            set
            {
                // Each assignment pops another path and adds another measuring control to
                // Children, so the chart is expected to be assigned once.
                this._orgChart = value;

                // The path is popped only after the chart is stored, because CreateArrow binds the
                // stroke, thickness and effect to this chart.
                this.Arrows = this.ArrowPool.Pop();

                // The measuring control is fully transparent, not hit-testable and not a tab stop,
                // so it takes part in layout without being seen or focused.
                this.SecretItem = new OrgChartNodeControl();
                this.SecretItem.Opacity = 0;
                this.SecretItem.IsHitTestVisible = false;
                this.SecretItem.IsTabStop = false;
                this.Children.Add(this.SecretItem);
            }
        }
		#endregion //Internal Properties
        
		#endregion //Properties

		#region Methods

		#region Private Methods

        internal void AddSettingsToVisualTree()
        {
            // Without a chart there are no layouts to host, and the panel is left unchanged.
            if (this.OrgChart == null)
            {
                return;
            }
            // The panel is cleared first, so layouts removed from the chart do not stay in the
            // visual tree.
            this.RemoveSettingsToVisualTree();
            if (this.OrgChart.GlobalNodeLayouts != null)
            {
                foreach (OrgChartNodeLayout layout in this.OrgChart.GlobalNodeLayouts)
                {
                    // GetAllLayouts yields each layout together with its depth layouts. The
                    // Contains check skips a layout already added, whether it is shared or listed
                    // in both the global and the node collections.
                    foreach (OrgChartNodeLayout depthLayout in layout.GetAllLayouts())
                    {
                        if (!this.SettingsPanel.Children.Contains(depthLayout))
                        {
                            this.SettingsPanel.Children.Add(depthLayout);
                        }
                    }
                }
            }
            if (this.OrgChart.NodeLayouts != null)
            {
                foreach (OrgChartNodeLayout layout in this.OrgChart.NodeLayouts)
                {
                    foreach (OrgChartNodeLayout depthLayout in layout.GetAllLayouts())
                    {
                        if (!this.SettingsPanel.Children.Contains(depthLayout))
                        {
                            this.SettingsPanel.Children.Add(depthLayout);
                        }
                    }
                }
            }
        }

        internal void RemoveSettingsToVisualTree()
        {
            this.SettingsPanel.Children.Clear();
        }

        /// <summary>
        /// Gets the dimensions of the rendered node based on content and conditional templates..
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        internal Size GetElementSize(OrgChartNode node)
        {
            // The root node is never drawn, so it gets a zero size and skips measuring.
            if (this.OrgChart.RootNode == node)
            {
                node.ElementSize = new Size(0, 0);
                return node.ElementSize;
            }
            // Style, template and content from the last measured node are cleared so they do not
            // carry over into this measurement.
            this.SecretItem.ClearValue(FrameworkElement.StyleProperty);
            this.SecretItem.ClearValue(ContentControl.ContentTemplateProperty);
            this.SecretItem.Content = null;

            node.InitializeContent(this.SecretItem);
            // For null or empty content, the control is laid out once and moved to the front of
            // Children before it is measured again.
            if (this.SecretItem.Content == null || (this.SecretItem.Content as string) == string.Empty)
            {
                this.SecretItem.UpdateLayout();
                this.Children.Remove(this.SecretItem);
                this.Children.Insert(0, this.SecretItem);
            }
            this.SecretItem.UpdateLayout();
            // DesiredSize is stored on the node as well as returned, so later layout can read it
            // without measuring again.
            node.ElementSize = this.SecretItem.DesiredSize;
            return node.ElementSize;
        }

        /// <summary>
        /// Renders the presentation of an arrow into a GeometryCollection.
        /// </summary>
        /// <param name="geometryCollection">The geometry collection to draw into</param>
        /// <param name="startPoint">Starting point of the arrow.</param>
        /// <param name="startCap">The start cap enum.</param>
        /// <param name="endPoint">Ending point of the arrow.</param>
        /// <param name="endCap">The end cap enum.</param>
        /// <param name="context">RenderContext</param>
        /// <returns>The GeomertyCollection passed in.</returns>
        internal GeometryCollection RenderArrow(GeometryCollection geometryCollection, Point startPoint, LineCap startCap, Point endPoint, LineCap endCap, RenderContext context)
        {
            // Segments of length 1 or less add nothing. This also keeps the cap factor below from
            // dividing by a length of zero.
            if (MathUtil.Hypot(endPoint.X - startPoint.X, endPoint.Y - startPoint.Y) <= 1.0)
            {
                return geometryCollection;
            }

            bool isStartPointInViewport = context.ViewportRect.Contains(startPoint);
            bool isEndPointInViewport = context.ViewportRect.Contains(endPoint);

            // The clipper trims the segment to the viewport, which keeps the geometry within the
            // visible area. If the clipped result is not exactly two points, the segment lies
            // outside and is dropped.
            if (!isEndPointInViewport || !isStartPointInViewport)
            {
                var pointCollection = context.Clipper.Target;
                pointCollection.Clear();
                context.Clipper.Add(startPoint);
                context.Clipper.Add(endPoint);
                // The target is detached and attached again after the two points are added, so the
                // clipper writes its output into the list before the count is read.
                context.Clipper.Target = null;
                context.Clipper.Target = pointCollection;
                if (2 != pointCollection.Count)
                {
                    return geometryCollection;
                }
                startPoint = pointCollection[0];
                endPoint = pointCollection[1];
            }

            // Caps are kept only at ends that lie in the viewport, so a clipped end does not show
            // a cap at the viewport border.
            endCap = isEndPointInViewport ? endCap : LineCap.None;
            startCap = isStartPointInViewport ? startCap : LineCap.None;

            // The cap size scales with zoom. At LineCapSize 10 and scale 0.1 it is 1, which is at
            // or below 2, so caps are skipped and only the line is drawn.
            double lCapSize = (endCap != LineCap.None || startCap != LineCap.None) ? this.OrgChart.LineCapSize * context.Scale : 0;
            if (lCapSize > 2)
            {
                // The offset is half the cap size along the segment direction. For a cap size of
                // 10 on a horizontal segment of length 100, factor is 0.05 and the offset is (5,
                // 0), so the cap centre sits 5 from the end.
                double factor = 0.5 * lCapSize / MathUtil.Hypot((endPoint.X - startPoint.X), (endPoint.Y - startPoint.Y));
                double xOffset = factor * (endPoint.X - startPoint.X);
                double yOffset = factor * (endPoint.Y - startPoint.Y);
                double radius;

                switch (startCap)
                {
                    case LineCap.Arrow:
                        this.RenderArrow(geometryCollection, startPoint.X + xOffset, startPoint.Y + yOffset, xOffset, yOffset);
                        // The line start moves past the whole cap, twice the offset, so the line
                        // does not draw through the filled shape.
                        startPoint.X += 2 * xOffset;
                        startPoint.Y += 2 * yOffset;
                        break;
                    case LineCap.SolidArrow:
                        this.RenderSolidArrow(geometryCollection, startPoint.X + xOffset, startPoint.Y + yOffset, xOffset, yOffset);
                        startPoint.X += 2 * xOffset;
                        startPoint.Y += 2 * yOffset;
                        break;
                    case LineCap.Diamond:
                        this.RenderDiamond(geometryCollection, startPoint.X + xOffset, startPoint.Y + yOffset, xOffset, yOffset);
                        startPoint.X += 2 * xOffset;
                        startPoint.Y += 2 * yOffset;
                        break;
                    case LineCap.Circle:
                        radius = 0.5 * lCapSize;
                        this.RenderEllipse(geometryCollection, startPoint.X + xOffset, startPoint.Y + yOffset, radius);
                        startPoint.X += 2 * xOffset;
                        startPoint.Y += 2 * yOffset;
                        break;
                    // The tee is a bar across the end point's side, so the line keeps its full
                    // length and meets the bar.
                    case LineCap.Tee:
                        this.RenderTee(geometryCollection, startPoint.X + xOffset, startPoint.Y + yOffset, xOffset, yOffset);
                        break;
                    case LineCap.Square:
                        this.RenderSquare(geometryCollection, startPoint.X + xOffset, startPoint.Y + yOffset, xOffset, yOffset);
                        startPoint.X += 2 * xOffset;
                        startPoint.Y += 2 * yOffset;
                        break;
                    case LineCap.Cross:
                        this.RenderCross(geometryCollection, startPoint.X + xOffset, startPoint.Y + yOffset, xOffset, yOffset);
                        // The cross is centred one offset in, so the line is shortened only as far
                        // as that centre.
                        startPoint.X += xOffset;
                        startPoint.Y += yOffset;
                        break;
                    case LineCap.None:
                        break;
                }

                switch (endCap)
                {
                    case LineCap.None: break;
                    // For an arrow end cap, the end point is not pulled back, so the line runs to
                    // the arrow tip.
                    case LineCap.Arrow:
                        this.RenderArrow(geometryCollection, endPoint.X - xOffset, endPoint.Y - yOffset, xOffset, yOffset);
                        break;
                    case LineCap.SolidArrow:
                        this.RenderSolidArrow(geometryCollection, endPoint.X - xOffset, endPoint.Y - yOffset, xOffset, yOffset);
                        endPoint.X -= 2 * xOffset;
                        endPoint.Y -= 2 * yOffset;
                        break;
                    case LineCap.Circle:
                        radius = 0.5 * lCapSize;
                        this.RenderEllipse(geometryCollection, endPoint.X - xOffset, endPoint.Y - yOffset, radius);
                        endPoint.X -= 2 * xOffset;
                        endPoint.Y -= 2 * yOffset;
                        break;
                    case LineCap.Diamond:
                        this.RenderDiamond(geometryCollection, endPoint.X - xOffset, endPoint.Y - yOffset, xOffset, yOffset);
                        endPoint.X -= 2 * xOffset;
                        endPoint.Y -= 2 * yOffset;
                        break;
                    case LineCap.Tee:
                        this.RenderTee(geometryCollection, endPoint.X - xOffset, endPoint.Y - yOffset, xOffset, yOffset);
                        break;
                    case LineCap.Square:
                        this.RenderSquare(geometryCollection, endPoint.X - xOffset, endPoint.Y - yOffset, xOffset, yOffset);
                        endPoint.X -= 2 * xOffset;
                        endPoint.Y -= 2 * yOffset;
                        break;
                    case LineCap.Cross:
                        this.RenderCross(geometryCollection, endPoint.X - xOffset, endPoint.Y - yOffset, xOffset, yOffset);
                        endPoint.X -= xOffset;
                        endPoint.Y -= yOffset;
                        break;
                }
            }

            geometryCollection.Add(new LineGeometry() { StartPoint = startPoint, EndPoint = endPoint });
            return geometryCollection;
        }

        /// <summary>
        /// Renders line from a node to its parent.
        /// </summary>
        /// <param name="node"></param>
        /// <param name="context">The RenderContext</param>
        internal void ConnectToParent(OrgChartNode node, RenderContext context)
        {
            OrgChartNode pNode = node.ParentNode;
            // No lines are drawn to the root node, because the root is never rendered.
            if (pNode == null || pNode == this.OrgChart.RootNode)
            {
                return;
            }
            Rect parentRect = pNode.Bounds;
            Rect nodeRect = node.Bounds;

            Point point1 = RectUtil.GetCenter(parentRect);
            Point point2 = RectUtil.GetCenter(nodeRect);

            // Nodes whose centres are within 3 on both axes are taken to overlap, and no connector
            // is drawn.
            if (Math.Abs(point1.X - point2.X) < MinLineDistance && Math.Abs(point1.Y - point2.Y) < MinLineDistance)
            {
                return;
            }

            LineCap startLineCap = this.OrgChart.LineStartCap;
            LineCap endLineCap = this.OrgChart.LineEndCap;
            // The connector is an elbow of three segments. Only the first segment carries the
            // start cap and only the last carries the end cap, so the joints stay plain.
            var points = this.GetLinePoints(parentRect, nodeRect, context.Scale, pNode.ActualBuffer);

            this.RenderArrow(context.Arrows, points[0], startLineCap, points[1], LineCap.None, context);
            this.RenderArrow(context.Arrows, points[1], LineCap.None, points[2], LineCap.None, context);
            this.RenderArrow(context.Arrows, points[2], LineCap.None, points[3], endLineCap, context);
        }

        /// <summary>
        /// Renders a specified element
        /// </summary>
        /// <param name="node">The node to render</param>
        /// <param name="elementRect">The rect the element will occupy.</param>
        /// <param name="context">The RenderContext.</param>
        internal void RenderElement(OrgChartNode node, Rect elementRect, RenderContext context)
        {
            // The root node has no visual, so it neither creates a control nor draws a grey box.
            if (node == this.OrgChart.RootNode)
            {
                return;
            }
            double area = RectUtil.GetArea(elementRect);
            // The overview pass never creates controls. It draws a grey box for any node larger
            // than 2 square pixels.
            if (context.IsPreview)
            {
                if (area > 2)
                {
                    this.PreviewRectangle.Width = elementRect.Width;
                    this.PreviewRectangle.Height = elementRect.Height;
                    this.PreviewRectangle.Arrange(elementRect);
                    this.BitmapRender(this.PreviewRectangle, context);
                }
                return;
            }
            if (context.ViewportRect.IntersectsWith(elementRect))
            {
                // Nodes whose area is at or below MinArea are drawn as grey boxes. MinArea grows
                // with the node count, so large charts create fewer controls.
                if (area > this.MinArea)
                {
                    
                    if (node.Control == null)
                    {
                        OrgChartNodeControl element = new OrgChartNodeControl();
                        this.ActivateItem(element);
                        node.Control = element;

                        // The attached event is raised only when a control is first created, not
                        // on every render while the node stays visible.
                        OrgChartNodeEventArgs args = new OrgChartNodeEventArgs(node.Control);
                        this.OrgChart.RaiseNodeControlAttachedEvent(args);
                    }

                    node.Control.UpdateExpansionIndicatorVisibility();
                    node.Control.UpdateExpansionIndicatorStyle();

                    // The transform group holds the shared scale at index 0 and a per-node
                    // translate at index 1. The else branch depends on that order.
                    var TransformGroup = node.Control.RenderTransform as TransformGroup;
                    if (TransformGroup == null)
                    {
                        TransformGroup = new TransformGroup();
                        var translateTransform = new TranslateTransform() { X = elementRect.X, Y = elementRect.Y };
                        TransformGroup.Children.Add(this.ElementScaleTransform);
                        TransformGroup.Children.Add(translateTransform);
                        node.Control.RenderTransform = TransformGroup;
                        // After the control is placed, the method returns so the deactivation
                        // below is skipped.
                        return;
                    }
                    else
                    {
                        var translateTransform = TransformGroup.Children[1] as TranslateTransform;
                        translateTransform.X = elementRect.X;
                        translateTransform.Y = elementRect.Y;
                        return;
                    }
                }
                else if (area > 2)
                {
                    this.PreviewRectangle.Width = elementRect.Width;
                    this.PreviewRectangle.Height = elementRect.Height;
                     this.PreviewRectangle.Arrange(elementRect);
                    this.BitmapRender(this.PreviewRectangle, context);
                }
            }
            // The node is reached here when it is outside the viewport or below MinArea, so any
            // control it still has is released.
            if (node.Control != null)
            {
                this.DeactivateItem(node.Control);
            }
        }

        /// <summary>
        /// Removes children from the rendering that belong to this node or its descendants.
        /// </summary>
        /// <param name="node">The node to remove elements for</param>
        internal void Derender(OrgChartNode node)
        {
            if (node.Control != null)
            {
                this.DeactivateItem(node.Control);
            }
            // The recursion covers the whole subtree, so collapsed or hidden descendants also give
            // up their controls.
            foreach (OrgChartNode item in node.ChildItems)
            {
                this.Derender(item);
            }
        }

        /// <summary>
        /// Renders the nodes of all visible structures of a hierarchy.
        /// </summary>
        /// <param name="root">The root node of the hierarchy.</param>
        internal void Render(OrgChartNode root)
        {
            // If any of the three rects is empty, nothing can be placed. Every control is released
            // and the lines are cleared.
            if (this.OrgChart.ViewportRect.IsEmpty || this.OrgChart.WindowRect.IsEmpty || this.OrgChart.WorldRect.IsEmpty)
            {
                Derender(root);
                this.Arrows.Data = new WindowsMedia.GeometryGroup();
                return;
            }
            // MinArea is set again on each render, so changes in node count take effect at once.
            this.CalculateMinArea();

            this.OrgChart.UpdateActualDepth();
            var viewportRect = this.OrgChart.ViewportRect;
            int viewportWidth = (int)viewportRect.Width;
            int viewportHeight = (int)viewportRect.Height;
            RenderContext context = new RenderContext();

            context.Scale = this.OrgChart.ZoomLevel;
            context.ViewportRect = viewportRect;
            context.WindowRect = this.OrgChart.WindowRect;
            // The bitmap matches the viewport size in whole pixels. A new bitmap is made for each
            // render, so grey boxes from earlier frames do not remain.
            context.Bitmap = new WindowsImaging.RenderTargetBitmap(viewportWidth, viewportHeight, 96, 96, WindowsMedia.PixelFormats.Default);
            context.Clipper = new Clipper(viewportRect, false) { Target = new List<Point>() };
            context.Arrows = new WindowsMedia.GeometryCollection();

            this.ElementScaleTransform.ScaleX = context.Scale;
            this.ElementScaleTransform.ScaleY = context.Scale;
            this.Image.Source = context.Bitmap;
            this.Image.Width = (double)viewportWidth;
            this.Image.Height = (double)viewportHeight;

            // If the layout reports that it did not finish, the previous lines are kept and not
            // replaced with a partial set.
            if (!this.OrgChart.Layout.RenderWindowContent(root, context))
            {
                return;
            }
            this.Arrows.Data = new WindowsMedia.GeometryGroup() { Children = context.Arrows };
        }

        /// <summary>
        /// Renders the overview and detail
        /// </summary>
        /// <param name="root"></param>
        internal void RenderThumbnail(OrgChartNode root)
        {
            if (this.OrgChart == null)
            {
                return;
            }
            var OverviewPanel = this.OrgChart.OverviewPlusDetailPane;
            // The thumbnail is rendered only while the overview pane is visible.
            if (OverviewPanel == null || OverviewPanel.Visibility != Windows.Visibility.Visible)
            {
                return;
            }

            // A NaN canvas size means the canvas has no explicit size yet, so there is no pixel
            // size for the bitmap.
            if (Double.IsNaN(OverviewPanel.PreviewCanvas.Width) || Double.IsNaN(OverviewPanel.PreviewCanvas.Height) || OverviewPanel.Window.IsEmpty)
            {
                return;
            }

            var previewWorld = OverviewPanel.World;
            int width = (int)OverviewPanel.PreviewCanvas.Width;
            int height = (int)OverviewPanel.PreviewCanvas.Height;
            // The scale maps world units to thumbnail pixels. A world 2000 wide in a canvas 200
            // wide gives 0.1.
            double scale = width / this.OrgChart.WorldRect.Width;

            // A zero size is checked before the bitmap is created, because a bitmap cannot be
            // created with zero width or height.
            if (width == 0 || height == 0)
            {
                return;
            }

            RenderContext context = new RenderContext() { IsPreview = true};
            context.ViewportRect = new Rect(scale * OverviewPanel.Window.X, scale * OverviewPanel.Window.Y, this.OrgChart.WindowRect.Width, this.OrgChart.WindowRect.Width);
            context.WindowRect = OverviewPanel.Window;
            context.Scale = scale;
            context.Bitmap = new WindowsImaging.RenderTargetBitmap(width, height, 96, 96, WindowsMedia.PixelFormats.Default);
            context.Clipper = new Clipper(previewWorld, false) { Target = new List<Point>() };
            context.Arrows = new WindowsMedia.GeometryCollection();

            this.PreviewImage.Width = width;
            this.PreviewImage.Height = height;
            this.PreviewImage.Source = context.Bitmap;

            // The preview image is added to the overview canvas only once and then reused on later
            // renders.
            if (!OverviewPanel.PreviewCanvas.Children.Contains(this.PreviewImage))
            {
                OverviewPanel.PreviewCanvas.Children.Add(this.PreviewImage);
            }

            this.OrgChart.Layout.RenderWindowContent(root, context);

            // A new path, not the pooled one, collects the thumbnail lines. Its stroke is set to
            // grey after creation, so it is drawn into the bitmap rather than placed in the visual
            // tree.
            Path arrows = this.CreateArrow();
            arrows.Stroke = new WindowsMedia.SolidColorBrush(WindowsMedia.Colors.Gray);
            arrows.StrokeStartLineCap = PenLineCap.Round;
            arrows.StrokeEndLineCap = PenLineCap.Round;
            arrows.Data = new WindowsMedia.GeometryGroup() { Children = context.Arrows };
            arrows.Arrange(new Rect(0, 0, width, height));
            this.BitmapRender(arrows, context);
        }

        /// <summary>
        /// Gets the actual data items of children OrgChartControl elements in this panel.
        /// </summary>
        /// <returns></returns>
        internal List<OrgChartNode> GetNodes()
        {
            List<OrgChartNode> nodes = new List<OrgChartNode>();
            foreach (UIElement element in this.Children)
            {
                OrgChartNodeControl orgChartNode = element as OrgChartNodeControl;
                // The measuring control is also a child, so it is excluded from the list of
                // rendered nodes.
                if (orgChartNode != null && orgChartNode != this.SecretItem)
                {
                    nodes.Add(orgChartNode.Node);
                }
            }
            return nodes;
        }

        /// <summary>
        /// Renders an item and adds it to the visual tree
        /// </summary>
        /// <param name="item"></param>
        private void ActivateItem(OrgChartNodeControl item)
        {
            // The control is flagged as rendering before it enters the visual tree.
            item.IsRendering = true;
            this.Children.Add(item);
        }

        /// <summary>
        /// Removes an item from the visual tree to be rendered later.
        /// </summary>
        /// <param name="item"></param>
        private void DeactivateItem(OrgChartNodeControl item)
        {
            // The detached event is raised while the control is still linked to its node, so
            // handlers can read both.
            this.OrgChart.RaiseNodeDetachedEvent(new OrgChartNodeEventArgs(item));
            if (item.Node != null)
            {
                // Both sides of the link are cleared, so a node and a released control no longer
                // refer to each other.
                item.Node.Control = null;
                item.Node = null;
            }
            
            item.Content = null;
            this.Children.Remove(item);
        }

        /// <summary>
        /// Creates an arrow to be used in the rendering of lines and arrows.
        /// </summary>
        private WindowsShapes.Path CreateArrow()
        {
            WindowsShapes.Path arrow = new WindowsShapes.Path();
            // Stroke, thickness and effect are bound to the chart, so changes to its line settings
            // reach drawn lines without another render.
            arrow.SetBinding(WindowsShapes.Path.StrokeProperty, new System.Windows.Data.Binding("Line")
            {
                Source = this.OrgChart
            });
            arrow.SetBinding(WindowsShapes.Path.StrokeThicknessProperty, new System.Windows.Data.Binding("LineThickness")
            {
                Source = this.OrgChart
            });
            arrow.SetBinding(WindowsShapes.Path.EffectProperty, new System.Windows.Data.Binding("LineEffect")
            {
                Source = this.OrgChart
            });
            arrow.StrokeStartLineCap = PenLineCap.Round;
            arrow.StrokeEndLineCap = PenLineCap.Round;
            return arrow;
        }

        /// <summary>
        /// Adds an arrow to the visual tree
        /// </summary>
        /// <param name="arrow"></param>
        private void ActivateArrow(WindowsShapes.Path arrow)
        {
            this.Children.Add(arrow);
        }

        /// <summary>
        /// Removes an arrow from the visual tree
        /// </summary>
        /// <param name="arrow"></param>
        private void DeactivateArrow(WindowsShapes.Path arrow)
        {
            this.Children.Remove(arrow);
        }

        /// <summary>
        /// Destroys an arrow.
        /// </summary>
        /// <param name="arrow"></param>
        private void DestroyArrow(WindowsShapes.Path arrow)
        {
            arrow.SetBinding(WindowsShapes.Path.StrokeThicknessProperty, (System.Windows.Data.BindingBase)null);
            arrow.SetBinding(WindowsShapes.Path.StrokeProperty, (System.Windows.Data.BindingBase)null);
        }

        
        /// <summary>
        /// Renders an arrow shape into a GeometryCollection.
        /// </summary>
        /// <param name="geometryCollection">The geometry collection to draw into</param>
        /// <param name="cx">The x coordinate of the arrow position.</param>
        /// <param name="cy">The y coordinate of the arrow position.</param>
        /// <param name="dx">The width of the arrow.</param>
        /// <param name="dy">The height of the arrow.</param>
        private void RenderArrow(GeometryCollection geometryCollection, double cx, double cy, double dx, double dy)
        {
            // (lx, ly) is the direction vector turned 90 degrees, so the shape is aligned to the
            // line at any angle.
            double lx = -dy;
            double ly = dx;

            // The two wing tips lie one offset behind the centre, one on each side, and the tip
            // lies one offset ahead. With (dx, dy) = (5, 0) and centre (0, 0), the points are (-5,
            // -5), (5, 0) and (-5, 5).
            double x = cx - dx - lx;
            double y = cy - dy - ly;
            double x2 = cx + dx;
            double y2 = cy + dy;
            double x3 = cx - dx + lx;
            double y3 = cy - dy + ly;

            geometryCollection.Add(new LineGeometry() { StartPoint = new Point(x, y), EndPoint = new Point(x2, y2) });
            geometryCollection.Add(new LineGeometry() { StartPoint = new Point(x2, y2), EndPoint = new Point(x3, y3) });
        }

        /// <summary>
        /// Renders a solid arrow shape into a GeometryCollection.
        /// </summary>
        /// <param name="geometryCollection">The geometry collection to draw into</param>
        /// <param name="cx">The x coordinate of the arrow position.</param>
        /// <param name="cy">The y coordinate of the arrow position.</param>
        /// <param name="dx">The width of the arrow.</param>
        /// <param name="dy">The height of the arrow.</param>
        private void RenderSolidArrow(GeometryCollection geometryCollection,double cx, double cy, double dx, double dy)
        {
            double lx = -dy;
            double ly = dx;

            double x = cx - dx - lx;
            double y = cy - dy - ly;
            double x2 = cx + dx;
            double y2 = cy + dy;
            double x3 = cx - dx + lx;
            double y3 = cy - dy + ly;

            geometryCollection.Add(new LineGeometry() { StartPoint = new Point(x, y), EndPoint = new Point(x2, y2) });
            geometryCollection.Add(new LineGeometry() { StartPoint = new Point(x2, y2), EndPoint = new Point(x3, y3) });
            // A third segment closes the triangle; it is the only difference from the open arrow.
            geometryCollection.Add(new LineGeometry() { StartPoint = new Point(x3, y3), EndPoint = new Point(x,y) });

        }

        /// <summary>
        /// Renders an circle into a GeometryCollection.
        /// </summary>
        /// <param name="geometryCollection">The geometry collection to draw into</param>
        /// <param name="cx">The x coordinate of the ellipse position.</param>
        /// <param name="cy">The y coordinate of the ellipse position.</param>
        /// <param name="radius">The radius of the ellipse.</param>
        private void RenderEllipse(GeometryCollection geometryCollection, double cx, double cy, double radius)
        {
            geometryCollection.Add(new EllipseGeometry() { RadiusX = radius, RadiusY = radius, Center = new Point(cx, cy) });
        }

        /// <summary>
        /// Renders a diamond shape into a GeometryCollection.
        /// </summary>
        /// <param name="geometryCollection">The geometry collection to draw into</param>
        /// <param name="cx">The x coordinate of the diamond position.</param>
        /// <param name="cy">The y coordinate of the diamond position.</param>
        /// <param name="dx">The width of the diamond.</param>
        /// <param name="dy">The height of the diamond.</param>
        private void RenderDiamond(GeometryCollection geometryCollection, double cx, double cy, double dx, double dy)
        {
            double lx = -dy;
            double ly = dx;
            // The four points lie one offset from the centre along the line and across it, giving
            // a diamond aligned with the line.
            Point startPoint = new Point(cx - dx , cy - dy );
            Point point2= new Point(cx - lx, cy - ly);
            Point finalPoint = new Point(cx + dx, cy + dy);
            Point point3 = new Point(cx + lx, cy + ly);

            geometryCollection.Add(new LineGeometry() { StartPoint = startPoint, EndPoint = point2 });
            geometryCollection.Add(new LineGeometry() { StartPoint = point2, EndPoint = finalPoint });
            geometryCollection.Add(new LineGeometry() { StartPoint = finalPoint, EndPoint = point3 });
            geometryCollection.Add(new LineGeometry() { StartPoint = point3, EndPoint = startPoint });
        }

        /// <summary>
        /// Renders a tee into a GeometryCollection.
        /// </summary>
        /// <param name="geometryCollection">The geometry collection to draw into</param>
        /// <param name="cx">The x coordinate of the tee position.</param>
        /// <param name="cy">The y coordinate of the tee position.</param>
        /// <param name="dx">The width of the tee.</param>
        /// <param name="dy">The height of the tee.</param>
        private void RenderTee(GeometryCollection geometryCollection, double cx, double cy, double dx, double dy)
        {
            double lx = -dy;
            double ly = dx;
            Point startPoint = new Point(cx - lx, cy - ly);
            Point finalPoint = new Point(cx + lx, cy + ly);

            geometryCollection.Add(new LineGeometry() { StartPoint = startPoint, EndPoint = finalPoint });
            
        }

        /// <summary>
        /// Renders a square into a GeometryCollection.
        /// </summary>
        /// <param name="geometryCollection">The geometry collection to draw into</param>
        /// <param name="cx">The x coordinate of the square position.</param>
        /// <param name="cy">The y coordinate of the square position.</param>
        /// <param name="dx">The width of the square.</param>
        /// <param name="dy">The height of the square.</param>
        private void RenderSquare(GeometryCollection geometryCollection, double cx, double cy, double dx, double dy)
        {
            double lx = -dy;
            double ly = dx;
            // The corners lie at the centre plus or minus the along vector and plus or minus the
            // across vector, giving a square aligned with the line.
            Point point0 = new Point(cx - dx - lx, cy - dy - ly);
            Point point1 = new Point(cx + dx - lx, cy + dy - ly);
            Point point2 = new Point(cx + dx + lx, cy + dy + ly);
            Point point3 = new Point(cx - dx + lx, cy - dy + ly);

            geometryCollection.Add(new LineGeometry() { StartPoint = point0, EndPoint = point1 });
            geometryCollection.Add(new LineGeometry() { StartPoint = point1, EndPoint = point2 });
            geometryCollection.Add(new LineGeometry() { StartPoint = point2, EndPoint = point3 });
            geometryCollection.Add(new LineGeometry() { StartPoint = point3, EndPoint = point0 });

        }

        /// <summary>
        /// Renders a cross into a GeometryCollection.
        /// </summary>
        /// <param name="geometryCollection">The geometry collection to draw into</param>
        /// <param name="cx">The x coordinate of the cross position.</param>
        /// <param name="cy">The y coordinate of the cross position.</param>
        /// <param name="dx">The width of the cross.</param>
        /// <param name="dy">The height of the cross.</param>
        private void RenderCross(GeometryCollection geometryCollection, double cx, double cy, double dx, double dy)
        {
            double lx = -dy;
            double ly = dx;
            Point point0 = new Point(cx - dx - lx, cy - dy - ly);
            Point point1 = new Point(cx + dx - lx, cy + dy - ly);
            Point point2 = new Point(cx + dx + lx, cy + dy + ly);
            Point point3 = new Point(cx - dx + lx, cy - dy + ly);

            // The two diagonals of the same square form an X.
            geometryCollection.Add(new LineGeometry() { StartPoint = point0, EndPoint = point2 });
            geometryCollection.Add(new LineGeometry() { StartPoint = point1, EndPoint = point3 });
        }

        /// <summary>
        /// Calculates the minimum render area for this opration based on the number of nodes in the chart.
        /// </summary>
        private void CalculateMinArea()
        {
            int nodeCount = this.OrgChart.TotalNodesCount;

            // Thresholds: over 2000 nodes gives 100, over 1000 gives 80, over 500 gives 40, over
            // 50 gives 20, and 50 or fewer gives 1 square pixel.
            if (nodeCount > 2000)
            {
                this.MinArea = 100;
            }
            else if (nodeCount > 1000)
            {
                this.MinArea = 80;
            }
            else if (nodeCount > 500)
            {
                this.MinArea = 40;
            }
            else if (nodeCount > 50)
            {
                this.MinArea = 20;
            }
            else
            {
                this.MinArea = 1;
            }
        }

        /// <summary>
        /// Gets a list of four points that need to be connected with lines, given bounds for a child and parent node.
        /// </summary>
        /// <param name="parentNodeBounds">Rect of the parent.</param>
        /// <param name="nodeBounds">Rect of the child.</param>
        /// <param name="scale">Scale of those rects.</param>
        /// <param name="actualBuffer">Size of the node layout buffer.</param>
        /// <returns>A list of four points for three lines to be drawn between.</returns>
        private List<Point> GetLinePoints(Rect parentNodeBounds, Rect nodeBounds, double scale, Size actualBuffer)
        {
            List<Point> points = new List<Point>();

            Point p1, p2, p3, p4;
            double bufferX, bufferY, nbufferY;

            // Each case starts at the middle of the parent side facing the child and ends at the
            // middle of the child side facing the parent. The elbow sits half the layout buffer,
            // scaled, beyond the parent.
            switch (this.OrgChart.NodeFlowDirection)
            {
                // Unknown directions fall back to the Left layout.
                default:
                case NodeFlowDirection.Left:
                    p1 = new Point(parentNodeBounds.Left, parentNodeBounds.Y + parentNodeBounds.Height / 2);
                    p4 = new Point(nodeBounds.Right, nodeBounds.Y + nodeBounds.Height / 2);

                    bufferX = actualBuffer.Width / 2;
                    nbufferY = p1.X - bufferX * scale;

                    p2 = new Point(nbufferY, p1.Y);
                    p3 = new Point(nbufferY, p4.Y);
                    break;
                case NodeFlowDirection.Right:
                    p1 = new Point(parentNodeBounds.Right, parentNodeBounds.Y + parentNodeBounds.Height / 2);
                    p4 = new Point(nodeBounds.X, nodeBounds.Y + nodeBounds.Height / 2);

                    bufferX = actualBuffer.Width / 2;
                    nbufferY = p1.X + bufferX * scale;

                    p2 = new Point(nbufferY, p1.Y);
                    p3 = new Point(nbufferY, p4.Y);
                    break;
                case NodeFlowDirection.Above:
                    p1 = new Point(parentNodeBounds.X + parentNodeBounds.Width / 2, parentNodeBounds.Top);
                    p4 = new Point(nodeBounds.X + nodeBounds.Width / 2, nodeBounds.Bottom);

                    bufferY = actualBuffer.Height / 2;
                    nbufferY = p1.Y - bufferY * scale;

                    p2 = new Point(p1.X, nbufferY);
                    p3 = new Point(p4.X, p2.Y);
                    break;
                case NodeFlowDirection.Below:
                    p1 = new Point(parentNodeBounds.X + parentNodeBounds.Width / 2, parentNodeBounds.Bottom);
                    p4 = new Point(nodeBounds.X + nodeBounds.Width / 2, nodeBounds.Y);

                    bufferY = actualBuffer.Height / 2;
                    nbufferY = p1.Y + bufferY * scale;

                    p2 = new Point(p1.X, nbufferY);
                    p3 = new Point(p4.X, p2.Y);
                    break;

            }
            points.Add(p1);
            points.Add(p2);
            points.Add(p3);
            points.Add(p4);

            return points;
        }

        /// <summary>
        /// Renders an element to a bitmap.
        /// </summary>
        /// <param name="element">The element to render.</param>
        /// <param name="context">The RenderContext</param>
        private void BitmapRender(FrameworkElement element, RenderContext context)
        {
            // Render draws on top of what the bitmap already holds, so each call adds one more
            // element to the frame.
            context.Bitmap.Render(element);
        }

		#endregion //Private Methods

		#endregion //Methods
    }

    /// <summary>
    /// A class that provides information during render.
    /// </summary>
    internal class RenderContext
    {
        /// <summary>
        /// The <see cref="Rect"/> of the viewport in screen coordinates
        /// </summary>
        public Rect ViewportRect 
        { 
            get; 
            set; 
        }

        /// <summary>
        /// The <see cref="Rect"/> of the window in world coordinates
        /// </summary>
        public Rect WindowRect 
        { 
            get; 
            set; 
        }

        /// <summary>
        /// The scale for the rendering.
        /// </summary>
        public double Scale 
        { 
            get; 
            set; 
        }

        /// <summary>
        /// Whether this rendering is for preview.
        /// </summary>
        public bool IsPreview 
        { 
            get; 
            set; 
        }

        /// <summary>
        /// The bitmap to render into.
        /// </summary>
        public RenderTargetBitmap Bitmap 
        { 
            get; 
            set; 
        }

        /// <summary>
        /// The clipper for clipping lines view the viewport.
        /// </summary>
        public Clipper Clipper 
        { 
            get; 
            set; 
        }

        /// <summary>
        /// The GeometryCollection.
        /// </summary>
        public GeometryCollection Arrows 
        { 
            get; 
            set; 
        }
    }
}
