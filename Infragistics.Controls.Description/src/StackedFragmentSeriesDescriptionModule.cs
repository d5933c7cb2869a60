/*
 * Forwards the context unchanged to StackedFragmentSeriesDescriptionMetadata.Register.
 */
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class StackedFragmentSeriesDescriptionModule
    {
		
		public static void Register(TypeDescriptionContext context)
		{
			StackedFragmentSeriesDescriptionMetadata.Register(context);
		}
    }

}
