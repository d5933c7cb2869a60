/*
 * Registers the financial legend's metadata into the given context by delegating to one metadata
 * class, adding nothing else.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
	public class FinancialLegendDescriptionModule
	{
        public static void Register(TypeDescriptionContext context)
        {
            FinancialLegendDescriptionMetadata.Register(context);
        }
    }
}
