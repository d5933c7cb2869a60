/*
 * Forwards the context unchanged to Stacked100SplineSeriesDescriptionMetadata.Register; it holds
 * no state of its own.
 */
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class Stacked100SplineSeriesDescriptionModule
    {
		
		public static void Register(TypeDescriptionContext context)
		{
			Stacked100SplineSeriesDescriptionMetadata.Register(context);
		}
    }

}
