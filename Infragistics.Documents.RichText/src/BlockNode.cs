/*
 * Abstract base for block-level nodes that reports each change of parent to RichTextList, along
 * with the subtree being attached or detached. It exposes its node data cast to BlockNodeData. Its
 * storage-property info adds no block-specific properties to those set up by
 * NodeBase.StorageProps.Info.
 */
namespace Infragistics.Documents.RichText {
	using System;
	using System.Windows;

	/// <summary>
	/// An abstract base class for any node types that should be a block
	/// type node (<b>Section</b>, <b>Paragraph</b>, etc).
	/// </summary>
	/// <seealso cref="InlineNode"/>
	public abstract class BlockNode : NodeBase
	{
		#region Constructors

		/// <summary>
		/// Constructor. Instnatiates and instance of the class.
		/// </summary>
		public BlockNode()
			: base()
		{
		}

		internal BlockNode(BlockNodeData data)
            : base(data)
		{
		}

		#endregion

		#region Methods

		internal override void InitializeParent(NodeBase parent)
		{
			// When attaching, this holds the new parent; when detaching, the branch below swaps in
			// the current Parent instead, so RichTextList learns which parent the subtree is
			// leaving.
			NodeBase oldParent = parent;
			if (parent == null)
				oldParent = this.Parent;

			// Parent is read above, before this call, so the value captured is the one from before
			// this change.
			base.InitializeParent(parent);

			// The last argument is true for an attach and false for a detach.
			RichTextList.OnSubtreeAttachedOrDetached(oldParent, this, parent != null);
		}

		#endregion //Methods

        #region Properties

        #region Private Properties

        internal BlockNodeData Data
        {
            get { return (BlockNodeData)this._data; }
        } 

        #endregion //Private Properties       

        #endregion //Properties

        #region StorageProps

        internal static class StorageProps
        {
            internal const int LAST_PROP = 2;

            internal abstract class Info : NodeBase.StorageProps.Info
            {
                #region Constructor

                internal Info(Type nodeType)
                    : base(nodeType)
                {
                } 

                #endregion //Constructor

                #region Base class override

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);

                    // An empty array adds no entries beyond what the base Initialize already put
                    // in the map.
                    StoragePropsInfo.FillMap(new StoragePropsInfo.PropInfo[] { }, map);
                }

                #endregion //Base class override
           } 
        }

        #endregion //StorageProps
    }
}
