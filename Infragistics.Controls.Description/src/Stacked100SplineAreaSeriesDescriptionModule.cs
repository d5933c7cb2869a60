/*
 * Single Register entry point that forwards the context to
 * Stacked100SplineAreaSeriesDescriptionMetadata.Register.
 */
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class Stacked100SplineAreaSeriesDescriptionModule
    {
		
		public static void Register(TypeDescriptionContext context)
		{
			Stacked100SplineAreaSeriesDescriptionMetadata.Register(context);
		}
    }

}
