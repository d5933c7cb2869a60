using System.Windows;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents the method that handles a pending change of the selected items.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public delegate void SelectedItemsChangingEventHandler(object sender, SelectedItemsChangingEventArgs e);
}
