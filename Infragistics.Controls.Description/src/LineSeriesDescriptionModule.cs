/*
 * Exposes a single Register entry point that forwards to LineSeriesDescriptionMetadata.Register.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate()]
	public class LineSeriesDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			LineSeriesDescriptionMetadata.Register(context);
		}
	}

}
