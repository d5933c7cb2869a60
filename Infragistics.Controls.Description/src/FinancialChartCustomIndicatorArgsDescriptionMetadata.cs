/*
 * Builds and caches the two-entry property map for FinancialChartCustomIndicatorArgs and registers
 * it with a factory for new descriptions.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class FinancialChartCustomIndicatorArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
				// Registers Series metadata because the Series entry names that exported type;
				// this happens only on the first call.
				SeriesDescriptionMetadata.Register(context);
			}
		}
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			metadata["Series"] = "ExportedType:Series";
			metadata["Index"] = "Number:int";
		}
		public static void Register(TypeDescriptionContext context)
		{
			FinancialChartCustomIndicatorArgsDescriptionMetadata.EnsureMetadata(context);
			context.RegisterDescriptionConstructor("FinancialChartCustomIndicatorArgs", () => { return new FinancialChartCustomIndicatorArgsDescription(); });
			context.Register("FinancialChartCustomIndicatorArgs", _metadata);
		}
	}
}
