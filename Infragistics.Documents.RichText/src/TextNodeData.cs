/*
 * Stores a text node's string. Its prefix offset count is the length of that text.
 */
using Infragistics.DocumentModel;
using Infragistics.Documents.RichText;

namespace Infragistics.Documents.RichText
{
    internal class TextNodeData : NodeData
    {
        internal string _text;

        internal override int PrefixOffsetCount
        {
            // Null text counts as zero positions. For example, "abc" counts as 3.
            get { return (_text == null) ? 0 : _text.Length; }
        }

        internal override NodeBase CreateNode()
        {
            return new TextNode(this);
        }
    }
}
