/*
 * Registers the style mapping description by passing the context to
 * TreemapNodeStyleMappingDescriptionMetadata.Register; TreemapDescriptionModule calls it last.
 */
using System.Xaml;
using System.Reflection;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class TreemapNodeStyleMappingDescriptionModule
	{// Module
		public static void Register(TypeDescriptionContext context)
		{// Register
			TreemapNodeStyleMappingDescriptionMetadata.Register(context);
		}// Register
	}// Module
}
