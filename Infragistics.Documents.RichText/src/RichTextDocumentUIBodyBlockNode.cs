using System;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// The top-level node for a document.  A document consists of a document node containing one or more document body nodes.
    /// </summary>
    public class DocumentBodyNode : BlockNode
    {
        #region Constructor

        /// <summary>
        /// Creates a DocumentBodyNode.
        /// </summary>
        public DocumentBodyNode()
        {
        }

        internal DocumentBodyNode(DocumentBodyNodeData data)
            : base(data)
        {
        }

        #endregion // Constructor	

        #region Base Class Overrides

            #region PropsInfo

        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return StorageProps.Info.Instance; }
        }

            #endregion // PropsInfo	

            #region Type

        /// <summary>
        /// Gets a value identifying the 'kind' of node.
        /// </summary>
        /// <value>The document node type.</value>
        /// <remarks>
        /// <p class="body">
        /// This property returns <see cref="RichTextNodeType.DocumentBody"/>.
        /// </p>
        /// </remarks>
        public override RichTextNodeType Type
        {
            get { return RichTextNodeType.DocumentBody; }
        }

            #endregion // Type	

            #region Visitor Members

        /// <summary>
        /// Accepts a <see cref="NodeVisitor"/> instance.
        /// </summary>
        public override void Accept(NodeVisitor visitor)
        {
            visitor.VisitBodyNode(this);
        }

        /// <summary>
        /// Accepts a <see cref="NodeVisitor{TReturn}"/> instance.
        /// </summary>
        public override TReturn Accept<TReturn>(NodeVisitor<TReturn> visitor)
        {
            return visitor.VisitBodyNode(this);
        }

        /// <summary>
        /// Accepts a <see cref="NodeVisitor{TArg, TReturn}"/> instance.
        /// </summary>
        public override TReturn Accept<TArg, TReturn>(NodeVisitor<TArg, TReturn> visitor, TArg argument)
        {
            return visitor.VisitBodyNode(this, argument);
        }

            #endregion //Visitor Members

            #region IsValidChildNode

        internal override bool IsValidChildNode(NodeBase node)
        {
            return SchemaValidator.CanBeChildOfBody(node);
        }

            #endregion //IsValidChildNode

        #endregion //Base Class Overrides

        #region Internal Properties

        internal new DocumentBodyNodeData Data { get { return (DocumentBodyNodeData)this._data; } }

        #endregion //Internal Properties

        #region StorageProps class

        internal static class StorageProps
        {
            /// <summary>
            /// This type adds no stored properties of its own. LAST_PROP equals FIRST_PROP, which
            /// keeps the index layout the same as in the other node types.
            /// </summary>
            const int FIRST_PROP = 3;

            #region Property Indices

            // There are no properties for this type. We have the class to keep consistent design.

            internal const int LAST_PROP = 3;

            #endregion //Property Indices

            #region Info class

            internal class Info : NodeBase.StorageProps.Info
            {
                internal static readonly DocumentBodyNode.StorageProps.Info Instance = new Info(typeof(DocumentBodyNode));

                internal Info(Type nodeType)
                    : base(nodeType)
                {
                }

                internal override RichTextObjectBase CreateNew()
                {
                    return new DocumentBodyNode();
                }

                internal override NodeData CreateNodeData()
                {
                    return new DocumentBodyNodeData();
                }

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);

                    // The map is filled with an empty list because the body adds nothing to the
                    // properties registered by the base class.
                    StoragePropsInfo.FillMap(
                    new StoragePropsInfo.PropInfo[] 
                    {   
                    }, map);
                }
            }

            #endregion //Info class
        }

        #endregion // StorageProps class
    }

    /// <summary>
    /// Storage for DocumentBodyNode. CreateNode wraps this storage in a new body node that uses the
    /// same data.
    /// </summary>
    internal class DocumentBodyNodeData : BlockNodeData
    {
        internal override NodeBase CreateNode() { return new DocumentBodyNode(this); }
    }
}
