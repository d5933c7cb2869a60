using System;
using Infragistics.Controls.Implementation;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Maps
{
    /// <summary>
    /// Occurs when the map wants an updated image Uri for the tile image.
    /// </summary>
    [TSWidget]
    public delegate void GetTileImageUriEventHandler(object sender, GetTileImageUriArgs e);
}
