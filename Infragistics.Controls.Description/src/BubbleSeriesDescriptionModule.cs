/*
 * Registers the bubble series through BubbleSeriesDescriptionMetadata, which also registers both
 * scale types.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class BubbleSeriesDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			BubbleSeriesDescriptionMetadata.Register(context);
		}
	}
}
