/*
 * Lists the twelve event args properties with their type descriptor strings and caches the
 * dictionary on first use. Register stores it, with a constructor, under
 * StackedSeriesCreatedEventArgs. The dictionary starts empty because the description derives
 * directly from Description. On the first fill it also registers StyleDescriptionMetadata, which
 * backs the MarkerStyle entry.
 */
using Infragistics.Description;
using System.Collections.Generic;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description {
	public class StackedSeriesCreatedEventArgsDescriptionMetadata {

		private static Dictionary<string, string> _metadata = null;

		static void EnsureMetadata(TypeDescriptionContext context) {
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
// Inside the null check, so StyleDescription metadata is registered only once, with the first
// context passed in.
StyleDescriptionMetadata.Register(context);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)  {
metadata["Brush"] = "Brush";
metadata["LegendItemTemplateRef"] = "(w:LegendItemTemplate,wf:LegendItemTemplate)DataRef::object";
metadata["LegendItemBadgeTemplateRef"] = "(w:LegendItemBadgeTemplate,wf:LegendItemBadgeTemplate)DataRef::object";
metadata["LegendItemVisibility"] = "ExportedType:string:Visibility";
metadata["Outline"] = "Brush";
metadata["Thickness"] = "Number:double";
metadata["TitleRef"] = "(w:Title,wf:Title)DataRef";
metadata["MarkerBrush"] = "Brush";
metadata["MarkerOutline"] = "Brush";
metadata["MarkerStyle"] = "ExportedType:Style";
metadata["MarkerTemplateRef"] = "(w:MarkerTemplate,wf:MarkerTemplate)DataRef::object";
metadata["MarkerType"] = "ExportedType:string:MarkerType";
		}

		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
context.RegisterDescriptionConstructor("StackedSeriesCreatedEventArgs", () => new StackedSeriesCreatedEventArgsDescription());
			context.Register("StackedSeriesCreatedEventArgs", _metadata);
		}
	}
}
