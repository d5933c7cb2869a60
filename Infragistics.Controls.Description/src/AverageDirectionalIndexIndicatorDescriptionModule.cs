/*
 * Module entry point that registers the average directional index indicator through its metadata
 * class.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class AverageDirectionalIndexIndicatorDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			AverageDirectionalIndexIndicatorDescriptionMetadata.Register(context);
		}

	}
}
