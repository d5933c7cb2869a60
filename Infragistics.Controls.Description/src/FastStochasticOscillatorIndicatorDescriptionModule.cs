/*
 * Registration entry point that forwards to the metadata class, which registers the type's factory
 * and metadata.
 */
namespace Infragistics.Controls.Description
{[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class FastStochasticOscillatorIndicatorDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			FastStochasticOscillatorIndicatorDescriptionMetadata.Register(context);
		}
	}
}
