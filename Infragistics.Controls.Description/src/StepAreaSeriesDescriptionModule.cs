/*
 * Registers StepAreaSeries by forwarding the context to
 * StepAreaSeriesDescriptionMetadata.Register, which does the work.
 */
using Infragistics.Framework;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontObfuscate]
	public class StepAreaSeriesDescriptionModule
	{
		public static void Register ( TypeDescriptionContext context )
		{
			StepAreaSeriesDescriptionMetadata.Register( context );
		}
	}
}
