using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Shared by chart modules that need the tooltip container and the simple default tooltip.
    /// </summary>
    [DontObfuscate]
	public class DVInteractivityDescriptionModule
	{
		/// <summary>
		/// Registers component metadata into the specified context.
		/// </summary>
		/// <param name="context">The context into which to register component metadata.</param>

		public static void Register(TypeDescriptionContext context)
		{
            TooltipContainerDescriptionModule.Register(context);
            SimpleDefaultTooltipDescriptionMetadata.Register(context);
        }
    }
}
