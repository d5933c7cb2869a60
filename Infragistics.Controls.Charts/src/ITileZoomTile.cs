/*
 * Interface for one tile of tiled zoom content, pairing an ITileZoomTileInfo with a content
 * object, double position and size, and an integer ID.
 */
using System.Windows;

namespace Infragistics.Controls.Charts
{
    public interface ITileZoomTile
    {
        ITileZoomTileInfo Info
        { get; set; }

        void Touch();

        object Content
        { get; set; }

        double XPosition
        { get; set; }

        double Width
        { get; set; }

        double YPosition
        { get; set; }

        double Height
        { get; set; }

        int ID
        { get; set; }

    }
}
