using System.Windows;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents the method that handles a change of the selected item.
    /// </summary>
    [XamWidget]
    [WFWidget]
    [UwpWidget]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void SelectedItemChangedEventHandler(object sender, SelectedItemChangedEventArgs e);
}
