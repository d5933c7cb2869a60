/*
 * Registers the numeric, date-time, image, template, text and combo-box column types, along with
 * template content and template header. It then registers the grid core module.
 */
using Infragistics.Serialization;
using Infragistics.Utility;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class DataGridAllColumnsDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            NumericColumnDescriptionModule.Register(context);
            DateTimeColumnDescriptionModule.Register(context);
            ImageColumnDescriptionModule.Register(context);
            TemplateColumnDescriptionModule.Register(context);
            TemplateContentDescriptionModule.Register(context);
            TextColumnDescriptionModule.Register(context);
            TemplateHeaderDescriptionModule.Register(context);
            ComboBoxColumnDescriptionModule.Register(context);
            // All column types are registered before the grid core module.
            DataGridCoreDescriptionModule.Register(context);
        }
    }
}
