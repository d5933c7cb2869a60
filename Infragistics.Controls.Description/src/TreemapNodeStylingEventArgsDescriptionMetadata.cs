/*
 * Builds and registers the metadata for the styling event arguments under
 * "TreemapNodeStylingEventArgs". On the first call EnsureMetadata fills the static dictionary and
 * then registers the node style metadata, so the type named by the Style entry is registered with
 * the same context. Later calls reuse the dictionary and skip that nested registration.
 */
using System;
using System.Xaml;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Linq.Expressions;
namespace Infragistics.Controls.Description
{
	public class TreemapNodeStylingEventArgsDescriptionMetadata
	{// Metadata
		static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
		{// EnsureMetadata
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
				TreemapNodeStyleDescriptionMetadata.Register(context);
			}
		}// EnsureMetadata
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{// FillMetadata
			metadata["Value"] = "Number:double";
			metadata["Sum"] = "Number:double";
			metadata["CustomValueRef"] = "(w:CustomValue,wf:CustomValue)DataRef";
			metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
			metadata["ParentItemRef"] = "(w:ParentItem,wf:ParentItem)DataRef";
			metadata["Label"] = "String";
			metadata["ParentValue"] = "Number:double";
			metadata["ParentLabel"] = "String";
			metadata["ParentSum"] = "Number:double";
			metadata["IsParent"] = "Boolean";
			// Unlike the other ExportedType entries, this one has no string part; the value is a
			// nested TreemapNodeStyle description.
			metadata["Style"] = "ExportedType:TreemapNodeStyle";

}// FillMetadata
		public static void Register(TypeDescriptionContext context)
		{// Register
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("TreemapNodeStylingEventArgs", (() => new TreemapNodeStylingEventArgsDescription()));
			context.Register("TreemapNodeStylingEventArgs", _metadata);
		}// Register
	}// Metadata
}
