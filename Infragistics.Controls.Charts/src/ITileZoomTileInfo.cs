/*
 * Interface that identifies a tile by an integer zoom level and integer X and Y positions.
 */
using System.Windows;

namespace Infragistics.Controls.Charts
{
    public interface ITileZoomTileInfo
    {
        int ZoomLevel
        { get; set; }

        int XPosition
        { get; set; }

        int YPosition
        { get; set; }

        string ToString();
    }
}
