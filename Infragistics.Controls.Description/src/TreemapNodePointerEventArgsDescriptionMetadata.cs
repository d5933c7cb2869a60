/*
 * Builds the metadata dictionary for the pointer event-arguments description and registers it
 * under "TreemapNodePointerEventArgs". EnsureMetadata fills the static dictionary only while it is
 * still null. Register then gives the context a factory for TreemapNodePointerEventArgsDescription
 * and that cached dictionary. TreemapDescriptionMetadata's EnsureMetadata calls this Register on
 * its first run.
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
	public class TreemapNodePointerEventArgsDescriptionMetadata
	{// Metadata
		static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
		{// EnsureMetadata
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}// EnsureMetadata
		/// <summary>
		/// One entry per property of the description class, keyed by the same PascalCase names its
		/// setters pass to MarkDirty.
		/// </summary>
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{// FillMetadata
			metadata["Value"] = "Number:double";
			metadata["Sum"] = "Number:double";
			metadata["CustomValueRef"] = "(w:CustomValue,wf:CustomValue)DataRef";
			metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
			metadata["ParentItemRef"] = "(w:ParentItem,wf:ParentItem)DataRef";
			metadata["Position"] = "Point";
			metadata["IsRightButton"] = "Boolean";
			metadata["IsHandled"] = "Boolean";
			metadata["IsOverHeader"] = "Boolean";
			metadata["Label"] = "String";
			metadata["ParentValue"] = "Number:double";
			metadata["ParentLabel"] = "String";
			metadata["ParentSum"] = "Number:double";

}// FillMetadata
		public static void Register(TypeDescriptionContext context)
		{// Register
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("TreemapNodePointerEventArgs", (() => new TreemapNodePointerEventArgsDescription()));
			context.Register("TreemapNodePointerEventArgs", _metadata);
		}// Register
	}// Metadata
}
