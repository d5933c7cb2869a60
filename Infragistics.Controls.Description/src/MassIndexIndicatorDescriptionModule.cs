/*
 * Forwards the given context to MassIndexIndicatorDescriptionMetadata.Register as its single step.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate()]
	public class MassIndexIndicatorDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			MassIndexIndicatorDescriptionMetadata.Register(context);
		}
	}

}
