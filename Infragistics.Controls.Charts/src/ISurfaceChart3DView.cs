/*
 * Declares the calls a 3D chart view must support. The scatter-surface view adds refreshes for its
 * mesh, materials, ramps, markers, projection and wireframe.
 */
namespace Infragistics.Controls.Charts
{
    internal interface IChart3DView
    {
        void RefreshAxes();

        /// <summary>
        /// ViewportRect is the only member in either interface that returns a value.
        /// </summary>
        System.Windows.Rect ViewportRect { get; }

        void RefreshCamera();

        void RefreshChartTransform();
        
        void RefreshLighting();

        void ProvideContainer( object container );
        
        void OnAxisUpdated( SurfaceChartAxis oldAxis, SurfaceChartAxis newAxis );
    }

    internal interface IScatterSurface3DView : IChart3DView
    {
        void RefreshContourRamp();
        
        void InitializeSeriesMaterial();
        
        void RefreshSeriesProjection();
        
        void RefreshMaterial();

        void RefreshSeriesMesh();
        
        void RefreshValueRamp();
        
        void RefreshMarkers();

        void RefreshWireframe();
    }
}
