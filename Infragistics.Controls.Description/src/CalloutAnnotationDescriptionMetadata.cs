/*
 * Builds the CalloutAnnotation map once and registers the Series description it points to. The map
 * has sixteen entries typed as data references, a method reference, strings, brushes, doubles and
 * an exported Series type. It then registers a factory and the map under CalloutAnnotation.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class CalloutAnnotationDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
				// Runs once, right after the map is filled. _metadata is already set here, so a
				// nested call back into this EnsureMetadata would skip rebuilding.
				SeriesDescriptionMetadata.Register(context);
			}
		}
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// The parenthesised part of each Ref tag pairs w: and wf: prefixes with a member name.
			// Unlike the callout event-args maps, it has no j: entry.
			metadata["XValueRef"] = "(w:XValue,wf:XValue)DataRef";
			metadata["YValueRef"] = "(w:YValue,wf:YValue)DataRef";
			metadata["Text"] = "String";
			metadata["KeyRef"] = "(w:Key,wf:Key)DataRef";
			metadata["ContentRef"] = "(w:Content,wf:Content)DataRef";
			metadata["Series"] = "ExportedType:Series";
			metadata["FormatLabelRef"] = "(w:FormatLabel,wf:FormatLabel)MethodRef";
			metadata["TextColor"] = "Brush";
			metadata["Background"] = "Brush";
			metadata["Outline"] = "Brush";
			metadata["LeaderBrush"] = "Brush";
			metadata["StrokeThickness"] = "Number:double";
			metadata["BackgroundPaddingLeft"] = "Number:double";
			metadata["BackgroundPaddingTop"] = "Number:double";
			metadata["BackgroundPaddingRight"] = "Number:double";
			metadata["BackgroundPaddingBottom"] = "Number:double";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("CalloutAnnotation", () => 
			{ 
				var instance = new CalloutAnnotationDescription();
				return instance;
			});
			context.Register("CalloutAnnotation", _metadata);
		}
	}
}
