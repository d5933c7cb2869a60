/*
 * Provides a Register entry point with an empty body, so it registers nothing.
 */
namespace Infragistics.Controls.Description
{
	using Infragistics.Controls.Charts;

	[System.Runtime.CompilerServices.DontObfuscateAttribute]
public class FinancialChartDefaultTemplatesDescriptionMetadata
	{
		/// <summary>
		/// Leaves the given context unchanged.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
		}
	}
}
