/*
 * Registers only the date time format specifier metadata on the given context; no other modules
 * are registered here.
 */
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class DateTimeFormatSpecifierDescriptionModule
    {
		public static void Register(TypeDescriptionContext context)
		{
			DateTimeFormatSpecifierDescriptionMetadata.Register(context);
		}
    }
}
