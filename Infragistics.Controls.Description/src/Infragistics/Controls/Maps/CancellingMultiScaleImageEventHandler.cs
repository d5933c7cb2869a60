using Infragistics.Controls.Implementation;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Maps
{
    /// <summary>
    /// Raised when a multiscaleimage download is cancelled.
    /// </summary>
    [TSWidget]
    public delegate void CancellingMultiScaleImageEventHandler(object sender, CancellingMultiScaleImageEventArgs args);
}
