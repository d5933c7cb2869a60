/*
 * Single Register entry point that forwards the context to
 * StackedLineSeriesDescriptionMetadata.Register.
 */
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class StackedLineSeriesDescriptionModule
    {
		
		public static void Register(TypeDescriptionContext context)
		{
			StackedLineSeriesDescriptionMetadata.Register(context);
		}
    }

}
