/*
 * Registers CalloutLabelUpdatingEventArgs with a map of four DataRef entries, built on first use,
 * and a factory for new instances, both under the same name.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class CalloutLabelUpdatingEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// Only the first call builds the map. With no nested registrations here, later
			// Register calls just repeat their two context calls.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			metadata["XValueRef"] = "(w:XValue,j:xValue,wf:XValue)DataRef";
			metadata["YValueRef"] = "(w:YValue,j:yValue,wf:YValue)DataRef";
			metadata["ItemRef"] = "(w:Item,j:item,wf:Item)DataRef";
			// Same tag form as XValueRef, with Label and label as the member names.
			metadata["LabelRef"] = "(w:Label,j:label,wf:Label)DataRef";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("CalloutLabelUpdatingEventArgs", () => 
			{ 
				var instance = new CalloutLabelUpdatingEventArgsDescription();
				return instance;
			});
			context.Register("CalloutLabelUpdatingEventArgs", _metadata);
		}
	}
}
