using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
	public class DoughnutChartDescriptionModule
	{
		/// <summary>
		/// Registers component metadata into the specified context.
		/// </summary>
		/// <param name="context">The context into which to register component metadata.</param>

		public static void Register(TypeDescriptionContext context)
		{
			// Interactivity is registered before the core chart; both write into the same context.
			DoughnutChartInteractivityDescriptionModule.Register(context);
			DoughnutChartCoreDescriptionModule.Register(context);
		}
	}
}
