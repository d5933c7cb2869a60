/*
 * Registers the stacked series in plain and 100-percent variants of area, bar, column, line,
 * spline and spline area. It also registers the stacked fragment series and six fragment types. It
 * then registers both the category core module and the vertical category core module.
 */
using Infragistics.Serialization;
using Infragistics.Utility;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class DataChartStackedDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            StackedFragmentSeriesDescriptionModule.Register(context);
            Stacked100AreaSeriesDescriptionModule.Register(context);
            Stacked100BarSeriesDescriptionModule.Register(context);
            Stacked100ColumnSeriesDescriptionModule.Register(context);
            Stacked100LineSeriesDescriptionModule.Register(context);
            Stacked100SplineSeriesDescriptionModule.Register(context);
            Stacked100SplineAreaSeriesDescriptionModule.Register(context);
            StackedAreaSeriesDescriptionModule.Register(context);
            StackedBarSeriesDescriptionModule.Register(context);
            StackedColumnSeriesDescriptionModule.Register(context);
            StackedLineSeriesDescriptionModule.Register(context);
            StackedSplineSeriesDescriptionModule.Register(context);
            StackedSplineAreaSeriesDescriptionModule.Register(context);
            AreaFragmentDescriptionModule.Register(context);
            BarFragmentDescriptionModule.Register(context);
            ColumnFragmentDescriptionModule.Register(context);
            LineFragmentDescriptionModule.Register(context);
            SplineFragmentDescriptionModule.Register(context);
            SplineAreaFragmentDescriptionModule.Register(context);
            // Both core modules run, so the context gets the category X and numeric Y axes as well
            // as the numeric X and category Y axes. As a result,
            // DataChartCoreDescriptionModule.Register is called twice during this one Register
            // call.
            DataChartCategoryCoreDescriptionModule.Register(context);
            DataChartVerticalCategoryCoreDescriptionModule.Register(context);
        }
    }
}
