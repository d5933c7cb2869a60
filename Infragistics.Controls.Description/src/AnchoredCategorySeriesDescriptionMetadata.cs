/*
 * Builds and caches the anchored category series metadata by adding eight entries on top of those
 * from CategorySeriesDescriptionMetadata. Register stores it under AnchoredCategorySeries without
 * a constructor, because the described class is abstract. Derived metadata classes reuse these
 * entries by calling FillMetadata.
 */
using Infragistics.Description;
using System;
using System.Collections.Generic;
using Infragistics.Base;
using Infragistics.Collections;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description {
	public class AnchoredCategorySeriesDescriptionMetadata {

		private static Dictionary<string, string> _metadata = null;

		static void EnsureMetadata(TypeDescriptionContext context) {
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)  {
// Inherited entries are added first, so a key below with the same name replaces the inherited
// value.
CategorySeriesDescriptionMetadata.FillMetadata(context, metadata);
metadata["ValueMemberPath"] = "String";
metadata["TrendLineType"] = "ExportedType:string:TrendLineType";
metadata["TrendLineBrush"] = "Brush";
metadata["ActualTrendLineBrush"] = "Brush";
metadata["TrendLineThickness"] = "Number:double";
metadata["TrendLinePeriod"] = "Number:int";
metadata["MarkerCollisionAvoidance"] = "ExportedType:string:CategorySeriesMarkerCollisionAvoidance";
metadata["ConsolidatedItemHitTestBehavior"] = "ExportedType:string:ConsolidatedItemHitTestBehavior";
		}

		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
			context.Register("AnchoredCategorySeries", _metadata);
		}
	}
}
