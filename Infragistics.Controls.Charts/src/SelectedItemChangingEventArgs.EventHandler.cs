using System.Windows;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents the method that handles a pending change of the selected item.
    /// </summary>
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void SelectedItemChangingEventHandler(object sender, SelectedItemChangingEventArgs e);
}
