/*
 * Caches, on first use, a two-entry map that tags ItemRef and LegendItemRef as DataRef values, and
 * registers it with a constructor under LegendMouseEventArgs.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
namespace Infragistics.Controls.Description
{
	public class LegendMouseEventArgsDescriptionMetadata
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
		internal static void FillMetadata(TypeDescriptionContext context, System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// The parenthesised part pairs the prefixes w and wf with a member name before the
			// DataRef tag.
			metadata["ItemRef"] = @"(w:Item,wf:Item)DataRef";
			metadata["LegendItemRef"] = @"(w:LegendItem,wf:LegendItem)DataRef";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("LegendMouseEventArgs", () => { return new LegendMouseEventArgsDescription(); });
			context.Register("LegendMouseEventArgs", _metadata);
		}
	}

}
