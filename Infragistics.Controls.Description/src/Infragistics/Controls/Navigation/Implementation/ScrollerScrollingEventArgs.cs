/*
 * Carries a horizontal and a vertical scroll amount, as two settable doubles, for a scrolling
 * event.
 */
namespace Infragistics.Controls.Navigation.Implementation
{
    using System;
    using Infragistics;

    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    internal class ScrollerScrollingEventArgs : EventArgs
    {
        
        #region Properties

        public double DeltaX { get; set; }
        public double DeltaY { get; set; }

        #endregion
        
    }
}
