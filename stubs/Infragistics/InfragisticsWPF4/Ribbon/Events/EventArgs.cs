// Stands in for the Infragistics WPF ribbon (namespace Infragistics.Windows.Ribbon.Events): the ribbon's event arguments.
using System.Windows;

namespace Infragistics.Windows.Ribbon.Events
{
    public class ToolOpeningEventArgs : RoutedEventArgs
    {
        public ToolOpeningEventArgs(FrameworkElement tool) { Tool = tool; }
        public FrameworkElement Tool { get; }
    }

    public class RibbonTabItemSelectedEventArgs : RoutedEventArgs
    {
        public RibbonTabItemSelectedEventArgs(RibbonTabItem newSelectedRibbonTabItem, RibbonTabItem previousSelectedRibbonTabItem)
        {
            NewSelectedRibbonTabItem = newSelectedRibbonTabItem;
            PreviousSelectedRibbonTabItem = previousSelectedRibbonTabItem;
        }
        public RibbonTabItem NewSelectedRibbonTabItem { get; }
        public RibbonTabItem PreviousSelectedRibbonTabItem { get; }
    }
}
