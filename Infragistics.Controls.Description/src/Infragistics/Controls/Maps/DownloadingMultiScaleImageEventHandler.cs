using System.Linq;
using Infragistics.Controls.Implementation;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Maps
{
    /// <summary>
    /// Raised when a multiscaleimage needs to be downloaded. You can handle the event and download the images using your own download engine or acquire the 
    /// images from any other sources if needed. 
    /// </summary>
    [TSWidget]
    public delegate void DownloadingMultiScaleImageEventHandler(object sender, DownloadingMultiScaleImageEventArgs args);
}
