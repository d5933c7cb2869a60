using System;
using System.Collections.Specialized;
using Infragistics.Collections;
using Infragistics.Documents.RichText.Layout;

namespace Infragistics.Documents.RichText
{
	#region NodeBase Class

	/// <summary>
	/// Represents a node on the document.
	/// </summary>
	public abstract class NodeBase : RichTextObjectBase
	{
		internal readonly NodeData _data;
		private NodeBase _parent;
		private NodeCollection _childNodes;		

		private object _childNodesToken;

		#region Constructors

		///	<summary>
		///	Initializes a new node with a data object created by the node's storage info.
		///	</summary>
		public NodeBase()
		{
			// PropsInfo is virtual and is called while the base constructor runs, so it must
			// return static data that does not depend on subclass fields.
			_data = ((StorageProps.Info)this.PropsInfo).CreateNodeData();			
		}

		// All nodes have a data object.
		//
		internal NodeBase( NodeData data )
		{
			_data = data;
		}

		#endregion // Constructors

		#region Abstract Members

		/// <summary>
		/// Returns the type of the node.
		/// </summary>
		public abstract RichTextNodeType Type
		{
			get;
		}

		/// <summary>
		/// Accepts a <see cref="NodeVisitor"/>.
		/// </summary>
		/// <param name="visitor">The NodeVisitor instance.</param>
		public abstract void Accept( NodeVisitor visitor );

		/// <summary>
		/// Accepts a <see cref="NodeVisitor&lt;TReturn&gt;"/>.
		/// </summary>
		/// <typeparam name="TReturn">The return type of the visitor.</typeparam>
		/// <param name="visitor">The NodeVisitor&lt;TReturn&gt; instance.</param>
		/// <returns>The value returned by the visitor.</returns>
		public abstract TReturn Accept<TReturn>( NodeVisitor<TReturn> visitor );

		/// <summary>
		/// Accepts a <see cref="NodeVisitor&lt;TArg, TReturn&gt;"/>.
		/// </summary>
		/// <typeparam name="TArg">The argument type of the visitor.</typeparam>
		/// <typeparam name="TReturn">The return type of the visitor.</typeparam>
		/// <param name="visitor">The NodeVisitor&lt;TArg, TReturn&gt; instance.</param>
		/// <param name="argument">An argument instance to be passed to the visitor.</param>
		/// <returns>The value returned by the visitor.</returns>
		public abstract TReturn Accept<TArg, TReturn>( NodeVisitor<TArg, TReturn> visitor, TArg argument );

		#endregion // Abstract Members

		#region Base Class Overrides

		#region ShouldCreateChangeChainContext

		/// <summary>
		///	Determines if change chain context objects should be created for these objects.
		/// </summary>
		/// <returns>
		/// Returns false for node objects. Node changes typically relayout so it
		/// doesn't matter which property changed (or even which node class relative to 
		/// the inheritance chain) so we don't need to go to the extra effort of allowing
		/// the property to determine which ancestor property needs to change to 
		/// change this one.
		/// </returns>
		internal override bool ShouldCreateChangeChainContext
		{
			get
			{
				return false;
			}
		}

		#endregion ShouldCreateChangeChainContext

		#region Clone

		///	<summary>
		///	Creates a clone of this object and its descendants.
		///	</summary>
		///	<returns>The cloned object</returns>
		public override RichTextObjectBase Clone()
		{
			return this.Clone(true, true);
		}

		#endregion // Clone
		
		#region OnChanged

		internal override void OnPropertyChanged<T>( int propertyIndex, T oldValue ) 
		{ 
			// A ChildNodes change is logged in OnChildNodesChanged with its collection details, so
			// it is left out here to avoid logging it twice.
			if ( StorageProps.ChildNodes != propertyIndex )
				NodesChangeManager.OnNodePropertyChanged( this, propertyIndex, oldValue );

			base.OnPropertyChanged<T>( propertyIndex, oldValue );
		}
		#endregion // OnChanged
		
		#region OnSubObjectPropertyChanged

		internal override void OnSubObjectPropertyChanged( object sender, string property, object extraInfo )
		{
			// A change inside the own child collection updates the aggregate counts. A property
			// change chain from any other sub-object has this node added and is passed on to the
			// document.
			if ( sender == _childNodes )
				this.OnChildNodesChanged( sender, property, extraInfo,  false );
			else if ( this != sender )
			{
				PropertyChangeChainContextBase pcc = extraInfo as PropertyChangeChainContextBase;

				if ( pcc != null )
				{
					RichTextDocument document = this.Document;

					if ( document != null )
					{
						pcc = this.AddSelfToPropertyChangeChainHelper( pcc );
						document.ProcessPropertyChange( pcc );
					}
				}
			}

			base.OnSubObjectPropertyChanged( sender, property, extraInfo );
		}

		#endregion // OnSubObjectPropertyChanged

		#endregion // Base Class Overrides

		#region Public Properties

		#region Document

		/// <summary>
		///Gets the document that this node belongs to.
		/// </summary>
		public RichTextDocument Document
		{
			get
			{
				DocumentRootNode rootNode = this.RootNode;

				if (rootNode == null)
					return null;

				return rootNode.InternalDocument;
			}
		}

		#endregion // Document		

		#region Id

		/// <summary>
		/// Gets or sets the identifier of the node.
		/// </summary>
		public string Id
		{
			get { return _data._id; }
			set { SetField( ref _data._id, value, StorageProps.Id ); }
		}

		#endregion // Id

		#region ChildNodes

		/// <summary>
		/// Returns or sets the collection of child nodes.
		/// </summary>
		public NodeCollection ChildNodes
		{
			get
			{
				if ( _childNodes == null )
				{
					// Sealed nodes, and nodes whose type cannot hold children, share one singleton
					// collection that is not given a parent. Because _childNodes stays non-null,
					// this branch is skipped on later reads.
					if ( this.CanHaveChildren && !this.IsSealed )
						this.SetChildNodesHelper( new NodeCollection(), false, true );
					else
						_childNodes = RichTextSingleton<NodeCollection>.Instance;
				}

				return _childNodes;
			}
			set
			{
				this.SetChildNodesHelper( value, true, false );
			}
		}

		#region SetChildNodesHelper

		private bool SetChildNodesHelper( NodeCollection value, bool notifyPropChange, bool isLazilyAllocated = false )
		{
			if ( !object.ReferenceEquals( value, _childNodes ) )
			{
				// Parents are set on the new collection before they are cleared on the old one. If
				// the new collection already belongs to another node, the throw happens before
				// anything on this node changes.
				this.VerifyIsMutable();

				if ( value != null )
					value.InitializeParent( this );

				NodeCollection oldValue = _childNodes;

				if ( oldValue != null )
					oldValue.InitializeParent( null );

				if ( this.SetField( ref _childNodes, value, notifyPropChange ? StorageProps.ChildNodes : (int?)null ) )
				{
					if ( !isLazilyAllocated )
					{
						this.OnChildNodesChanged( this, "ChildNodes", oldValue, false );

						if ( _childNodes != null )
							RichTextList.OnSubtreeAttachedOrDetached( this, _childNodes, true );
					}

					return true;
				}
			}

			return false;
		}

		#endregion // SetChildNodesHelper

		#endregion ChildNodes

		#region CustomAttributes

		/// <summary>
		/// Returns or sets the collection of custom attributes of the node.
		/// </summary>
		public NodeAttributeCollection CustomAttributes
		{
			get
			{
				if ( _data._customAttributes == null )
				{
					// A sealed node gets a shared singleton, which is stored directly without
					// SetField because a sealed node cannot be changed.
					if ( !this.IsSealed )
						SetField( ref _data._customAttributes, new NodeAttributeCollection(), null );
					else
						_data._customAttributes = RichTextSingleton<NodeAttributeCollection>.Instance;
				}

				return _data._customAttributes;
			}
			set
			{
				SetField( ref _data._customAttributes, value, StorageProps.CustomAttributes );
			}
		}

		#endregion CustomAttributes

		#region HasChildNodes

		/// <summary>
		/// Returns true if the node has at least one child node.
		/// </summary>
		public bool HasChildNodes
		{
			get { return _childNodes != null && _childNodes.Count > 0; }
		}

		#endregion HasChildNodes

		#region HasCustomAttributes

		/// <summary>
		/// Returns true if the node has at least one custom attribute.
		/// </summary>
		public bool HasCustomAttributes
		{
			get { return _data._customAttributes != null && _data._customAttributes.Count > 0; }
		}

		#endregion HasCustomAttributes
				
		#region Parent

		/// <summary>
		/// Returns the parent node.
		/// </summary>
		public NodeBase Parent
		{
			get { return _parent; }
		}

		#endregion // Parent

		#endregion // Public Properties

		#region Internal Properties

		#region AggregateOffsetCount

		internal int AggregateOffsetCount
		{
			// This is the total span of the node: prefix + children + postfix. For example, an
			// image with no children spans 1 + 0 + 0 = 1.
			get { return this.PrefixOffsetCount + this.PostfixOffsetCount + Utilities.GetOffsetCount( _childNodes ); }
		}

		#endregion // AggregateOffsetCount

		#region AggregateNodeCount

		internal int AggregateNodeCount
		{
			// The 1 counts this node itself, so a leaf has an aggregate count of 1.
			get { return 1 + ( _childNodes != null ? _childNodes.Info.AggregateNodeCount : 0 ); }
		}

		#endregion // AggregateNodeCount

		#region CanHaveChildren

		internal bool CanHaveChildren
		{
			get { return ((StorageProps.Info)this.PropsInfo)._canHaveChildren; }
		}

		#endregion // CanHaveChildren				
	
		#region ChildNodesIfAllocated

		internal NodeCollection ChildNodesIfAllocated
		{
			get { return _childNodes; }
		}

		#endregion // ChildNodesIfAllocated

		#region ChildNodesToken

		internal object ChildNodesToken
		{
			get { return _childNodesToken; }
			set { _childNodesToken = value; }
		}

		#endregion // ChildNodesToken

		#region FirstChild

		internal NodeBase FirstChild
		{
			get
			{
				return _childNodes == null ||
					_childNodes.Count <= 0
					? null
					: _childNodes[ 0 ];
			}
		}

		#endregion // FirstChild

		#region LastChild

		internal NodeBase LastChild
		{
			get
			{
				int count = _childNodes != null ? _childNodes.Count : 0;
				
				return count <= 0
					? null
					: _childNodes[ count - 1 ];
			}
		}

		#endregion // LastChild
		
		#region NodeOffsetCount

		internal int NodeOffsetCount
		{
			get { return this.PrefixOffsetCount + this.PostfixOffsetCount; }
		}

		#endregion // NodeOffsetCount

		#region ParentCollection

		internal NodeCollection ParentCollection
		{
			get { return _parent == null ? null : _parent._childNodes; }
		}

		#endregion // ParentCollection

		#region PrefixOffsetCount

		/// <summary>
		/// Returns a value indicating how many pseudo-characters
		/// that are offsetted before this node.
		/// </summary>
		internal int PrefixOffsetCount
		{
			get { return _data.PrefixOffsetCount; }
		}

		#endregion // PrefixOffsetCount

		#region PostfixOffsetCount

		/// <summary>
		/// Returns a value indicating how many pseudo-characters
		/// that are offsetted after this node.
		/// </summary>
		internal int PostfixOffsetCount
		{
			get { return _data.PostfixOffsetCount; }
		}

		#endregion PostfixOffsetCount

		#region RootNode 

		internal DocumentRootNode RootNode 
		{
			get
			{
				// Walk the parent chain to get the root node of the tree this node
				// belongs to.
				NodeBase root = this;

				// A node that is not under a DocumentRootNode yields null, so Document is null
				// until the node is attached.
				while ( root._parent != null )
					root = root._parent;

				return root as DocumentRootNode;
			}
		}

		#endregion RootNode 

		#endregion // Internal Properties

		#region Public Methods

		#region Clone

		///	<summary>
		///	Creates a clone of this node
		///	</summary>
		///	<param name="copyId">Indicates whether the id should be copied into the cloned node.</param>
		///	<param name="copyChildNodes">Indicates whether the node's children should be cloned too.</param>
		///	<returns>The cloned node</returns>
		public NodeBase Clone( bool copyId, bool copyChildNodes )
		{						 
			StorageProps.Info info = (StorageProps.Info)this.PropsInfo;
			var defaultStorage = info._defaultStorage;
			StorageProps.Info destinationInfo = info;
			NodeBase newNode = (NodeBase)destinationInfo.CreateNew();

			// Build a map of the property indexes that should not be copied.
			//
			IMap<int, bool> copyPropertyMap = null;
			// A map is built only when something must be skipped. A null map means every property
			// is copied.
			if ( false == copyId || false == copyChildNodes )
			{
				copyPropertyMap = new IntMap<bool>( );

				if ( false == copyId )
					copyPropertyMap[StorageProps.Id] = true;

				if ( false == copyChildNodes )
					copyPropertyMap[StorageProps.ChildNodes ] = true;
			}

			// ChildNodes is registered with CopyClone, so child nodes are deep-cloned rather than
			// shared. A shared collection would fail, since a node cannot have two parents.
			destinationInfo.CopyValues( this, defaultStorage, newNode, defaultStorage, null, copyPropertyMap );


			return newNode;
		}

		#endregion // Clone

		#region GetAncestorNode

		/// <summary>
		/// Returns the closest node of the specified type, starting with this node and walking up the parent chain.
		/// </summary>
		/// <typeparam name="TNode">The type of node to find.</typeparam>
		/// <returns>The matching node or null if none was found.</returns>
		public TNode GetAncestorNode<TNode>() where TNode : NodeBase
		{
			for ( NodeBase node = this; node != null; node = node._parent )
			{
				if ( node is TNode )
					return (TNode)node;
			}

			return null;
		}

		#endregion // GetAncestorNode

		#region GetDocumentOffset

		/// <summary>
		/// Returns the document offset (relative to the root node offset) at which this node resides.
		/// </summary>
		/// <remarks>
		/// <p class="note"><b>Note:</b> The initial root node has document offset 0 and for all subsequent nodes the document offset is incremented
		/// by the number of text characters in the <see cref="RichTextContentElement.InlineContent"/> property of a <see cref="RichTextContentElement"/> element
		/// (e.g. in a <see cref="StylePropertiesNode"/> element) plus the number of pseudo-characters returned by the various <b>*OffsetCount</b> properties
		/// of the node classes (e.g. <see cref="NodeBase.PrefixOffsetCount"/>, <see cref="TableNode.FirstPseudoCellContentOffsetCount"/>, etc.).</p>
		/// </remarks>
		public int GetDocumentOffset()
		{
			// The root is at offset 0. -1 means this node could not be found in its parent's
			// collection, and that result is passed up the chain.
			NodeBase parent = _parent;
			if ( parent == null )
				return 0;

			NodeCollection childNodes = parent != null ? parent._childNodes : null;

			if ( childNodes != null )
			{
				int nodeOffset = childNodes.Info.GetItemOffset( this );

				if ( nodeOffset >= 0 )
				{
					int docOffset = parent.GetDocumentOffset();

					if ( docOffset >= 0 )
					{
						// Example: a parent at 10 with a 1-character prefix and this node 5
						// characters into its siblings gives 10 + 1 + 5 = 16.
						return docOffset + parent.PrefixOffsetCount + nodeOffset;
					}
				}
			}

			return -1;
		}

		#endregion // GetDocumentOffset

		#region GetDocumentSpan

		/// <summary>
		/// Returns a DocumentSpan that represents the document span of the node, including its offset and document span size.
		/// </summary>
		/// <remarks>
		/// <p class="note"><b>Note:</b> Applies to all nodes, except <see cref="ListItemNode"/> and <see cref="TableCellNode"/>.</p>
		/// </remarks>
		/// <returns>Returns a DocumentSpan that represents the document span of the node, including its offset and document span size.</returns>
		public DocumentSpan GetDocumentSpan()
		{
			return this.GetDocumentSpan( true, true );
		}

		#endregion // GetDocumentSpan

		#region OnAggregateNodeCountChanged

		private void OnAggregateNodeCountChanged() 
		{
			NodeCollection parentCollection = _parent != null ? _parent._childNodes : null;

			if ( parentCollection != null )
				parentCollection.OnItem_AggregateNodeCountChanged( this );
		}

		#endregion // OnAggregateNodeCountChanged

		#region OnAggregateOffsetCountChanged

		internal void OnAggregateOffsetCountChanged()
		{
			NodeCollection parentCollection = _parent != null ? _parent._childNodes : null;

			if ( parentCollection != null )
				parentCollection.OnItem_AggregateOffsetCountChanged( this );
		}

		#endregion // OnAggregateOffsetCountChanged

		#endregion // Public Methods

		#region Internal Methods

		#region GetAggregateIndex

		internal int GetAggregateIndex()
		{
			NodeBase parent = _parent;
			if ( parent == null )
				return 0;

			NodeCollection childNodes = parent != null ? parent._childNodes : null;

			if ( childNodes != null )
			{
				int idx = childNodes.Info.GetItemAggregateIndex( this );

				if ( idx >= 0 )
				{
					int parentIdx = parent.GetAggregateIndex();

					if ( parentIdx >= 0 )
					{
						// Indexes count nodes in pre-order. The parent takes one slot before its
						// children, hence the + 1.
						return parentIdx + 1 + idx;
					}
				}
			}

			return -1;
		}

		#endregion // GetAggregateIndex

		#region GetChildNodeRelativeOffset

		internal int GetChildNodeRelativeOffset( NodeBase child )
		{
			if ( ( _childNodes != null ? _childNodes.IndexOf( child ) : -1 ) >= 0 )
			{
				int offset = _childNodes.Info.GetItemOffset( child );

				if ( offset >= 0 )
				{
					offset += this.PrefixOffsetCount;
					return offset;
				}
			}

			return -1;
		}

		#endregion // GetChildNodeRelativeOffset

		#region GetChildNodesDocumentOffset

		internal int GetChildNodesDocumentOffset()
		{
			int offset = this.GetDocumentOffset();
			if ( offset >= 0 )
			{
				offset += this.PrefixOffsetCount;
			}
			return offset;
		}

		#endregion // GetChildNodesDocumentOffset

		#region GetChildNodesDocumentSpan

		internal DocumentSpan GetChildNodesDocumentSpan()
		{
			int offset = this.GetChildNodesDocumentOffset();

			if ( offset >= 0 )
			{
				int count = Utilities.GetOffsetCount( _childNodes );

				if ( count >= 0 )
					return new DocumentSpan( offset, count );
			}

			return DocumentSpan.Empty;
		}

		#endregion // GetChildNodesDocumentSpan

		#region GetDocumentSpan

		/// <summary>
		/// includePrefix false moves the start past the prefix and shrinks the length by the same
		/// amount. includePostfix false shrinks only the length.
		/// </summary>
		internal DocumentSpan GetDocumentSpan( bool includePrefix, bool includePostfix )
		{
			var offset = this.GetDocumentOffset();

			if ( offset >= 0 )
			{
				int offsetCount = this.AggregateOffsetCount;

				if ( offsetCount >= 0 )
				{
					if ( false == includePrefix )
					{
						int countPrior = this.PrefixOffsetCount;

						offset += countPrior;
						offsetCount -= countPrior;
					}

					if ( false == includePostfix )
						offsetCount -= this.PostfixOffsetCount;

					return new DocumentSpan( offset, offsetCount );
				}
			}

			return DocumentSpan.Empty;
		}
		#endregion GetDocumentSpan

		#region GetFirstOrLastChild

		internal NodeBase GetFirstOrLastChild( bool first )
		{
			return first ? this.FirstChild : this.LastChild;
		}

		#endregion GetFirstOrLastChild

		#region GetNodeAtAggregateIndex

		internal NodeBase GetNodeAtAggregateIndex( int aggregateIndex )
		{
			// Non-child aggregate indexes are single characters so zero should indicate
			// the this node is at that index.
			if ( 0 == aggregateIndex )
				return this;

			NodeBase retVal = null;

			// the above check will have already determined if this node is the target
			// node or not so at this point we know we would be on the first child
			// or beyond that if the index was 0.
			aggregateIndex--;

			// if the remaining index is supposed to be inside our child nodes then
			// try to get it. otherwise return null as the argument was invalid
			int max = _childNodes != null ? _childNodes.Info.AggregateNodeCount : 0;
			if ( aggregateIndex < max )
			{
				// GetItemContainingAggregateIndex turns the index into one relative to the found
				// child, so the recursion can start again with 0 meaning that child.
				retVal = _childNodes.Info.GetItemContainingAggregateIndex( ref aggregateIndex );

				if ( retVal != null )
					return retVal.GetNodeAtAggregateIndex( aggregateIndex );
			}

			return null;
		}

		#endregion // GetNodeAtAggregateIndex

		#region GetNodeAtOffset

		/// <summary>
		/// On return, offset is relative to the returned node, including its prefix. When null is
		/// returned, offset is either -1 or what is left past this node's end.
		/// </summary>
		internal NodeBase GetNodeAtOffset( ref int offset, bool descend = true )
		{
			int precedingOffsetCount = this.PrefixOffsetCount;

			if ( offset < precedingOffsetCount )
				return this;

			NodeBase retVal = null;
			offset = offset - precedingOffsetCount;

			// we're after the prefix offsets so now we either have to determine
			// if the offset is within our child nodes or after them.
			int childOffsetCount = Utilities.GetOffsetCount( _childNodes );
			// Utilities.GetOffsetCount is called on a possibly null collection, so it must give 0
			// for null. Otherwise _childNodes could be dereferenced while null.
			if ( offset < childOffsetCount )
			{
				retVal = _childNodes.Info.GetItemContainingOffset( ref offset );

				if ( retVal != null )
				{
					if ( descend )
						return retVal.GetNodeAtOffset( ref offset );

					// The input offset may be stale but we wanted to know what the node is.
					return retVal;
				}
				else
				{
					// the child node containing the offset couldn't be determined
					// so we should reset the offset to -1
					offset = -1;
				}
			}
			else
			{
				offset = offset - childOffsetCount;
				int postfixOffsetCount = this.PostfixOffsetCount;
				if ( offset < postfixOffsetCount )
				{
					// the offset is within our postfix so make it relative to
					// the start of this node again
					offset += (precedingOffsetCount + childOffsetCount);
					return this;
				}
				else
				{
					// Whatever remains past this node is left in offset, so a caller walking
					// siblings can go on with it.
					offset = offset - postfixOffsetCount;
				}
			}

			return null;
		}
		#endregion GetNodeAtOffset

		#region GetNextSibling

		internal NodeBase GetNextSibling()
		{
			return this.GetSibling( true );
		}

		#endregion GetNextSibling

		#region GetPreviousSibling

		internal NodeBase GetPreviousSibling()
		{
			return this.GetSibling( false );
		}

		#endregion GetPreviousSibling

		#region GetSibling

		/// <summary>
		/// Returns the next (true) or previous (false) sibling
		/// to this node/collection.
		/// </summary>
		internal NodeBase GetSibling( bool next )
		{
			NodeCollection parentCollection = this.ParentCollection;

			if ( parentCollection != null )
				return parentCollection.GetSibling( this, next );

			return null;
		}

		#endregion GetSibling

		#region InitializeParent

		internal virtual void InitializeParent( NodeBase parent )
		{
			if ( parent != _parent )
			{
				// A node can move from one parent to another only by being detached (set to null)
				// first.
				if ( _parent != null &&
					parent != null )
					throw new InvalidOperationException( "Node cannot be part of multiple parent nodes." );

				this._parent = parent;
			}
		}

		#endregion InitializeParent

		#region IsValidChildNode

		/// <summary>
		/// Identifies whether the specified node can be a child of this node.
		/// </summary>
		/// <param name="node">The node to verify</param>
		internal virtual bool IsValidChildNode( NodeBase node )
		{
			return false;
		}

		#endregion IsValidChildNode

		#region OnChildNodesChanged

		internal virtual void OnChildNodesChanged( object sender, string property, object extraInfo, bool dontLogChange )
		{
			// whenever one of the properties are changed, we need
			// to be able to advance to the next character past the node (aggregate offset count) and/or
			// allow indexing the node by the aggregate node index (aggregate node count)
			bool adjustAggregateOffsetCount = false;
			bool adjustAggregateNodeCount = false;
			bool isChildNodesSet = false;

			// Any other property name changes no counts and can only be logged as a collection
			// change.
			switch ( property )
			{
				case "ChildNodes":
					adjustAggregateNodeCount = true;
					adjustAggregateOffsetCount = true;
					isChildNodesSet = true;
					break;
				case "AggregateNodeCount":
					adjustAggregateNodeCount = true;
					break;
				case "AggregateOffsetCount":
					adjustAggregateOffsetCount = true;
					break;
			}

			if ( adjustAggregateNodeCount )
				this.OnAggregateNodeCountChanged();

			if ( adjustAggregateOffsetCount )
				this.OnAggregateOffsetCountChanged();

            if ( !dontLogChange )
            {
                if ( object.ReferenceEquals( _childNodes, sender ) )
                {
                    NotifyCollectionChangedEventArgs nccea = extraInfo as NotifyCollectionChangedEventArgs;
                    if ( nccea != null )
                    {
                        NodesChangeManager.OnChildCollection_AddRemoveReplaceHelper( this, nccea );
                    }
                }
                else if ( isChildNodesSet )
                {
                    // For a ChildNodes set, extraInfo holds the previous collection, which is
                    // logged as the old value.
                    NodesChangeManager.OnNodePropertyChanged( this, NodeBase.StorageProps.ChildNodes, ((NodeCollection)extraInfo) );
                }
            }
		}

		#endregion OnChildNodesChanged


		#endregion // Internal Methods

		#region Internal StorageProps class

		internal static class StorageProps
		{
			internal const int Id = 0;
			internal const int ChildNodes = 1;
			internal const int CustomAttributes = 2;
			/// <summary>
			/// Subclasses number their own properties from LAST_PROP + 1. Adding an index here
			/// means updating this value.
			/// </summary>
			internal const int LAST_PROP = 2;

			internal abstract class Info : RichTextObjectBase.StorageProps.Info
			{
				internal readonly Type _nodeType;
				internal readonly bool _canHaveChildren;
				internal int _styleIdProp;
				internal Type _styleType;

				internal abstract NodeData CreateNodeData();

				internal Info(Type nodeType)
				{
					CoreUtilities.ValidateNotNull( nodeType );
					_nodeType = nodeType;
					// Whether a node type can have children is fixed per type when its Info is
					// built, and ChildNodes depends on it.
					_canHaveChildren = SchemaValidator.CanHaveChildren(nodeType);
				}

				internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
				{
					return null;
				}

				protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
				{
					base.Initialize(map);

					// Set the indexers on the map relative to the starting index of props declared
					// on this class instead of the parent. This will cache the correct indexer as 
					// part of the info.
					//
					StoragePropsInfo.FillMap( new StoragePropsInfo.PropInfo[]
					{
						CreateProp<string, NodeBase>( NodeBase.StorageProps.Id, "Id", i => i.Id, ( i, v ) => i.SetField( ref i._data._id, v, null ), null, StoragePropsInfo.CopyMethod.CopyValue, null ),
						CreateProp<NodeCollection, NodeBase>( NodeBase.StorageProps.ChildNodes, "ChildNodes", i => i._childNodes, ( i, v ) => i.SetChildNodesHelper( v, false, false ), null, StoragePropsInfo.CopyMethod.CopyClone, null ),
						CreateProp<NodeAttributeCollection, NodeBase>( NodeBase.StorageProps.CustomAttributes, "CustomAttributes", i => i.CustomAttributes, ( i, v ) => i.SetField( ref i._data._customAttributes, v, null ), null, StoragePropsInfo.CopyMethod.CopyClone, null ),
					}, map);
				}
			}
		}

		#endregion // Internal StorageProps class
	}
	#endregion // NodeBase Class

	#region NodeData Class

	internal abstract class NodeData
	{
		internal string _id;
		internal NodeAttributeCollection _customAttributes;
		internal NodeDataCollection _childNodes;

		internal abstract NodeBase CreateNode();

		internal virtual int PostfixOffsetCount
		{
			get { return 0; }
		}

		internal int AggregateNodeCount 
		{ 
			get 
			{
				return 1 + (_childNodes != null ? _childNodes.Info.AggregateNodeCount : 0);
			}
		}

		internal int AggregateOffsetCount
		{
			get
			{
				return this.PrefixOffsetCount + this.PostfixOffsetCount + Utilities.GetOffsetCount( _childNodes );
			}
		}

		internal virtual int PrefixOffsetCount
		{
			get { return 0; }
		}
	}

	#endregion // NodeData Class
}
