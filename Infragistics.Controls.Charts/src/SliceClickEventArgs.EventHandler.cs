using System.Windows;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents the method that handles a slice click.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public delegate void SliceClickEventHandler(object sender, SliceClickEventArgs e);
}
