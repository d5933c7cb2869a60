using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Registers the doughnut chart together with the ring series it uses.
    /// </summary>
    [DontObfuscate]
	public class DoughnutChartCoreDescriptionModule
	{
		/// <summary>
		/// Registers component metadata into the specified context.
		/// </summary>
		/// <param name="context">The context into which to register component metadata.</param>

		public static void Register(TypeDescriptionContext context)
		{
			// Series metadata goes in before the chart that refers to it.
			RingSeriesDescriptionModule.Register(context);
			DoughnutChartDescriptionMetadata.Register(context);
		}
	}
}
