using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
	public class ExpansionPanelDescriptionModule
	{
		/// <summary>
		/// Registers component metadata into the specified context.
		/// </summary>
		/// <param name="context">The context into which to register component metadata.</param>

		public static void Register(TypeDescriptionContext context)
		{
			ExpansionPanelDescriptionMetadata.Register(context);
		}
	}
}
