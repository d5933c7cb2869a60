/*
 * One named property value on a tree node, with its type metadata.
 */
namespace Infragistics.Controls.Description
{
	internal class DescriptionPropertyValue {
		public string PropertyName { get; set; }
		public object Value { get; set; }
		
		public TypeDescriptionMetadata Metadata { get; internal set; }
	}
}
