/*
 * Builds the layout node for one text run inside a paragraph and keeps it in step with its RunNode
 * document node. The node's children are its leaf nodes: the leaf-navigation members read them
 * straight from ChildNodes, and any change to them is forwarded to the owning paragraph, which is
 * found directly or through a hyperlink parent. Visibility is resolved from the Hidden setting
 * once and cached until a "Hidden" property change clears it. Property-change listening is set up
 * in the constructor and torn down in OnDisposed, and only for run nodes that are not sealed.
 */
using System;
using System.Collections.Generic;
using System.Text;





using System.Diagnostics;
using System.Linq;














namespace Infragistics.Documents.RichText
{
	#region RunLayoutNode Class

	/// <summary>
	/// Layout node for a run whose direct children are treated as leaves by every navigation member
	/// below.
	/// </summary>
	internal class RunLayoutNode : ParagraphChildLayoutNodeBase
	{
		#region Private Variables

		/// <summary>
		/// The run document node; OnPropertyChanged receives its changes only when it was unsealed
		/// at construction.
		/// </summary>
		private RunNode _run;

		/// <summary>
		/// Cached visibility; null means it has not been resolved yet or was reset by a "Hidden"
		/// change.
		/// </summary>
		private bool? _isVisible;

		#endregion Private Variables

		#region Constructor

		internal RunLayoutNode( LayoutNodeBase parent, RunNode run )
			: base( parent )
		{
			Debug.Assert( run != null, "The run parameter is required." );

			// A sealed run is stored directly with no listener, while an unsealed one is assigned
			// through the helper, which also registers this node so OnPropertyChanged hears its
			// changes.
			if ( run.IsSealed )
				_run = run;
			else
			{
				PropertyChangeListenerList.ManageListenerHelper<RunNode>( ref _run, run, this, false );
			}
		}

		#endregion Constructor

		#region Base Overrides

			#region DescendantLeafCount

		/// <summary>
		/// Every direct child is counted as a leaf, so the count is simply the child count, or 0
		/// when no collection exists.
		/// </summary>
		internal override int DescendantLeafCount
		{
			get
			{
				LayoutNodeCollection lnc = this.ChildNodes;
				return lnc != null
					? lnc.Count
					: 0;
			}
		}

			#endregion DescendantLeafCount

			#region DocumentNode

		internal override NodeBase DocumentNode
		{
			get { return _run; }
		}

			#endregion DocumentNode

			#region FirstLeafNode

		internal override LeafLayoutNode FirstLeafNode
		{
			get
			{
				LayoutNodeCollection lnc = this.ChildNodes;
				// Yields null for a missing or empty collection, and also when the first child is
				// not a LeafLayoutNode.
				return lnc != null && lnc.Count > 0
					? lnc[ 0 ] as LeafLayoutNode
					: null;
			}
		} 

			#endregion FirstLeafNode

			#region FirstVisibleLeafNode

		public override LeafLayoutNode FirstVisibleLeafNode
		{
			get
			{
				// A hidden run reports no visible leaf even when it has children.
				return this.IsVisible
					? this.FirstLeafNode
					: null;
			} 
		}

			#endregion FirstVisibleLeafNode

			#region IsVisible

		internal override bool IsVisible
		{
			get
			{
				// Resolved lazily; the default of false means a run with no Hidden setting counts
				// as visible.
				if ( _isVisible == null )
				{
					_isVisible = !this.Utilities.GetResolvedValue( SettingsResolved.Hidden, false );
				}

				return _isVisible.Value;
			}
		}

			#endregion IsVisible

			#region LastLeafNode

		internal override LeafLayoutNode LastLeafNode
		{
			get
			{
				LayoutNodeCollection lnc = this.ChildNodes;

				// Taking count as 0 for a null collection keeps the indexer from being reached;
				// with 3 children the last leaf is lnc[2].
				int count = lnc != null
					? lnc.Count
					: 0;

				return count > 0
					? lnc[ count - 1 ] as LeafLayoutNode
					: null;
			}
		} 

			#endregion LastLeafNode

			#region LastVisibleLeafNode

		public override LeafLayoutNode LastVisibleLeafNode
		{
			get
			{
				return this.IsVisible
					? LastLeafNode
					: null;
			}
		}

			#endregion LastVisibleLeafNode

			#region NodeType

		internal override LayoutNodeType NodeType
		{
			get { return LayoutNodeType.Run; }
		} 

			#endregion NodeType

			#region ParentParagraph

		internal override ParagraphLayoutNode ParentParagraph
		{
			get
			{
				// The paragraph is either the direct parent or, for a run inside a hyperlink, the
				// hyperlink's own paragraph; any other parent gives null.
				var paraLayoutNode = this.ParentLayoutNode as ParagraphLayoutNode;
				if ( paraLayoutNode != null )
					return paraLayoutNode;

				var hyperlinkLayoutNode = this.ParentLayoutNode as HyperlinkLayoutNode;
				if (hyperlinkLayoutNode != null)
					return hyperlinkLayoutNode.ParentParagraph;

				return null;
			}
		} 

			#endregion ParentParagraph

			#region Accept Overrides

		internal override void Accept( LayoutNodeVisitor visitor )
		{
			visitor.VisitRunLayoutNode( this );
		}

		internal override TReturn Accept<TReturn>( LayoutNodeVisitor<TReturn> visitor )
		{
			return visitor.VisitRunLayoutNode( this );
		}

		internal override TReturn Accept<TArg, TReturn>( LayoutNodeVisitor<TArg, TReturn> visitor, TArg argument )
		{
			return visitor.VisitRunLayoutNode( this, argument );
		}

			#endregion Accept Overrides

			#region ClearDirtySettingsFlags

		internal override void ClearDirtySettingsFlags()
		{
			base.ClearDirtySettingsFlags();

			// When the run belongs to a paragraph child such as a hyperlink, clear that
			// parent's dirty settings flags as well.
			// 
			if ( this.ParentLayoutNode is ParagraphChildLayoutNodeBase )
				this.ParentLayoutNode.ClearDirtySettingsFlags( );
		}

			#endregion ClearDirtySettingsFlags

			#region GetRelativeVisibleLeafNode

		/// <summary>
		/// Walks the children forward or backward, starting just past leafNode or, when it is null,
		/// at the first or last child, and returns the first child that is a LeafLayoutNode.
		/// </summary>
		public override LeafLayoutNode GetRelativeVisibleLeafNode( bool next, LeafLayoutNode leafNode = null )
		{
			LayoutNodeCollection lnc = this.ChildNodes;
			if ( lnc == null )
				return null;

			int count = lnc.Count;
			int step = next ? 1 : -1;
			int ending = next ? count : -1;
			int index;

			if (leafNode != null)
			{
				// For a leafNode not among the children IndexOf gives -1, so a forward walk starts
				// at 0 and a backward walk starts at -2 and finds nothing; with 4 children and
				// leafNode at 2, next starts at 3 and stops at 4.
				index = lnc.IndexOf( leafNode ) + step;
			}
			else
			{
				index = next
					? 0
					: count - 1;
			}

			// The range check rejects a start past either end; the loop then runs until it reaches
			// ending, which is count going forward or -1 going back.
			if ( index >= 0 && index < count )
			{
				// If we're here then the index is within range
				while ( index != ending )
				{
					leafNode = lnc[ index ] as LeafLayoutNode;
					if ( leafNode != null )
						return leafNode;

					index += step;
				}
			}

			return null;
		}

			#endregion GetRelativeVisibleLeafNode

			#region OnChildrenCleared

		/// <summary>
		/// Reports every non-null child to the paragraph as removed, with null as the added list;
		/// nothing is sent when there is no paragraph or no child collection.
		/// </summary>
		protected override void OnChildrenCleared( )
		{
			var paraNode = this.ParentParagraph;
			if (paraNode != null)
			{
				// Pass the child nodes along to the parent paragraph as removed leaves.
				// 
				List<LayoutNodeBase> removedNodes = new List<LayoutNodeBase>( );
				var childNodes = this.ChildNodes;
				if ( childNodes != null )
				{
					int childCount = childNodes.Count;
					for ( int i = 0; i < childCount; i++ )
					{
						var childNode = childNodes[i];
						if ( childNode != null )
							removedNodes.Add( childNode );
					}

					paraNode.OnLeavesAddedAndRemoved( null, removedNodes );
				}
			}
		} 

			#endregion OnChildrenCleared

			#region OnChildrenAddedAndRemoved

		/// <summary>
		/// Passes both lists to the paragraph unchanged; outside a paragraph the change goes
		/// unreported.
		/// </summary>
		protected override void OnChildrenAddedAndRemoved( IEnumerable<LayoutNodeBase> addedNodes, IEnumerable<LayoutNodeBase> removedNodes )
		{
			var paraNode = this.ParentParagraph;
			if (paraNode != null)
				paraNode.OnLeavesAddedAndRemoved( addedNodes, removedNodes );
		}

			#endregion OnChildrenAddedAndRemoved

			#region OnDisposed

		protected override void OnDisposed()
		{
			// Undoes the constructor's registration, which was only made for an unsealed run.
			if (_run != null && !_run.IsSealed)
			{
				PropertyChangeListenerList.ManageListenerHelper<RunNode>( ref _run, null, this, false );
			}
		}

			#endregion OnDisposed

			#region OnPropertyChanged

		protected override void OnPropertyChanged( object sender, string property, object extraInfo )
		{
			base.OnPropertyChanged( sender, property, extraInfo );

			// A resolved-settings change marks this node's settings dirty, while a Hidden change
			// only clears the cache so the next IsVisible read resolves it again.
			switch ( property )
			{
				case "SettingsResolved":
					DirtySettings();
					break;
				case "Hidden":
					_isVisible = null;
					break;
			}
		}

			#endregion OnPropertyChanged

			#region ToString

		public override string ToString( )
		{
			StringBuilder sb = new StringBuilder( );
			sb.Append( "Run: " );
			if ( this.ChildNodes != null )
			{
				foreach ( LayoutNodeBase lnb in this.ChildNodes )
				{
					sb.Append( lnb );
					// Output is cut at 50 characters plus "...", so children totalling 62
					// characters print as their first 50 followed by "...".
					if ( sb.Length > 50 )
						return string.Format( "{0}...", sb.ToString( ).Substring( 0, 50 ) );
				}
			}

			return sb.ToString( );
		}

			#endregion ToString

		#endregion Base Overrides

		#region Properties

			#region SettingsResolved

		/// <summary>
		/// Reads the resolved character settings straight from the run node.
		/// </summary>
		internal CharacterSettings SettingsResolved
		{
			get { return _run.SettingsResolved; }
		}

			#endregion SettingsResolved

		#endregion Properties
	}

	#endregion RunLayoutNode Class
}
