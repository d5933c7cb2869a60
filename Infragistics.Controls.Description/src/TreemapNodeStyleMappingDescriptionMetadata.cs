/*
 * Builds and registers the metadata for style mappings under "TreemapNodeStyleMapping", reusing
 * the node style entries. EnsureMetadata fills the static dictionary on its first call only.
 * Register gives the context a factory for TreemapNodeStyleMappingDescription and that dictionary.
 */
using System.Xaml;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Linq.Expressions;
namespace Infragistics.Controls.Description
{
	public class TreemapNodeStyleMappingDescriptionMetadata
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
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{// FillMetadata
			// The style entries go in first, so any key also written below would end up with the
			// mapping's value; none of the five keys below is among the style keys.
			TreemapNodeStyleDescriptionMetadata.FillMetadata(context, metadata);
			metadata["TargetType"] = "ExportedType:string:TreemapNodeStyleMappingTargetType";
			metadata["MinimumValue"] = "Number:double";
			metadata["MaximumValue"] = "Number:double";
			metadata["Value"] = "Unknown";
			metadata["MappingMode"] = "ExportedType:string:TreemapValueMappingMode";

}// FillMetadata
		public static void Register(TypeDescriptionContext context)
		{// Register
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("TreemapNodeStyleMapping", (() => new TreemapNodeStyleMappingDescription()));
			context.Register("TreemapNodeStyleMapping", _metadata);
		}// Register
	}// Metadata
}
