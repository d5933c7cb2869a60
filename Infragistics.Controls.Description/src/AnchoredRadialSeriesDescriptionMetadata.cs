/*
 * Lazily builds one static map of property names to type codes, radial base entries first, and
 * registers it under the series key for each context passed to Register.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class AnchoredRadialSeriesDescriptionMetadata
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
			// Base entries go in first, so an entry below with the same key overwrites the
			// inherited one.
			RadialBaseDescriptionMetadata.FillMetadata(context, metadata);
			metadata["ValueMemberPath"] = "String";
			metadata["TrendLineType"] = "ExportedType:string:TrendLineType";
			metadata["TrendLineBrush"] = "Brush";
			metadata["ActualTrendLineBrush"] = "Brush";
			metadata["TrendLineThickness"] = "Number:double";
			metadata["TrendLinePeriod"] = "Number:int";
			metadata["TrendLineZIndex"] = "Number:int";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// Only metadata is registered, since the description class is abstract.
			context.Register("AnchoredRadialSeries", _metadata);
		}
	}
}
