/*
 * Registers format specifier metadata into the given context through its one metadata class, with
 * no other modules involved.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
	public class FormatSpecifierDescriptionModule
	{
        public static void Register(TypeDescriptionContext context)
        {
            FormatSpecifierDescriptionMetadata.Register(context);
        }
    }
}
