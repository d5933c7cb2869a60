/*
 * Module entry point that registers area series support by delegating to its metadata class.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class AreaSeriesDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			AreaSeriesDescriptionMetadata.Register(context);
		}

	}
}
