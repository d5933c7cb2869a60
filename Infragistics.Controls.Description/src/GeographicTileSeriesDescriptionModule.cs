using System.Runtime.CompilerServices;


/* This file was generated.  Please do not edit. */
namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class GeographicTileSeriesDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			GeographicTileSeriesDescriptionMetadata.Register(context);
		}
	}
}
