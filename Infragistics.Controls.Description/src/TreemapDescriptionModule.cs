/*
 * Registers the Treemap description metadata, then the node-style and node-style-mapping modules,
 * so one call registers all three types with the given context.
 */
using System.Xaml;
using System.Reflection;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class TreemapDescriptionModule
	{// Module
		public static void Register(TypeDescriptionContext context)
		{// Register
			TreemapDescriptionMetadata.Register(context);
			TreemapNodeStyleDescriptionModule.Register(context);
			TreemapNodeStyleMappingDescriptionModule.Register(context);
		}// Register
	}// Module
}
