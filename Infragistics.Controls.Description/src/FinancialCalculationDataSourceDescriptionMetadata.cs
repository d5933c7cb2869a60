/*
 * Builds, caches and registers the property-type map for FinancialCalculationDataSource, together
 * with a factory for new descriptions. It also registers the metadata of CalculatedColumn, the
 * type its three column properties refer to.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class FinancialCalculationDataSourceDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
				// Sits inside the null check, so the CalculatedColumn registration runs only on
				// the first call, after this map is assigned and filled.
				CalculatedColumnDescriptionMetadata.Register(context);
			}
		}
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			metadata["TypicalColumn"] = "ExportedType:CalculatedColumn";
			metadata["TrueRange"] = "ExportedType:CalculatedColumn";
			metadata["TrueLow"] = "ExportedType:CalculatedColumn";
			metadata["Period"] = "Number:int";
			metadata["ShortPeriod"] = "Number:int";
			metadata["LongPeriod"] = "Number:int";
			metadata["Count"] = "Number:int";
			metadata["CalculateFrom"] = "Number:int";
			metadata["CalculateCount"] = "Number:int";
			metadata["Multiplier"] = "Number:double";
			metadata["MinimumValue"] = "Number:double";
			metadata["MaximumValue"] = "Number:double";
			// SpecifiesRange is the one Boolean entry; the others are int, double or exported-type
			// codes.
			metadata["SpecifiesRange"] = "Boolean";
		}
		public static void Register(TypeDescriptionContext context)
		{
			FinancialCalculationDataSourceDescriptionMetadata.EnsureMetadata(context);
			context.RegisterDescriptionConstructor("FinancialCalculationDataSource", () => { return new FinancialCalculationDataSourceDescription(); });
			context.Register("FinancialCalculationDataSource", _metadata);
		}
	}
}
