/*
 * Register has an empty body, so calling it registers no types.
 */
using Infragistics.Serialization;
using Infragistics.Utility;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class DataChartVisualDataDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
        }
    }
}
