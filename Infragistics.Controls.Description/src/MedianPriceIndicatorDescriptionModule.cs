/*
 * Forwards the given context to MedianPriceIndicatorDescriptionMetadata.Register as its only step.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate()]
	public class MedianPriceIndicatorDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			MedianPriceIndicatorDescriptionMetadata.Register(context);
		}
	}

}
