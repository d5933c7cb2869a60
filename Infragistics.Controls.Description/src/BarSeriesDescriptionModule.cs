/*
 * Entry point that only forwards to BarSeriesDescriptionMetadata.Register for the given context.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class BarSeriesDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			BarSeriesDescriptionMetadata.Register(context);
		}
	}
}
