/*
 * Offers one Register entry point that passes the context unchanged to
 * Stacked100LineSeriesDescriptionMetadata.Register.
 */
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class Stacked100LineSeriesDescriptionModule
    {
		
		public static void Register(TypeDescriptionContext context)
		{
			Stacked100LineSeriesDescriptionMetadata.Register(context);
		}
    }

}
