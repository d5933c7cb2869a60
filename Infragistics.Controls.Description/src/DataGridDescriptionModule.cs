/*
 * Passes one shared context to five other modules' Register methods in a fixed order, adding no
 * metadata or description constructor of its own.
 */
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class DataGridDescriptionModule
    {
		public static void Register(TypeDescriptionContext context)
		{
		    DataGridAllColumnsDescriptionModule.Register(context);
		    GridColumnOptionsDescriptionModule.Register(context);
		    ComboBoxColumnDescriptionModule.Register(context);
		    InputGroupDescriptionModule.Register(context);
		    MultiColumnComboBoxDescriptionModule.Register(context);
		}
    }
}
