/*
 * Builds the BarSeries property map once, copying in every vertical anchored category series entry
 * and then adding the two radii. It registers that map and a new-instance factory under BarSeries.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class BarSeriesDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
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
			// Inherited entries go in first, so an own key with the same name would overwrite the
			// inherited tag.
			VerticalAnchoredCategorySeriesDescriptionMetadata.FillMetadata(context, metadata);
			metadata["RadiusX"] = "Number:double";
			metadata["RadiusY"] = "Number:double";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("BarSeries", () => 
			{ 
				var instance = new BarSeriesDescription();
				return instance;
			});
			context.Register("BarSeries", _metadata);
		}
	}
}
