using System;

namespace Infragistics.Documents.RichText
{





	/// <summary>
	/// Layout leaf for a break document node. It can only be placed under a RunLayoutNode.
	/// </summary>
	internal class BreakLayoutNode : LeafLayoutNode
	{
		#region Member Variables

		private BreakNode _breakNode;

		#endregion Member Variables

		internal BreakLayoutNode(LayoutNodeBase parent, BreakNode breakNode)
			: base(parent)
		{
			if(!(parent is RunLayoutNode))
            {
				throw new System.InvalidOperationException("BreakLayoutNode can only be a child of a RunLayoutNode");
            }

			// We want to rebuild the layout node if the BreakNode is changed,
			// as we may need to adjust how to layout the node (to show or blank out the mark shared by these two nodes)
			if (!breakNode.IsSealed)
				PropertyChangeListenerList.ManageListenerHelper(ref _breakNode, breakNode, this, false);
			else
				_breakNode = breakNode;
		}

		internal override NodeBase DocumentNode
		{
			get { return _breakNode; }
		}

		internal override LayoutNodeType NodeType
		{
			get { return LayoutNodeType.Break; }
		}

		internal override void Accept(LayoutNodeVisitor visitor)
		{
			visitor.VisitBreakLayoutNode(this);
		}

		internal override TReturn Accept<TReturn>(LayoutNodeVisitor<TReturn> visitor)
		{
			return visitor.VisitBreakLayoutNode(this);
		}

		internal override TReturn Accept<TArg, TReturn>(LayoutNodeVisitor<TArg, TReturn> visitor, TArg argument)
		{
			return visitor.VisitBreakLayoutNode(this, argument);
		}

		protected override void OnDisposed()
		{
			if (_breakNode != null && !_breakNode.IsSealed)
				PropertyChangeListenerList.ManageListenerHelper<BreakNode>(ref _breakNode, null, this, false);
		}

		public override string ToString()
		{
			return "<break>";
		}
	}
}
