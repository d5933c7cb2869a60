/*
 * Represents a hyperlink in the node tree that may contain only RunNode children. It stores its
 * target, tooltip and flags in HyperlinkNodeData through numbered storage slots. Reading and
 * writing text is delegated to NodeUtils over the child runs. Styling writes run storage slots
 * directly through Utilities.SetPropertyValue.
 */
using System;
using System.Linq;

#region MSInternal Annotations
using System.Diagnostics.CodeAnalysis;
#endregion

namespace Infragistics.Documents.RichText
{
    public partial class HyperlinkNode : NodeBase
    {
        #region Constructors

        /// <summary>
        /// Starts with the data defaults: no Uri or Tooltip, and TrackHistory and EscapeUri set to
        /// true.
        /// </summary>
        public HyperlinkNode()
        {
        }

        internal HyperlinkNode(HyperlinkNodeData data)
            : base(data)
        {
        }

        #endregion

        /// <summary>
        /// Text, breaks and images have to sit inside runs; anything other than a RunNode is
        /// rejected here.
        /// </summary>
        internal override bool IsValidChildNode(NodeBase node)
        {
            return node is RunNode;
        }

        #region Base class Overrides

        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return HyperlinkNode.StorageProps.Info.Instance; }
        }

        public override RichTextNodeType Type
        {
            get { return RichTextNodeType.Hyperlink; }
        }

        public override void Accept(NodeVisitor visitor)
        {
            visitor.VisitHyperlinkNode(this);
        }

        public override TReturn Accept<TReturn>(NodeVisitor<TReturn> visitor)
        {
            return visitor.VisitHyperlinkNode(this);
        }

        public override TReturn Accept<TArg, TReturn>(NodeVisitor<TArg, TReturn> visitor, TArg argument)
        {
            return visitor.VisitHyperlinkNode(this, argument);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Concatenates the child runs' text using the default plain-text options.
        /// </summary>
        public string GetText()
        {
            return NodeUtils.GetRunOwnerText(this, PlainTextFormatOptions.Default);
        }

        /// <summary>
        /// Writes characterStyleId into RunNode storage slot 4 on every child run. With
        /// discardExistingFormatting, slot 3, a CharacterSettings slot, is also cleared to null on
        /// each run.
        /// </summary>
        public void SetStyleIdOnRuns(string characterStyleId, bool discardExistingFormatting = false)
        {
            var childNodes = NodeUtils.GetChildNodes<RunNode>(this);

            Utilities.SetPropertyValue<RunNode, string>(childNodes, 4, characterStyleId);

            if (discardExistingFormatting)
                Utilities.SetPropertyValue<RunNode, CharacterSettings>(childNodes, 3, null);
        }

        public void SetText(string text)
        {
            bool hadOriginallyNoChildren = !NodeUtils.GetChildNodes<RunNode>(this).Any();
            // Checked before SetRunOwnerText, because after the call runs exist. Only runs created
            // for a previously empty hyperlink get the "Hyperlink" style id; existing runs keep
            // their styles.
            string defaultStyle = hadOriginallyNoChildren ? "Hyperlink" : null;

            NodeUtils.SetRunOwnerText(this, text);

            if (defaultStyle != null)
                Utilities.SetPropertyValue<RunNode, string>(NodeUtils.GetChildNodes<RunNode>(this), 4, defaultStyle);
        }
        #endregion

        #region Public Properties

        public bool EscapeUri
        {
            get
            {
                return this.Data._escapeUri;
            }

            set
            {
                this.SetField<bool>(ref this.Data._escapeUri, value, 7);
            }
        }

        public bool IsFollowed
        {
            get
            {
                return this.Data._isFollowed;
            }

            // Only code inside the library can mark a link as followed; it writes slot 6.
            internal set
            {
                this.SetField<bool>(ref this.Data._isFollowed, value, 6);
            }
        }

        public string Tooltip
        {
            get
            {
                return this.Data._tooltip;
            }

            set
            {
                this.SetField<string>(ref this.Data._tooltip, value, 4);
            }
        }

        /// <summary>
        /// Falls back to Uri only when Tooltip is null, so an empty tooltip string is returned as
        /// it is.
        /// </summary>
        public string TooltipResolved
        {
            get
            {
                return this.Tooltip ?? this.Uri;
            }
        }

        public bool TrackHistory
        {
            get
            {
                return this.Data._trackHistory;
            }

            set
            {
                this.SetField<bool>(ref this.Data._trackHistory, value, 5);
            }
        }

        public string Uri
        {
            get
            {
                return this.Data._uri;
            }

            set
            {
                this.SetField<string>(ref this.Data._uri, value, 3);
            }
        }

        #endregion

        #region Internal Properties

        /// <summary>
        /// Casts the base data object; valid because the node is always paired with
        /// HyperlinkNodeData by the storage info and CreateNode.
        /// </summary>
        internal HyperlinkNodeData Data
        {
            get { return (HyperlinkNodeData)this._data; }
        }

        #endregion
    }
    /// <summary>
    /// Field storage for a hyperlink node. TrackHistory and EscapeUri start as true here, and
    /// CreateNode wraps this existing data in a new node.
    /// </summary>
    internal class HyperlinkNodeData : NodeData
    {
        #region Members

        internal string _uri;

        internal string _tooltip;

        internal bool _trackHistory = true;

        internal bool _isFollowed;

        internal bool _escapeUri = true;

        #endregion // Members

        #region Overrides

        internal override NodeBase CreateNode()
        {
            return new HyperlinkNode(this);
        }

        #endregion
    }
}
