/*
 * Forwards the given context to MarketFacilitationIndexIndicatorDescriptionMetadata.Register; that
 * is the only work this class does.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate()]
	public class MarketFacilitationIndexIndicatorDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			MarketFacilitationIndexIndicatorDescriptionMetadata.Register(context);
		}
	}

}
