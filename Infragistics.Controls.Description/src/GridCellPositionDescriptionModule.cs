using System.Runtime.CompilerServices;


/* This file was generated.  Please do not edit. */
namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class GridCellPositionDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			GridCellPositionDescriptionMetadata.Register(context);
		}
	}
}
