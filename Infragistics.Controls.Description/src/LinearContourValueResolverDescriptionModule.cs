/*
 * Single entry point that forwards the given context to
 * LinearContourValueResolverDescriptionMetadata.Register.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate()]
	public class LinearContourValueResolverDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			LinearContourValueResolverDescriptionMetadata.Register(context);
		}
	}

}
