/*
 * Supplies the visuals for the item tooltip layer: a pool of PointerTooltip containers hosted on a
 * canvas that is added to the root canvas when the template arrives. Each container wraps a
 * ContentControl that uses the viewer's crosshair tooltip item template, whose content is an
 * ItemTooltipItemContext holding a sub ContentControl for the series' tooltip. The layer calls
 * ConfigureTooltip, then GetTooltipSize, during prepare, and MoveTooltip or HideContainer during
 * render. Visible containers can also be exported as pointer tooltip data.
 */
using System.Collections.Generic;
using System.Linq;


using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Effects;
using System.ComponentModel;
using Infragistics;
using Infragistics.Shapes;

namespace Infragistics.Controls.Charts
{
    public class ItemToolTipLayerView : AnnotationLayerView
    {
        public ItemToolTipLayerView(ItemToolTipLayer model)
            : base(model)
        {
            this.ItemTooltipModel = model;
        }

        protected ItemToolTipLayer ItemTooltipModel { get; set; }

        private Canvas _lineCanvas = new Canvas() { UseLayoutRounding = false };

        /// <summary>
        /// Created in OnInit, so it is null until the layer has initialized. The layer sets its
        /// Count and addresses its containers by index.
        /// </summary>
        protected internal Pool<object> ContainerPool { get; set; }
        public override void OnInit()
        {
            base.OnInit();
            ContainerPool = new Pool<object>()
            {
                Create = ContainerCreate,
                Activate = ContainerActivate,
                Disactivate = ContainerDisactivate,
                Destroy = ContainerDestroy,
            };
        }

        protected internal override void OnTemplateProvided()
        {
            base.OnTemplateProvided();

            if (_lineCanvas != null)
            {
                _lineCanvas.Detach();
            }
            RootCanvas.Children.Add(_lineCanvas);
        }

        /// <summary>
        /// Containers ignore hit testing and are added to the canvas when created, so a container
        /// only has to be shown or hidden after that.
        /// </summary>
        private object ContainerCreate()
        {
            PointerTooltip ttip = new PointerTooltip();
            ttip.IsHitTestVisible = false;
            
            ContentControl cc = new ContentControl();
            cc.IsHitTestVisible = false;
            if (Model.SeriesViewer != null)
            {
                cc.ContentTemplate = Model.SeriesViewer.CrosshairTooltipItemTemplate;
            }

            cc.Content = new ItemTooltipItemContext()
            {
                SubContent = new ContentControl(),
                ItemContext = null
            };

            ttip.Content = cc;
           

            _lineCanvas.Children.Add(ttip);
           
            return ttip;
        }

        private void ContainerActivate(object container)
        {
            PointerTooltip ttip = (PointerTooltip)container;

            // A collapsed container is being reused; its content tree is rebuilt so that it picks
            // up the current item template.
            if (ttip.Visibility == Visibility.Collapsed)
            {
                ttip.Content = null;
                ContentControl cc = new ContentControl();
                cc.IsHitTestVisible = false;
                if (Model.SeriesViewer != null)
                {
                    cc.ContentTemplate = Model.SeriesViewer.CrosshairTooltipItemTemplate;
                }

                cc.Content = new ItemTooltipItemContext()
                {
                    SubContent = new ContentControl(),
                    ItemContext = null
                };

                ttip.Content = cc;
            
            }

            ttip.Visibility = Visibility.Visible;
        }

        private void ContainerDisactivate(object container)
        {
            ((PointerTooltip)container).Visibility = Visibility.Collapsed;
        }

        private void ContainerDestroy(object container)
        {
            _lineCanvas.Children.Remove((PointerTooltip)container);
        }

        /// <summary>
        /// Styles are reapplied and content is rebound on every prepare; the method always returns
        /// true.
        /// </summary>
        public bool ConfigureTooltip(Series series, object container, object obj, DataContext context)
        {
            PointerTooltip ttip = ((PointerTooltip)container);

            ContentControl containerCC = ttip.Content as ContentControl;

            ttip.Style = ItemTooltipModel.PointerToolTipStyle;

            ttip.ToolTipStyle = ItemTooltipModel.ToolTipStyle;

            // The sub ContentControl placed by ContainerCreate or ContainerActivate is reused
            // across calls, so a series' tooltip element stays in the same host while its content
            // is unchanged.
            ContentControl subContentContainer = ((ItemTooltipItemContext)containerCC.Content).SubContent as ContentControl;
            
            subContentContainer.DataContext = context;
            // A new wrapper object is assigned on every call, so the template receives a new
            // Content instance each time the context changes.
            ItemTooltipItemContext newWrappedContext = new ItemTooltipItemContext() { ItemContext = context, SubContent = subContentContainer };

            // A UIElement can have only one logical parent, so the series removes it from its
            // previous host before it is placed here, and the new host is then recorded.
            if (obj is UIElement)
            {
                if (subContentContainer.Content != (UIElement)obj)
                {
                    series.RemoveToolTipFromCurrentParent();
                    subContentContainer.Content = obj;
                    series.CurrentToolTipParent = subContentContainer;
                }
            }

            if (obj is string)
            {
                if (subContentContainer.Content != obj)
                {
                    subContentContainer.Content = obj;
                }
            }

            containerCC.Content = newWrappedContext;

            return true;
        }

        /// <summary>
        /// The container is measured against an infinite size with the pointer collapsed, so the
        /// result covers only the box. The pointer is made visible again before returning.
        /// </summary>
        public Size GetTooltipSize(object container, object obj, DataContext context)
        {
            PointerTooltip ttip = ((PointerTooltip)container);
            ContentControl containerCC = ttip.Content as ContentControl;
            Size sizeConstraint = new Size(double.PositiveInfinity, double.PositiveInfinity);
            ttip.PointerVisibility = Visibility.Collapsed;
            containerCC.UpdateLayout();
            ttip.InvalidateMeasure();
            ttip.Measure(sizeConstraint);
            Size tooltipActualSize = ttip.DesiredSize;
            ttip.PointerVisibility = Visibility.Visible;
            
            return tooltipActualSize;
        }

        /// <summary>
        /// The pointer offset is relative to the container's top-left corner, which is set on the
        /// hosting canvas.
        /// </summary>
        public void MoveTooltip(object container, double x, double y, double pointerPosX, double pointerPosY)
        {
            PointerTooltip ttip = ((PointerTooltip)container);

            ttip.PointerPosition = new Point(pointerPosX, pointerPosY);
            
            ttip.Visibility = Visibility.Visible;

            Canvas.SetLeft(ttip, x);
            Canvas.SetTop(ttip, y);
        }

        /// <summary>
        /// Ignores a null container.
        /// </summary>
        public void HideContainer(object container)
        {
            if (container != null)
            {
                ((PointerTooltip)container).Visibility = Visibility.Collapsed;
            }
        }

        protected internal override void ExportViewShapes(object svd)
        {
            base.ExportViewShapes(svd);
            foreach (FrameworkElement a in ContainerPool.Active)
            {
                if (a.Visibility == Visibility.Visible)
                {

                    PointerTooltip ttip = (PointerTooltip)a;
                    var tooltipSvd = ttip.ExportVisualData();
                    double left = Canvas.GetLeft(ttip);
                    double top = Canvas.GetTop(ttip);
                    List<string> content = new List<string>();
                    // Only the text of the first TextBlock in the tooltip's visual tree is
                    // exported; if there is none, the content list is empty.
                    var contentToExport = ttip.VisualDescendantsOfType<TextBlock>().FirstOrDefault();

                    if (contentToExport != null)
                    {
                        content.Add(contentToExport.Text);
                    }



                   Model.SeriesVisualDataManager.AddPointerTooltipData(svd, tooltipSvd, left, top, content);

                    
                }
            }

        }

        /// <summary>
        /// Hides the active containers without returning them to the pool.
        /// </summary>
        internal void HideTooltips()
        {
            foreach (var container in this.ContainerPool.Active)
            {
                HideContainer(container);
            }
        }
    }
    /// <summary>
    /// Serves as content for the item template: SubContent hosts the series tooltip and ItemContext
    /// carries the data context.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class ItemTooltipItemContext : INotifyPropertyChanged
    {
        private UIElement _subContent;
        private object _itemContext;

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public UIElement SubContent
        {
            get
            {
                return _subContent;
            }
            set
            {
                // The notification fires only when the reference changes.
                if (_subContent != value)
                {
                    _subContent = value;
                    OnPropertyChanged("SubContent");
                }
            }
        }

        public object ItemContext
        {
            get
            {
                return this._itemContext;
            }
            set
            {
                if (this._itemContext != value)
                {
                    this._itemContext = value;
                    this.OnPropertyChanged("ItemContext");
                }
            }
        }
    }
}
