/*
 * Registers the scatter area, contour, polygon and polyline series types, then the shape core
 * module with its numeric axes and chart core.
 */
using Infragistics.Serialization;
using Infragistics.Utility;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class DataChartShapeDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            ScatterAreaSeriesDescriptionModule.Register(context);
            ScatterContourSeriesDescriptionModule.Register(context);
            ScatterPolygonSeriesDescriptionModule.Register(context);
            ScatterPolylineSeriesDescriptionModule.Register(context);
            DataChartShapeCoreDescriptionModule.Register(context);
        }
    }
}
