/*
 * Abstract leaf layout node exposing its content as an untyped object.
 */
namespace Infragistics.Documents.RichText
{
	internal abstract class ContentLayoutNode : LeafLayoutNode
	{
		internal ContentLayoutNode(LayoutNodeBase parent)
			: base(parent) { }

		internal abstract object Content { get; }
	}
}
