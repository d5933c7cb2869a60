/*
 * Registers CalloutContentUpdatingEventArgs with a map of four DataRef entries, built once, and a
 * factory that returns a new description on each call.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class CalloutContentUpdatingEventArgsDescriptionMetadata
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
			// Each tag lists w:, j: and wf: names for the member inside parentheses before
			// DataRef. The j: names are the camel-case forms, for example xValue for XValue.
			metadata["XValueRef"] = "(w:XValue,j:xValue,wf:XValue)DataRef";
			metadata["YValueRef"] = "(w:YValue,j:yValue,wf:YValue)DataRef";
			metadata["ItemRef"] = "(w:Item,j:item,wf:Item)DataRef";
			metadata["ContentRef"] = "(w:Content,j:content,wf:Content)DataRef";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("CalloutContentUpdatingEventArgs", () => 
			{ 
				var instance = new CalloutContentUpdatingEventArgsDescription();
				return instance;
			});
			context.Register("CalloutContentUpdatingEventArgs", _metadata);
		}
	}
}
