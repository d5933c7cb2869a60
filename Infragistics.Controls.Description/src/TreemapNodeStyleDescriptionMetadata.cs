/*
 * Builds and registers the metadata for the node style description under "TreemapNodeStyle".
 * EnsureMetadata fills the static dictionary once, while it is still null. Register then gives the
 * context a factory for TreemapNodeStyleDescription and the cached dictionary.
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
	public class TreemapNodeStyleDescriptionMetadata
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
		/// It is internal and writes into the dictionary it is given, so
		/// TreemapNodeStyleMappingDescriptionMetadata calls it to seed the mapping dictionary with
		/// these 20 style entries before adding its own.
		/// </summary>
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{// FillMetadata
			metadata["HeaderHoverBackground"] = "Brush";
			metadata["HeaderBackground"] = "Brush";
			metadata["HeaderTextColor"] = "Brush";
			metadata["Label"] = "String";
			metadata["TextColor"] = "Brush";
			metadata["HeaderHoverTextColor"] = "Brush";
			metadata["HeaderLabelLeftMargin"] = "Number:double";
			metadata["HeaderLabelTopMargin"] = "Number:double";
			metadata["HeaderLabelRightMargin"] = "Number:double";
			metadata["HeaderLabelBottomMargin"] = "Number:double";
			metadata["LabelLeftMargin"] = "Number:double";
			metadata["LabelTopMargin"] = "Number:double";
			metadata["LabelRightMargin"] = "Number:double";
			metadata["LabelBottomMargin"] = "Number:double";
			metadata["HeaderHeight"] = "Number:double";
			metadata["LabelHorizontalAlignment"] = "ExportedType:string:HorizontalAlignment";
			metadata["LabelVerticalAlignment"] = "ExportedType:string:VerticalAlignment";
			metadata["Fill"] = "Brush";
			metadata["Outline"] = "Brush";
			metadata["StrokeThickness"] = "Number:double";

}// FillMetadata
		/// <summary>
		/// Reached from TreemapNodeStyleDescriptionModule and from the styling event-args
		/// metadata's first EnsureMetadata, so one context can be given these entries more than
		/// once.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{// Register
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("TreemapNodeStyle", (() => new TreemapNodeStyleDescription()));
			context.Register("TreemapNodeStyle", _metadata);
		}// Register
	}// Metadata
}
