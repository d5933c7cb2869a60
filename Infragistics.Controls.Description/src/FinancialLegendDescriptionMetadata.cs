/*
 * Registers FinancialLegend with a factory for new descriptions and a cached property map that is
 * a plain copy of the LegendBase entries, since FinancialLegend adds no properties of its own.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class FinancialLegendDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			LegendBaseDescriptionMetadata.FillMetadata(context, metadata);
		}
		public static void Register(TypeDescriptionContext context)
		{
			FinancialLegendDescriptionMetadata.EnsureMetadata(context);
			context.RegisterDescriptionConstructor("FinancialLegend", () => { return new FinancialLegendDescription(); });
			context.Register("FinancialLegend", _metadata);
		}
	}
}
