/*
 * Declares the refresh operations a scatter surface view exposes, so the series can redraw only
 * the parts affected by a change.
 */
using System.Windows;
using System.Windows.Media.Media3D;

namespace Infragistics.Controls.Charts
{
    internal interface IScatterSurface3DView
    {
        void RefreshSeriesMesh();
        void RefreshMaterial();
        void RefreshValueRamp();
        void InitializeSeriesMaterial();
        void RefreshContourRamp();
        void RefreshMarkers();
        void RefreshWireframe();
        void RefreshSeriesProjection();
    }
}
