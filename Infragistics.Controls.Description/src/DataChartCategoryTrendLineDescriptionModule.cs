/*
 * Register has an empty body, so calling it adds nothing to the context.
 */
using Infragistics.Serialization;
using Infragistics.Utility;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class DataChartCategoryTrendLineDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
        }
    }
}
