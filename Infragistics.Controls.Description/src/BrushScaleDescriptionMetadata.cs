/*
 * Builds the BrushScale map once and registers the PropertyUpdatedEventArgs description it refers
 * to. It then registers a factory and the map under BrushScale.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class BrushScaleDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
				// Runs only inside the first-build branch, so later Register calls do not repeat
				// this nested registration.
				PropertyUpdatedEventArgsDescriptionMetadata.Register(context);
			}
		}
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			metadata["Brushes"] = "BrushCollection:string";
			metadata["PropertyUpdatedRef"] = "EventRef::propertyUpdated";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("BrushScale", () => 
			{ 
				var instance = new BrushScaleDescription();
				return instance;
			});
			context.Register("BrushScale", _metadata);
		}
	}
}
