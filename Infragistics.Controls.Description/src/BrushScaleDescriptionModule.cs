/*
 * Forwards registration of the brush scale description to its metadata class.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class BrushScaleDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			BrushScaleDescriptionMetadata.Register(context);
		}
	}
}
