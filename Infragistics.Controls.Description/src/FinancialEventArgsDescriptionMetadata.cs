/*
 * Builds and caches the property map for FinancialEventArgs and registers it with a factory for
 * new descriptions.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class FinancialEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
				// Runs once, on the first call. These registrations in turn register
				// CalculatedColumn, ColumnSupportingCalculation and
				// DataSourceSupportingCalculation, so one call here makes the whole nested type
				// tree known to the context.
				FinancialCalculationDataSourceDescriptionMetadata.Register(context);
				FinancialCalculationSupportingCalculationsDescriptionMetadata.Register(context);
			}
		}
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			metadata["Position"] = "Number:int";
			metadata["Count"] = "Number:int";
			metadata["DataSource"] = "ExportedType:FinancialCalculationDataSource";
			metadata["SupportingCalculations"] = "ExportedType:FinancialCalculationSupportingCalculations";
		}
		public static void Register(TypeDescriptionContext context)
		{
			FinancialEventArgsDescriptionMetadata.EnsureMetadata(context);
			context.RegisterDescriptionConstructor("FinancialEventArgs", () => { return new FinancialEventArgsDescription(); });
			context.Register("FinancialEventArgs", _metadata);
		}
	}
}
