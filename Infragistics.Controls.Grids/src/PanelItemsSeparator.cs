/*
 * Positions a thin popup line between the children of a stack-style panel to mark a drop position,
 * and records the matching drop index. ArrangePopup finds the panel and reads its orientation. It
 * then walks the children in root-visual coordinates until the pointer falls in one child's first
 * or second half, and places the line at that child's leading or trailing edge. The Popup,
 * PopupContent, SeparatorMetrics and DropIndex members it writes come from the base class.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Linq;

namespace Infragistics.Controls.Grids
{
    public class PanelItemsSeparator : ItemSeparatorBase
    {
        /// <summary>
        /// Starts as Horizontal and keeps the last value read, so a panel that is neither a
        /// StackPanel nor a VirtualizingStackPanel is laid out with whatever orientation the
        /// previous call saw.
        /// </summary>
        private Orientation _panelOrientation;

        public PanelItemsSeparator(Color separatorColor)
            : base(separatorColor)
        {

        }

        public PanelItemsSeparator()
            : base(Colors.DarkGray)
        {

        }

        /// <summary>
        /// mousePosition is compared with child positions transformed to the root visual, so it
        /// must be given in root-visual coordinates. The method returns without touching the popup
        /// when no panel is found.
        /// </summary>
        protected override void ArrangePopup(FrameworkElement itemsContainer, Point mousePosition)
        {
            UIElement rootVisual = PlatformProxy.GetRootVisual(itemsContainer);

            Panel panel = GetPanel(itemsContainer);

            if (panel == null)
            {
                return;
            }

            VirtualizingStackPanel vsPanel = panel as VirtualizingStackPanel;

            if (vsPanel != null)
            {
                _panelOrientation = vsPanel.Orientation;
            }

            StackPanel sPanel = panel as StackPanel;

            if (sPanel != null)
            {
                _panelOrientation = sPanel.Orientation;
            }
            double zoom = 1;

            Point panelContainerLocation = new Point();
            Point topLocation = new Point();
            
            UIElement separatorNeighbor = null;

            int index = -1;
            int dropIndex = -1;

            Geometry geometry = LayoutInformation.GetLayoutClip(panel);

            // Take three 20-high rows at Y 0, 20 and 40. At Y 25 the first row is passed over,
            // then the second row's upper half gives drop index 1 with the line at 20. At Y 35 its
            // lower half gives drop index 2 with the line at 40. At Y 70 every row is passed, so
            // the index is 3 and the line sits at the last row's bottom, 60.
            if (_panelOrientation == Orientation.Vertical)
            {  
                foreach (UIElement child in panel.Children)
                {  
                    separatorNeighbor = child;
                    topLocation = child.TransformToVisual(rootVisual).Transform(panelContainerLocation);
                    index++;                  
                            
                        //if mouse is after last row
                        if (mousePosition.Y > topLocation.Y + child.DesiredSize.Height)
                        {
                            // Set for every row the pointer lies below; the loop continues, so the
                            // last such row decides the offset, and the index becomes the child
                            // count.
                            dropIndex = panel.Children.Count;
                            Popup.VerticalOffset = (topLocation.Y + child.DesiredSize.Height) * zoom;
                            continue;
                        }
                        // mouse is before row
                        else if (mousePosition.Y >= topLocation.Y 
                            && mousePosition.Y < topLocation.Y + child.DesiredSize.Height / 2)
                        {
                            dropIndex = index;
                            Popup.VerticalOffset = topLocation.Y * zoom;
                            break;
                        }
                        // mouse is after row
                        else if (mousePosition.Y >= topLocation.Y 
                            && mousePosition.Y > topLocation.Y + child.DesiredSize.Height / 2)
                        {
                            // Steps past this row so the drop index is the slot after it. A
                            // pointer exactly at a row's midpoint matches neither half, and a
                            // pointer above the first row matches nothing, which leaves dropIndex
                            // at -1.
                            index++;                        
                            dropIndex = index;
                            Popup.VerticalOffset = (topLocation.Y + child.DesiredSize.Height) * zoom;
                            break;
                        }
                }

                // if panel is virtualized, DropIndex index shouldn't exceed Panel.Children.Count
                VirtualizingPanel virtualizingPanel = panel as VirtualizingPanel;
                // A virtualizing panel's Children holds only realized containers. An index below
                // the child count is therefore converted by the ItemContainerGenerator from a
                // realized position (offset 0) to an index in the full item list. An index equal
                // to the child count is kept, and a larger one is clamped to it.
                if (virtualizingPanel != null)
                {
                    if (dropIndex < virtualizingPanel.Children.Count)
                    {
                        GeneratorPosition gp = new GeneratorPosition(dropIndex, 0);
                        dropIndex = virtualizingPanel.ItemContainerGenerator.IndexFromGeneratorPosition(gp);
                    }
                    else if (dropIndex > virtualizingPanel.Children.Count)
                    {
                        dropIndex = virtualizingPanel.Children.Count;
                    }                   
                }

                // separatorNeighbor is null only when the panel has no children; the popup is then
                // closed, and DropIndex keeps its previous value.
                if (separatorNeighbor != null)
                {
                    var element = (FrameworkElement)separatorNeighbor;
                    // The line spans the items container's width unless the panel has a layout
                    // clip, in which case the clip's width is used; a panel clipped to 300 gets a
                    // 300-wide line.
                    double width = itemsContainer.ActualWidth;
                    if (geometry != null)
                    { 
                       width = geometry.Bounds.Width;
                    }
                    Popup.HorizontalOffset = topLocation.X * zoom;
                    PopupContent.Width = width;
                    // 1.5 is the line's thickness across the stacking direction.
                    PopupContent.Height = 1.5;

                    SeparatorMetrics.Width = width;
                    SeparatorMetrics.Height = element.ActualHeight;

                    Popup.PlacementTarget = rootVisual;
                    Popup.IsOpen = true;
                    DropIndex = dropIndex;
                }
                else
                {
                    Popup.IsOpen = false;
                }
            }
            else
            {
                // horizontal items layout
                foreach (UIElement child in panel.Children)
                {
                    
                    // Mirrors the vertical walk using X and child widths; the drop index found
                    // here is assigned directly, without the generator conversion.
                    separatorNeighbor = child;
                    topLocation = child.TransformToVisual(rootVisual).Transform(panelContainerLocation);
                    index++;

                    // mouse is after last column
                    if (mousePosition.X > topLocation.X + child.DesiredSize.Width)
                    {
                        dropIndex = panel.Children.Count;
                        Popup.HorizontalOffset = (topLocation.X + child.DesiredSize.Width) * zoom;
                        continue;
                    }
                    // mouse is before column
                    else if (mousePosition.X >= topLocation.X
                        && mousePosition.X < topLocation.X + child.DesiredSize.Width / 2)
                    {
                        dropIndex = index;
                        Popup.HorizontalOffset = topLocation.X * zoom;
                        break;
                    }

                    // mouse is after column
                    else if (mousePosition.X >= topLocation.X
                        && mousePosition.X > topLocation.X + child.DesiredSize.Width / 2)
                    {
                        index++;
                        dropIndex = index;
                        Popup.HorizontalOffset = (topLocation.X + child.DesiredSize.Width) * zoom;
                        break;
                    }                    
                }
                

                if (separatorNeighbor != null)
                {
                    var element = (FrameworkElement)separatorNeighbor;
                    // The line's length is the container height or the panel's layout-clip height,
                    // and its thickness is 1.5. SeparatorMetrics takes the neighbor's width and
                    // that height.
                    double height = itemsContainer.ActualHeight;
                    if (geometry != null)
                    {
                        height = geometry.Bounds.Height;
                    }
                    Popup.VerticalOffset = topLocation.Y * zoom;
                    PopupContent.Height = height;
                    PopupContent.Width = 1.5;

                    SeparatorMetrics.Width = element.ActualWidth;
                    SeparatorMetrics.Height = height;

                    Popup.PlacementTarget = rootVisual;
                    Popup.IsOpen = true;
                    DropIndex = dropIndex;
                }
                else
                {
                    Popup.IsOpen = false;
                }
            }
        }

        /// <summary>
        /// Returns the container itself when it is a Panel. For an ItemsControl it returns the
        /// Panel found under its ItemsPresenter through the base class's GetVisualChild, and for
        /// any other type it returns null.
        /// </summary>
        public static Panel GetPanel(DependencyObject itemsContainer)
        {
            Panel result = itemsContainer as Panel;
            if (result == null)
            {
                ItemsControl items = itemsContainer as ItemsControl;
                if (items != null)
                {
                    result = GetVisualChild<Panel>(GetVisualChild<ItemsPresenter>(items));
                }
            }
            return result;
        }
    }
}
