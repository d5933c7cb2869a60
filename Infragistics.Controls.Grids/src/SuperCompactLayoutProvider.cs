/*
 * Builds row-header cells for the super-compact layout, where each hierarchy's cells start at that
 * hierarchy's first column and span its whole column block. Depth is not shown by column position.
 * Cells are cached per member in CreatedCell, so a member seen before reuses its cell with span
 * and row reset. GetCell picks one cell for a single tuple, and the visible-range path merges
 * repeats the way the compact layout does but never grows parents over children. Expansion is
 * decided by scanning AxisTuples from the tuple's real index, forward or backward depending on the
 * grid's ParentInFrontForRows.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Infragistics.Olap.Data;
using System.Windows;
using System.Linq;
using System.Text;
using Infragistics.Olap;

namespace Infragistics.Controls.Grids
{
	public class SuperCompactLayoutProvider : RowAxisProvider
	{
		public SuperCompactLayoutProvider(PivotGridLayout gridLayout, bool isParentInFront) : base(gridLayout, isParentInFront)
		{
		}

		/// <summary>
		/// Walks members from last to first and returns a cell for the first one that does not
		/// repeat its neighbours. The first tuple skips a member shared with the next tuple, and
		/// other tuples skip one shared with both neighbours. With [A,X], [A,X], [B,X], the middle
		/// tuple skips X and yields A's cell. An empty tuple, or one whose members are all skipped,
		/// gives null.
		/// </summary>
		internal override PivotHeaderCell GetCell(int tupleIndex)
		{
			var axisTuple = this.AxisTuples[tupleIndex];
			if (axisTuple.Members.Count < 1)
				return null;

			for (int i = axisTuple.Members.Count - 1; i > -1; i--)
			{
				var previousTuple = tupleIndex - 1 < 0 ? null : this.AxisTuples[tupleIndex - 1];
				var nextTuple = tupleIndex + 1 >= this.AxisTuples.Count ? null : this.AxisTuples[tupleIndex + 1];
				if (tupleIndex == 0 && nextTuple != null)
					if (axisTuple.Members[i].UniqueName == nextTuple.Members[i].UniqueName)
						continue;

				if (previousTuple != null && axisTuple.Members[i].UniqueName == previousTuple.Members[i].UniqueName
					&& nextTuple != null && axisTuple.Members[i].UniqueName == nextTuple.Members[i].UniqueName)
					continue;

				var member = axisTuple.Members[i];
				var layoutIndex = i == 0 ? 0 : this.MaxAxisTupleDepth[i - 1];

				var axisSpan = i == 0 ? this.MaxAxisTupleDepth[0] : (this.MaxAxisTupleDepth[i] - this.MaxAxisTupleDepth[i - 1]);

				PivotHeaderCell headerCell;
				// An existing cell found by TryGetValue wins; a new cell gets the toggle and
				// expanded state if its member has children, and is cached by member.
				if (this.TryGetValue(member, out headerCell, tupleIndex, i))
					return headerCell;
				else
				{
					var cell = this.CreateHeaderCell(0, axisSpan, member, layoutIndex, i, tupleIndex);
					if (member.HasChildren)
					{
						cell.IsToggleVisible = true;
						var isExpanded = this.CheckIsExpanded(tupleIndex, i, member);
						cell.SetIsExpandedSilence(isExpanded);
					}
					this.CreatedCell[member] = cell;
					return cell;
				}
			}
			return null;
		}

		internal override void GetVisibleAxisHeaderCells(int startIndex, int axisCount
			, Collection<PivotHeaderCell> axisHeaderCells)
		{
			this.AxisHeaderCells = axisHeaderCells;
			this.DataProvider.AxisHeaderCells = axisHeaderCells;
			var firstTupleIndex = startIndex;
			List<int> realTupleIndexes;
			var newVisibleAxisTuples =
				this.PrepareAxisHeaderCell(ref firstTupleIndex, axisCount, out realTupleIndexes);

			this.GetVisibleAxisHeaderCells(newVisibleAxisTuples, firstTupleIndex, realTupleIndexes);
		}

		/// <summary>
		/// Uses the same merge walk as the compact layout, but the span ignores depth and expansion
		/// only sets the toggle state.
		/// </summary>
		private void GetVisibleAxisHeaderCells(Collection<ITuple> visualTuples, int startIndexRef
			, List<int> realTupleIndexes)
		{
			if (visualTuples.Count != realTupleIndexes.Count)
				throw new System.ArgumentException(Resources.GetString("InvalidIndexiesCount"), "realTupleIndexes");

			List<IMember> lastTupleMemberCollection = null;
			var createdHeaderCells = new Dictionary<int, PivotHeaderCell>();
			var i = 0;
			foreach (var tuple in visualTuples)
			{
				var h = 0;
				foreach (var m in tuple.Members)
				{
					if (lastTupleMemberCollection != null
						&& lastTupleMemberCollection[h].UniqueName == m.UniqueName
						&& this.IsMergeNeeded(lastTupleMemberCollection, tuple, h)
						&& this.CreatedCellContains(createdHeaderCells[h]))
					{

						createdHeaderCells[h].RowSpan += 1;
						h += 1;
						continue;
					}
					var layoutIndex = m.LevelDepth +
									  (h == 0
											   ? 0
											   : this.MaxAxisTupleDepth[h - 1]);

					// With MaxAxisTupleDepth [3,5], hierarchy 1 spans 5-3=2 columns at any depth.
					var axisSpan = h == 0
									? this.MaxAxisTupleDepth[0]
									: (this.MaxAxisTupleDepth[h] - this.MaxAxisTupleDepth[h - 1]);

					var newCell =
						this.CreateHeaderCell(layoutIndex, axisSpan, m, i + startIndexRef, h, realTupleIndexes[i]);
					this.AxisHeaderCells.Add(newCell);
					createdHeaderCells[h] = newCell;

					if (m.HasChildren)
					{
						newCell.IsToggleVisible = true;
						var isExpanded = this.CheckIsExpanded(realTupleIndexes[i], h, m);
						newCell.SetIsExpandedSilence(isExpanded);
					}
					h += 1;
				}
				lastTupleMemberCollection = new List<IMember>(tuple.Members);
				i += 1;
			}
		}

		private bool CheckIsExpanded(int realTupleIndex, int memberIndex, IMember currentMember)
		{
			if (GridLayout.Grid.ParentInFrontForRows)
			{
				return CheckIsExpandedParentInFront(realTupleIndex, memberIndex, currentMember);
			}

			return CheckIsExpandedParentInFrontFalse(realTupleIndex, memberIndex, currentMember);
		}

		/// <summary>
		/// Skips following tuples that IsChild accepts. The member is expanded only if the first
		/// other tuple is exactly one level deeper; reaching the end means collapsed.
		/// </summary>
		private bool CheckIsExpandedParentInFront(int realTupleIndex,
			int memberIndex, IMember currentMember)
		{

			var currentLevelDepth = currentMember.LevelDepth;

			var realIndexRef = realTupleIndex + 1;
			var count = this.AxisTuples.Count;

			var currentTuple = this.AxisTuples[realTupleIndex];
			while (realIndexRef < count)
			{
				var checkedTuple = this.AxisTuples[realIndexRef];
				if (this.IsChild(currentTuple, checkedTuple, memberIndex))
				{
					realIndexRef += 1;
					continue;
				}

				if (checkedTuple.Members[memberIndex].LevelDepth - currentLevelDepth == 1)
					return true;
				return false; //when is grandchild/sibling
			}
			return false;
		}

		/// <summary>
		/// The same test walking backward, for children placed before their parent.
		/// </summary>
		private bool CheckIsExpandedParentInFrontFalse(int realTupleIndex,
			int memberIndex, IMember currentMember)
		{
			var currentLevelDepth = currentMember.LevelDepth;

			var realIndexRef = realTupleIndex - 1;
			var count = this.AxisTuples.Count;

			var currentTuple = this.AxisTuples[realTupleIndex];
			while (realIndexRef > -1)
			{
				var checkedTuple = this.AxisTuples[realIndexRef];
				if (this.IsChild(currentTuple, checkedTuple, memberIndex))
				{
					realIndexRef -= 1;
					continue;
				}

				if (checkedTuple.Members[memberIndex].LevelDepth - currentLevelDepth == 1)
					return true;
				return false; //when is grandchild/sibling
			}
			return false;
		}

		/// <summary>
		/// Cells are keyed by member, so a member shared by several tuples keeps one cell: its Row
		/// moves to the latest tuple and its RowSpan resets to 1. New cells sit in their
		/// hierarchy's first column, MaxAxisTupleDepth[memberIndex - 1], or column 0 for the first
		/// hierarchy.
		/// </summary>
		protected override PivotHeaderCell CreateHeaderCell(int layoutIndex, int axisSpan
			, IMember member, int axisIndex, int memberIndex, int realAxisIndex)
		{
			var row = this.Rows[realAxisIndex] as PivotDataRow;
			PivotHeaderCell headerCell;

			if (this.CreatedCell.TryGetValue(member, out headerCell))
			{
				headerCell.ColumnSpan = axisSpan;
				headerCell.RowSpan = 1;
				headerCell.Row = row;
				return headerCell;
			}
			var datMemberIndex = memberIndex == 0 ? 0 : MaxAxisTupleDepth[memberIndex - 1];
			var column = this.Columns[datMemberIndex];
			headerCell = new PivotSuperCompactHeaderCell();
			headerCell.Grid = GridLayout.Grid;
			headerCell.Row = row;
			headerCell.Column = column;
			headerCell.ColumnSpan = axisSpan;
			headerCell.Member = member;
			headerCell.MemberIndex = memberIndex;
			CreatedCell[member] = headerCell;
			return headerCell;
		}
	}
}
