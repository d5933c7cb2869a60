/*
 * Per-break storage behind BreakNode: the break type defaults to TextWrapping and the clear mode
 * to None. The node takes one prefix offset, and CreateNode wraps this data in a new BreakNode.
 */
namespace Infragistics.Documents.RichText {using System;
using System.Windows;

	/// <summary>
	/// Class to hold data for <b>BreakNode</b> objects.
	/// </summary>
	/// <seealso cref="BreakNode"/>
	internal class BreakNodeData : NodeData
	{
		internal LineBreakType		_breakType = LineBreakType.TextWrapping;
		internal LineBreakClearMode	_breakClearMode = LineBreakClearMode.None;

        internal override int PrefixOffsetCount
        {
            get
            {
                return 1;
            }
        }

        internal override NodeBase CreateNode()
        {
            return new BreakNode( this );
        }
	}
}
