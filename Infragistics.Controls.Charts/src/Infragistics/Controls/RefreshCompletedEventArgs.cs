/*
 * Declares an event-argument type that adds no data to EventArgs, so handlers learn only that the
 * event was raised.
 */
using System;

namespace Infragistics.Controls
{
    [System.Runtime.CompilerServices.XamWidget]
	[System.Runtime.CompilerServices.UwpWidget]
	[System.Runtime.CompilerServices.WFWidget]
    [System.Runtime.CompilerServices.HybridJavaWidget]
	public class RefreshCompletedEventArgs : EventArgs
    {
        public RefreshCompletedEventArgs() { }
    }
}
