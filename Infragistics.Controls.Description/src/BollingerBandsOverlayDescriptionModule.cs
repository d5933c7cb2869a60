/*
 * Registers the Bollinger bands overlay by delegating to its metadata class.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class BollingerBandsOverlayDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			BollingerBandsOverlayDescriptionMetadata.Register(context);
		}
	}
}
