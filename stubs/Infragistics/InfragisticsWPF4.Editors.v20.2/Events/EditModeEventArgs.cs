// Stands in for the Infragistics WPF editors (namespace Infragistics.Windows.Editors.Events): the editors' event arguments.
using System.Windows;

namespace Infragistics.Windows.Editors.Events
{
    /// <summary>
    /// Edit-mode and drop-down event arguments; ValueEditor reads Cancel and AcceptChanges back
    /// after raising them to choose its next step.
    /// </summary>
    public class EditModeStartingEventArgs : RoutedEventArgs
    {
        public EditModeStartingEventArgs(ValueEditor editor) { Editor = editor; }
        public ValueEditor Editor { get; }
        public bool Cancel { get; set; }
    }

    public class EditModeStartedEventArgs : RoutedEventArgs
    {
        public EditModeStartedEventArgs(ValueEditor editor) { Editor = editor; }
        public ValueEditor Editor { get; }
    }

    public class DropDownClosedEventArgs : RoutedEventArgs
    {
        public DropDownClosedEventArgs() { }
    }

    public class EditModeEndingEventArgs : RoutedEventArgs
    {
        public EditModeEndingEventArgs(ValueEditor editor, bool acceptChanges) { Editor = editor; AcceptChanges = acceptChanges; }
        public ValueEditor Editor { get; }
        public bool AcceptChanges { get; set; }
        public bool Cancel { get; set; }
    }

    public class EditModeEndedEventArgs : RoutedEventArgs
    {
        public EditModeEndedEventArgs(ValueEditor editor, bool changesCanceled) { Editor = editor; ChangesCanceled = changesCanceled; }
        public ValueEditor Editor { get; }
        public bool ChangesCanceled { get; }
    }
}
