/*
 * Registration entry point that forwards the context unchanged to
 * SlowStochasticOscillatorIndicatorDescriptionMetadata.Register, which does all the work.
 */
using Infragistics.Framework;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontObfuscate]
	public class SlowStochasticOscillatorIndicatorDescriptionModule
	{
		public static void Register ( TypeDescriptionContext context )
		{
			SlowStochasticOscillatorIndicatorDescriptionMetadata.Register( context );
		}
	}
}
