/*
 * Declares a key event handler signature that takes a sender and KeyEventArgs.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Inputs
{
    [XamWidget]
    [UwpWidget]
    [WpfWidget]
    public delegate void KeyEventHandler(object sender, KeyEventArgs args);
}
