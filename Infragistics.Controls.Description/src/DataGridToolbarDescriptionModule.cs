/*
 * Registers the column chooser, column pinning, button and icon modules on the shared context, and
 * registers the toolbar's own metadata last.
 */
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class DataGridToolbarDescriptionModule
    {
		public static void Register(TypeDescriptionContext context)
		{
		    ColumnChooserDescriptionModule.Register(context);
		    ColumnPinningDescriptionModule.Register(context);
		    ButtonDescriptionModule.Register(context);
		    IconDescriptionModule.Register(context);
		    DataGridToolbarDescriptionMetadata.Register(context);
		}
    }
}
