/*
 * Holds the layout node for a single text document node, which must sit under a run layout node.
 * It sends each visitor form to VisitTextLayoutNode and listens for property changes on an
 * unsealed text node. A change to Text becomes a TextChangeInfo, which ProcessContentChanged later
 * hands to the enclosing paragraph for relayout. The listener is set up in the constructor and
 * released when the node is disposed.
 */
namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// The layout node which represents a text node. It can only be placed inside a run layout node.
    /// </summary>
    internal class TextLayoutNode : ContentLayoutNode
    {
        private TextNode _textNode;

        internal TextLayoutNode(LayoutNodeBase parent, TextNode textNode)
            : base(parent)
        {
            if (!(parent is RunLayoutNode))
            {
                throw new System.InvalidOperationException(
                    "TextLayoutNode can only be a child of a RunLayoutNode");
            }

            // Sealed text nodes are assigned directly. Unsealed ones go through
            // ManageListenerHelper, the same helper that OnDisposed calls with null.
            if (!textNode.IsSealed)
            {
                PropertyChangeListenerList.ManageListenerHelper(ref _textNode, textNode, this, false);
            }
            else
            {
                _textNode = textNode;
            }
        }

        internal override object Content
        {
            get { return _textNode.Text; }
        }

        internal override NodeBase DocumentNode
        {
            get { return _textNode; }
        }

        internal override LayoutNodeType NodeType
        {
            get { return LayoutNodeType.Text; }
        }

        /// <summary>
        /// Each Accept overload calls the text-specific Visit method, so a visitor that overrides
        /// VisitTextLayoutNode receives this node typed as itself.
        /// </summary>
        internal override void Accept(LayoutNodeVisitor visitor)
        {
            visitor.VisitTextLayoutNode(this);
        }

        internal override TReturn Accept<TReturn>(LayoutNodeVisitor<TReturn> visitor)
        {
            return visitor.VisitTextLayoutNode(this);
        }

        internal override TReturn Accept<TArg, TReturn>(LayoutNodeVisitor<TArg, TReturn> visitor, TArg argument)
        {
            return visitor.VisitTextLayoutNode(this, argument);
        }

        protected override void OnDisposed()
        {
            // Mirrors the constructor: only unsealed nodes went through the helper, so only they
            // are passed back to it with null.
            if (_textNode != null && !_textNode.IsSealed)
            {
                PropertyChangeListenerList.ManageListenerHelper(ref _textNode, null, this, false);
            }
        }

        protected override void OnPropertyChanged(object sender, string property, object extraInfo)
        {
            base.OnPropertyChanged(sender, property, extraInfo);

            if (property == "Text")
            {
                this.OnContentChanged(new TextChangeInfo(this));
            }
        }

        protected override bool ProcessContentChanged(
            ref object processStatusInfo,
            object changeInfo,
            TimeKeeper timeKeeper,
            Extent constraintX,
            Extent? constraintY)
        {
            var tlChangeInfo = changeInfo as TextChangeInfo;
            // Returns true without doing any work when the info is not a text change, when this
            // node now sits under a different run than the one recorded, or when that run now sits
            // in a different paragraph than the one captured.
            if (tlChangeInfo == null ||
                tlChangeInfo._parentRun != this.ParentLayoutNode ||
                tlChangeInfo._grandParentParagraph != tlChangeInfo._parentRun.ParentParagraph)
            {
                return true;
            }

            // The captured paragraph does the relayout, with the time keeper and constraints
            // passed through unchanged.
            return tlChangeInfo._grandParentParagraph.ProcessTextChange(
                ref processStatusInfo,
                tlChangeInfo,
                timeKeeper,
                constraintX,
                constraintY);
        }

        /// <summary>
        /// Retrieves a text that the specified text layout holds
        /// </summary>
        /// <returns>
        /// The text that the specified text node holds
        /// </returns>
        public override string ToString()
        {
            string text = this.Text;

            if (text == null)
            {
                return "<null>";
            }

            if (text.Length > 50)
            {
                return string.Format("{0}...", text.Substring(0, 50));
            }

            return text;
        }

        internal string Text
        {
            get { return _textNode != null ? _textNode.Text : null; }
        }

        /// <summary>
        /// Captures the text and its run and paragraph at the moment of the change, so
        /// ProcessContentChanged can tell whether the node has since moved.
        /// </summary>
        internal class TextChangeInfo
        {
            internal TextLayoutNode _textNode;
            internal RunLayoutNode _parentRun;
            internal ParagraphLayoutNode _grandParentParagraph;
            internal string _text;

            internal TextChangeInfo(TextLayoutNode textNode)
            {
                _textNode = textNode;
                _text = ((TextNode)_textNode.DocumentNode).Text;
                _parentRun = _textNode.ParentLayoutNode as RunLayoutNode;
                _grandParentParagraph = _parentRun.ParentParagraph;
            }
        }
    }
}
