/*
 * Builds the BubbleSeries map from the scatter base entries plus ten bubble properties, and
 * registers the SizeScale and BrushScale descriptions the map refers to. It then registers a
 * factory and the map under BubbleSeries.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class BubbleSeriesDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
				// These nested registrations follow FillMetadata and run only on the first build.
				// Each of them also builds its own static map once.
				SizeScaleDescriptionMetadata.Register(context);
				BrushScaleDescriptionMetadata.Register(context);
			}
		}
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			ScatterBaseDescriptionMetadata.FillMetadata(context, metadata);
			metadata["RadiusMemberPath"] = "String";
			// ExportedType tags name other description types registered with the context, unlike
			// the primitive tags such as String or Boolean.
			metadata["RadiusScale"] = "ExportedType:SizeScale";
			metadata["LabelMemberPath"] = "String";
			metadata["FillMemberPath"] = "String";
			metadata["FillScale"] = "ExportedType:BrushScale";
			metadata["FillScaleUseGlobalValues"] = "Boolean";
			metadata["MarkerOutlineUsesFillScale"] = "Boolean";
			metadata["MarkerOutlineBrightness"] = "Number:double";
			metadata["MarkerBrushBrightness"] = "Number:double";
			metadata["RadiusScaleUseGlobalValues"] = "Boolean";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("BubbleSeries", () => 
			{ 
				var instance = new BubbleSeriesDescription();
				return instance;
			});
			context.Register("BubbleSeries", _metadata);
		}
	}
}
