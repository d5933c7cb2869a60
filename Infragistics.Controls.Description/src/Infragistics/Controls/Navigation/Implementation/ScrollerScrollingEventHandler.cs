/*
 * Declares an internal scrolling event handler that takes a sender and ScrollerScrollingEventArgs.
 */
using Infragistics.Controls.Implementation;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Navigation.Implementation
{
    [DontObfuscate]
    internal delegate void ScrollerScrollingEventHandler(object sender, ScrollerScrollingEventArgs args);
}
