using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Registers the financial chart itself along with its default templates and the template
    /// content they use.
    /// </summary>
    [DontObfuscate]
	public class FinancialChartCoreDescriptionModule
	{
		/// <summary>
		/// Registers component metadata into the specified context.
		/// </summary>
		/// <param name="context">The context into which to register component metadata.</param>
		public static void Register(TypeDescriptionContext context)
		{
			// The chart goes in first, then its templates.
			FinancialChartDescriptionMetadata.Register(context);
            FinancialChartDefaultTemplatesDescriptionMetadata.Register(context);
            TemplateContentDescriptionModule.Register(context);
        }
    }
}
