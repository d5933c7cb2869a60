/*
 * Defines the bit flags a paragraph layout node packs into one ushort. Each member is its own
 * power of two, so several states combine with bitwise OR and are tested with AND.
 */
namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// The data structure for the layout of a paragraph.
	/// </summary>
	internal partial class ParagraphLayoutNode : BlockLayoutNode, ILayoutNodeWithLines, ILeafLayoutNodeAncestor, IRunLayoutNodeContainer
	{
		#region Inner Classes

		#region InternalFlags Enum

		/// <summary>
		/// The values run from 1 through 512, so ten of the sixteen bits are in use and six remain
		/// free for new flags.
		/// </summary>
		private enum InternalFlags : ushort
		{
			AreGroupsValid = (ushort)1,
			AreMarginsValid = (ushort)2,
			HasCaret = (ushort)4,
			IsMinMaxWidthValid = (ushort)8,
			IsLastEmptyParagraphTrailingTableInCell = (ushort)16,
			MergesBordersWithNextSibling = (ushort)32,
			MergesBordersWithPreviousSibling = (ushort)64,
			OverlapsFloatingContent = (ushort)128,
			UseBetweenBorderWithNextSibling = (ushort)256,
			UseBetweenBorderWithPreviousSibling = (ushort)512,
		}
		#endregion InternalFlags Enum

		#endregion //Inner Classes
	}
}
