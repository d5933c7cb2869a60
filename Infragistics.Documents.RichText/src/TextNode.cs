using System;
using Infragistics.Documents.RichText;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// A text node contains a run of text to be displayed to end users.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification = "Per API nomenclature")]
    public class TextNode : NodeBase
    {
        #region Data Management

        internal static class StorageProps
        {
            private const int FIRST_PROP = 3;

            internal const int Text = FIRST_PROP;

            internal class Info : NodeBase.StorageProps.Info
            {
                internal Info(Type nodeType)
                    : base(nodeType) { }

                internal static readonly Info Instance = new Info(typeof(TextNode));

                internal override RichTextObjectBase CreateNew()
                {
                    return new TextNode();
                }

                internal override NodeData CreateNodeData()
                {
                    return new TextNodeData();
                }

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);
                    StoragePropsInfo.FillMap(new[]
                    {
                        CreateProp<string, TextNode>(Text, "Text",
                            getValue: i => i.Text,
                            setValue: (i, v) => i.SetField(ref i.Data._text, v),
                            copy: CopyMethod.CopyValue),

                    }, map);
                }
            }
        }

        internal TextNodeData Data
        {
            get { return (TextNodeData)_data; }
        }

        #endregion // Data Management

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public TextNode() { }

        /// <summary>
        /// Internal constructor.
        /// </summary>
        internal TextNode(TextNodeData data)
            : base(data) { }
        #endregion Constructors

        #region Base class overrides

        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return StorageProps.Info.Instance; }
        }

        /// <summary>
        /// Read-only. Returns <see cref="Infragistics.Documents.RichText.RichTextNodeType.Text"/>.
        /// </summary>
        public override RichTextNodeType Type
        {
            get { return RichTextNodeType.Text; }
        }

        /// <summary>
        /// Calls the <see cref="NodeVisitor.VisitTextNode"/> method on the specified visitor.
        /// </summary>
        /// <param name="visitor">NodeVisitor instance whose <see cref="NodeVisitor.VisitTextNode"/> method will be called.</param>
        public override void Accept(NodeVisitor visitor)
        {
            visitor.VisitTextNode(this);
        }

        /// <summary>
        /// Calls the <see cref="NodeVisitor.VisitTextNode"/> method on the specified visitor.
        /// </summary>
        /// <typeparam name="TReturn">The return type on the visitor.</typeparam>
        /// <param name="visitor">NodeVisitor instance whose <see cref="NodeVisitor.VisitTextNode"/> method will be called.</param>
        /// <returns>The resulting value when the <see cref="NodeVisitor.VisitTextNode"/> method is called on the visitor.</returns>
        public override TReturn Accept<TReturn>(NodeVisitor<TReturn> visitor)
        {
            return visitor.VisitTextNode(this);
        }

        /// <summary>
        /// Calls the <see cref="NodeVisitor.VisitTextNode"/> method on the specified visitor.
        /// </summary>
        /// <typeparam name="TArg">The type of additional argument that is passed to the visitor via the <i>argument</i> parameter.</typeparam>
        /// <typeparam name="TReturn">The return type on the visitor.</typeparam>
        /// <param name="visitor">NodeVisitor instance whose <see cref="NodeVisitor.VisitTextNode"/> method will be called.</param>
        /// <param name="argument">An additional argument that is passed to the visitor.</param>
        /// <returns>The resulting value when the <see cref="NodeVisitor.VisitTextNode"/> method is called on the visitor.</returns>
        public override TReturn Accept<TArg, TReturn>(NodeVisitor<TArg, TReturn> visitor, TArg argument)
        {
            return visitor.VisitTextNode(this, argument);
        }

        internal override void OnPropertyChanged<T>(int propertyIndex, T oldValue)
        {
            // The text length is the node's offset count, so offsets must be recalculated when the
            // text changes.
            if (StorageProps.Text == propertyIndex)
                this.OnAggregateOffsetCountChanged();

            base.OnPropertyChanged(propertyIndex, oldValue);
        }
        #endregion // Base class overrides

        #region Public properties

        /// <summary>
        /// Returns the text contained in the node.
        /// </summary>
        public string Text
        {
            get { return this.Data._text; }
            set { this.SetField(ref this.Data._text, value, StorageProps.Text); }
        }

        #endregion // Public properties

        #region Public methods

        /// <summary>
        /// Returns the value of this node as a string.
        /// </summary>
        /// <returns>Returns the value of this node as a string.</returns>
        public override string ToString()
        {
            return Text;
        }

        #endregion // Public methods

        #region Internal methods
        /// <summary>
        /// Deletes from start to the end. Null text returns false; an empty tail returns true with
        /// nothing removed.
        /// </summary>
        internal bool DeleteText(int start)
        {
            string text = this.Text;
            if (text != null)
                return this.DeleteText(start, text.Length - start);
            return false;
        }

        /// <summary>
        /// Returns false when the range falls outside the text. A length of zero or less changes
        /// nothing and returns true, even for an invalid start. Example: "abcde", start 1, length 3
        /// gives end 3 and the result "ae".
        /// </summary>
        internal bool DeleteText(int start, int length)
        {
            if (length > 0)
            {
                string text = Text;
                int end = start + length - 1;
                if (text != null && start >= 0 && end < text.Length)
                {
                    string textBefore = text.Substring(0, start);
                    string textAfter = end + 1 < text.Length ? text.Substring(end + 1) : string.Empty;
                    Text = textBefore + textAfter;
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Null or empty input returns true and changes nothing. Null text counts as empty, so only
        /// position 0 is valid; location may equal the length to append.
        /// </summary>
        internal bool InsertText(int location, string textToInsert)
        {
            if (!string.IsNullOrEmpty(textToInsert))
            {
                string text = this.Text ?? string.Empty;

                if (location >= 0 && location <= text.Length)
                {
                    Text = text.Insert(location, textToInsert);
                }
                else
                {
                    return false;
                }
            }
            return true;
        }
        #endregion // Internal methods
    }
}
