/*
 * Registers the calendar, button, icon and input group modules on the shared context, and
 * registers the date picker's own metadata last.
 */
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class DatePickerDescriptionModule
    {
		public static void Register(TypeDescriptionContext context)
		{
		    CalendarDescriptionModule.Register(context);
		    ButtonDescriptionModule.Register(context);
		    IconDescriptionModule.Register(context);
		    InputGroupDescriptionModule.Register(context);
		    DatePickerDescriptionMetadata.Register(context);
		}
    }
}
