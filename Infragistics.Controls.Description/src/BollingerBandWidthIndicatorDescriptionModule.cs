/*
 * A single forwarding call, so the indicator can be registered through its own module type.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class BollingerBandWidthIndicatorDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			BollingerBandWidthIndicatorDescriptionMetadata.Register(context);
		}
	}
}
