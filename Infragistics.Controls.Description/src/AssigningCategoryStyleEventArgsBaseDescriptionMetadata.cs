using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Type tags for the abstract style event base. This is the root of the chain, so it calls no
	/// parent FillMetadata.
	/// </summary>
	public class AssigningCategoryStyleEventArgsBaseDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
			else
			{
				// FillMetadata registers the HighlightingInfo type when this map is built,
				// because the HighlightingInfo entry refers to it as an exported type. Later calls
				// register it here so each context knows the type.
				HighlightingInfoDescriptionMetadata.Register(context);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			metadata["StartIndex"] = "Number:int";
			metadata["EndIndex"] = "Number:int";
			metadata["StartDate"] = "Date";
			metadata["EndDate"] = "Date";
			metadata["GetItemsRef"] = "(w:GetItems,wf:GetItems)MethodRef";
			metadata["Fill"] = "Brush";
			metadata["Stroke"] = "Brush";
			metadata["Opacity"] = "Number:double";
			metadata["HighlightingInfo"] = "ExportedType:HighlightingInfo";
			HighlightingInfoDescriptionMetadata.Register(context);
			metadata["MaxAllSeriesHighlightingProgress"] = "Number:double";
			metadata["SumAllSeriesHighlightingProgress"] = "Number:double";
			metadata["HighlightingHandled"] = "Boolean";
			metadata["HasDateRange"] = "Boolean";
			metadata["IsNegativeShape"] = "Boolean";
			metadata["IsThumbnail"] = "Boolean";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.Register("AssigningCategoryStyleEventArgsBase", _metadata);
		}
	}
}
