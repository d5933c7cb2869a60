/*
 * Single entry point that forwards the context to StackedAreaSeriesDescriptionMetadata.Register.
 */
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class StackedAreaSeriesDescriptionModule
    {
		
		public static void Register(TypeDescriptionContext context)
		{
			StackedAreaSeriesDescriptionMetadata.Register(context);
		}
    }

}
