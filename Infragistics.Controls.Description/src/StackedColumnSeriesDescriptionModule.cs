/*
 * Single Register entry point that forwards the context to
 * StackedColumnSeriesDescriptionMetadata.Register.
 */
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class StackedColumnSeriesDescriptionModule
    {
		
		public static void Register(TypeDescriptionContext context)
		{
			StackedColumnSeriesDescriptionMetadata.Register(context);
		}
    }

}
