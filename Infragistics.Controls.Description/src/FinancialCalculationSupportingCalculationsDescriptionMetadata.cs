/*
 * Builds and caches the property-type map for FinancialCalculationSupportingCalculations and
 * registers a factory for new descriptions. On first use it also registers the metadata of the two
 * calculation types its properties hold.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class FinancialCalculationSupportingCalculationsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
				// Both dependent registrations sit inside the null check, so they run once, with
				// the context of the first Register call, after this map is filled.
				ColumnSupportingCalculationDescriptionMetadata.Register(context);
				DataSourceSupportingCalculationDescriptionMetadata.Register(context);
			}
		}
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			metadata["EMA"] = "ExportedType:ColumnSupportingCalculation";
			metadata["SMA"] = "ExportedType:ColumnSupportingCalculation";
			metadata["STDEV"] = "ExportedType:ColumnSupportingCalculation";
			metadata["MovingSum"] = "ExportedType:ColumnSupportingCalculation";
			metadata["ShortVolumeOscillatorAverage"] = "ExportedType:DataSourceSupportingCalculation";
			metadata["LongVolumeOscillatorAverage"] = "ExportedType:DataSourceSupportingCalculation";
			metadata["ShortPriceOscillatorAverage"] = "ExportedType:DataSourceSupportingCalculation";
			metadata["LongPriceOscillatorAverage"] = "ExportedType:DataSourceSupportingCalculation";
			// MakeSafeRef is the only entry typed as a method reference; the other eight name
			// exported description types.
			metadata["MakeSafeRef"] = "(w:MakeSafe,wf:MakeSafe)MethodRef";
		}
		public static void Register(TypeDescriptionContext context)
		{
			FinancialCalculationSupportingCalculationsDescriptionMetadata.EnsureMetadata(context);
			context.RegisterDescriptionConstructor("FinancialCalculationSupportingCalculations", () => { return new FinancialCalculationSupportingCalculationsDescription(); });
			context.Register("FinancialCalculationSupportingCalculations", _metadata);
		}
	}
}
