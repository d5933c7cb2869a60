/*
 * Registers only the node style description, passing the context straight to
 * TreemapNodeStyleDescriptionMetadata.Register.
 */
using System.Xaml;
using System.Reflection;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class TreemapNodeStyleDescriptionModule
	{// Module
		public static void Register(TypeDescriptionContext context)
		{// Register
			TreemapNodeStyleDescriptionMetadata.Register(context);
		}// Register
	}// Module
}
