/*
 * Records one change to a description tree: the kind of change, the target node, the property and
 * its metadata, old and new values, and old and new indices.
 */
using System;

namespace Infragistics.Controls.Description {
	internal class DescriptionTreeAction {
		public DescriptionTreeActionType ActionType { get; set; }
		
		
		public DescriptionTreeNode TargetNode { get; set; }
		
		public TypeDescriptionMetadata PropertyMetadata { get; set; }
		public string PropertyName { get; set; }
		
		/// <summary>
		/// Metadata's platform name wins; otherwise the raw name is camelized when the platform
		/// needs it. A trailing "Ref" is then dropped, so "ValueRef" with no metadata on a
		/// non-camelizing platform yields "Value".
		/// </summary>
		public string GetPlatformPropertyName (TypeDescriptionPlatform platform) {
		
			string result_ = PropertyName;
			
			if (PropertyMetadata != null) {
			
				result_ = PropertyMetadata.GetPlatformName(platform);
			}
			else if (TypeDescriptionMetadata.ShouldCamelize(platform)) {
			
				result_ = TypeDescriptionMetadata.Camelize(PropertyName);
			}
			
			if (result_.EndsWith("Ref")) {
			
				result_ = result_.Substring(0, result_.Length - "Ref".Length);
			}
			
			return result_;
		}
		
		public object OldValue { get; set; }
		public object NewValue { get; set; }
		
		
		public int OldIndex { get; set; }
		public int NewIndex { get; set; }
	}
}
