/*
 * Module entry point that registers the average true range indicator through its metadata class.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class AverageTrueRangeIndicatorDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			AverageTrueRangeIndicatorDescriptionMetadata.Register(context);
		}

	}
}
