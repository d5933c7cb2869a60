// Stands in for the Infragistics WPF dock manager (namespace Infragistics.Windows.DockManager.Events): the panes' event arguments.
using System;
using System.ComponentModel;

namespace Infragistics.Windows.DockManager.Events
{
    public class PaneClosingEventArgs : CancelEventArgs
    {
        public PaneClosingEventArgs(ContentPane pane) { Pane = pane; }
        public ContentPane Pane { get; }
    }

    public class PaneClosedEventArgs : EventArgs
    {
        public PaneClosedEventArgs(ContentPane pane) { Pane = pane; }
        public ContentPane Pane { get; }
    }
}
