/*
 * Registers eleven category series types, from line through range column, and then the category
 * core module with its axes and chart core. One call to this Register puts both the series and the
 * core types into the context.
 */
using Infragistics.Serialization;
using Infragistics.Utility;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class DataChartCategoryDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            LineSeriesDescriptionModule.Register(context);
            AreaSeriesDescriptionModule.Register(context);
            ColumnSeriesDescriptionModule.Register(context);
            SplineSeriesDescriptionModule.Register(context);
            SplineAreaSeriesDescriptionModule.Register(context);
            StepLineSeriesDescriptionModule.Register(context);
            StepAreaSeriesDescriptionModule.Register(context);
            PointSeriesDescriptionModule.Register(context);
            WaterfallSeriesDescriptionModule.Register(context);
            RangeAreaSeriesDescriptionModule.Register(context);
            RangeColumnSeriesDescriptionModule.Register(context);
            // The core module runs after all the series modules, not before.
            DataChartCategoryCoreDescriptionModule.Register(context);
        }
    }
}
