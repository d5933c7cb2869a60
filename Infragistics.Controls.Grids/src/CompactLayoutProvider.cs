/*
 * Builds the row-header cells for the compact pivot layout, where each hierarchy owns a block of
 * columns and a member starts at the column of its level depth inside that block. The public entry
 * records the target collection and lets PrepareAxisHeaderCell choose the visible tuples along
 * with their positions in the full AxisTuples list. It then walks those tuples: a member equal to
 * the one above it grows that cell's RowSpan, and any other member gets a new cell. For members
 * with children, an expansion check scans AxisTuples forward or backward to decide whether the
 * member is expanded and how many visible rows its children take.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Infragistics.Olap.Data;
using System.Linq;
using System.Windows;
using Infragistics.Olap;

namespace Infragistics.Controls.Grids
{
	public class CompactLayoutProvider : RowAxisProvider
	{
		public CompactLayoutProvider(PivotGridLayout gridLayout, bool isParentInFront) : base(gridLayout, isParentInFront)
		{
		}

		/// <summary>
		/// Provider and DataProvider share the same collection before filling starts.
		/// PrepareAxisHeaderCell may move firstTupleIndex, and that adjusted value is what
		/// positions the new cells.
		/// </summary>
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
		/// Entry i of realTupleIndexes is the position of visual tuple i in AxisTuples, so unequal
		/// counts are rejected. createdHeaderCells keeps the last cell made at each member position
		/// h, which is the cell that merging grows.
		/// </summary>
		private void GetVisibleAxisHeaderCells(Collection<ITuple> visualTuples, int startIndexRef
			, List<int> realTupleIndexes)
		{
			if (visualTuples.Count != realTupleIndexes.Count)
				throw new ArgumentException(Resources.GetString("InvalidIndexiesCount"), "realTupleIndexes");

			List<IMember> lastTupleMemberCollection = null;
			var createdHeaderCells = new Dictionary<int, PivotHeaderCell>();
			var i = 0;
			foreach (var tuple in visualTuples)
			{
				var h = 0;
				foreach (var m in tuple.Members)
				{
					// A member merges into the cell above only if the unique names match,
					// IsMergeNeeded agrees and that cell still passes CreatedCellContains.
					if (lastTupleMemberCollection != null
						&& lastTupleMemberCollection[h].UniqueName == m.UniqueName
						&& this.IsMergeNeeded(lastTupleMemberCollection, tuple, h)
						&& this.CreatedCellContains(createdHeaderCells[h]))
					{

						createdHeaderCells[h].RowSpan += 1;
						h += 1;
						continue;
					}
					// MaxAxisTupleDepth serves as cumulative column boundaries per hierarchy. With
					// [3,5], a depth-1 member of hierarchy 1 gets layoutIndex 3+1=4 and axisSpan
					// (5-3)-1=1, so each cell reaches its block's right edge.
					var layoutIndex = m.LevelDepth +
									  (h == 0
											   ? 0
											   : this.MaxAxisTupleDepth[h - 1]);

					var axisSpan = h == 0
									? this.MaxAxisTupleDepth[0] - m.LevelDepth
									: (this.MaxAxisTupleDepth[h] - this.MaxAxisTupleDepth[h - 1]) - m.LevelDepth;

					var newCell =
						this.CreateHeaderCell(layoutIndex, axisSpan, m, i + startIndexRef, h, realTupleIndexes[i]);
					this.AxisHeaderCells.Add(newCell);
					createdHeaderCells[h] = newCell;

					if (m.HasChildren)
					{
						newCell.IsToggleVisible = true;
						int childrenSpan;
						var realIndex = realTupleIndexes[i];
						var isExpanded = this.CheckIsExpanded(i, realIndex, h, m, visualTuples, out childrenSpan);
						if (isExpanded)
						{
							// An expanded parent grows down over its visible children and is
							// flagged IsFake. When ParentInFront is false, its Row is taken from
							// the DataProvider for the range it now covers.
							newCell.RowSpan += childrenSpan;
							newCell.IsFake = true;
							if (!this.ParentInFront)
							{
								newCell.Row = this.DataProvider.GetRow(i + startIndexRef, childrenSpan);
							}
						}
						newCell.SetIsExpandedSilence(isExpanded);
					}
					h += 1;
				}
				lastTupleMemberCollection = new List<IMember>(tuple.Members);
				i += 1;
			}
		}

		/// <summary>
		/// Chooses the scan direction from the grid's ParentInFrontForRows setting.
		/// </summary>
		private bool CheckIsExpanded(int tupleIndex, int realTupleIndex,
			int memberIndex, IMember currentMember, Collection<ITuple> visualTuples, out int childrenSpan)
		{
			childrenSpan = 0;
			if (GridLayout.Grid.ParentInFrontForRows)
			{
				return CheckIsExpandedParentInFront(tupleIndex, realTupleIndex, memberIndex, currentMember,
					visualTuples, out childrenSpan);
			}

			return CheckIsExpandedParentInFrontFalse(tupleIndex, realTupleIndex, memberIndex, currentMember,
					visualTuples, out childrenSpan);
		}

		/// <summary>
		/// Tuples that IsChild accepts are skipped, and each skip moves the visible index as well.
		/// The first other tuple decides: if it is exactly one level deeper, the member is expanded
		/// and childrenSpan counts the following visible tuples deeper than it (depth 1 followed by
		/// depths 2,2,1 gives 2). Any other depth means collapsed.
		/// </summary>
		private bool CheckIsExpandedParentInFront(int tupleIndex, int realTupleIndex,
			int memberIndex, IMember currentMember, Collection<ITuple> visualTuples, out int childrenSpan)
		{
			childrenSpan = 0;
			var currentLevelDepth = currentMember.LevelDepth;

			var visibleIndexRef = tupleIndex + 1;
			realTupleIndex = realTupleIndex + 1;
			var realIndexRef = this.AxisTuples.Count;
			var visCount = visualTuples.Count;

			var currentTuple = visualTuples[tupleIndex];
			while (visibleIndexRef < realIndexRef && realTupleIndex < realIndexRef)
			{
				var checkedTuple = this.AxisTuples[realTupleIndex];
				if (this.IsChild(currentTuple, checkedTuple, memberIndex))
				{
					realTupleIndex += 1;
					visibleIndexRef += 1;
					continue;
				}

				if (checkedTuple.Members[memberIndex].LevelDepth - currentLevelDepth == 1)
				{
					// Children lying past the last visible tuple still give a span of 1.
					if (visibleIndexRef >= visCount)
						childrenSpan = 1;
					while (visibleIndexRef < visCount)
					{
						checkedTuple = visualTuples[visibleIndexRef];
						if (checkedTuple.Members[memberIndex].LevelDepth <= currentLevelDepth)
							break;
						childrenSpan += 1;
						visibleIndexRef += 1;
					}
					return true;
				}
				return false; //when is grandchild
			}
			return false;
		}

		/// <summary>
		/// Backward mirror for children placed before their parent. The visible index stays put
		/// while tuples are skipped, and no minimum span is set.
		/// </summary>
		private bool CheckIsExpandedParentInFrontFalse(int tupleIndex, int realTupleIndex,
			int memberIndex, IMember currentMember, Collection<ITuple> visualTuples, out int childrenSpan)
		{
			childrenSpan = 0;
			var currentLevelDepth = currentMember.LevelDepth;

			var visibleIndexRef = tupleIndex - 1;
			realTupleIndex = realTupleIndex - 1;
			var visCount = visualTuples.Count;
			var realIndexRef = this.AxisTuples.Count;

			var currentTuple = visualTuples[tupleIndex];
			while (realTupleIndex > -1)
			{
				var checkedTuple = this.AxisTuples[realTupleIndex];
				if (this.IsChild(currentTuple, checkedTuple, memberIndex))
				{
					realTupleIndex -= 1;
					continue;
				}

				if (checkedTuple.Members[memberIndex].LevelDepth - currentLevelDepth == 1)
				{
					while (visibleIndexRef > -1)
					{
						checkedTuple = visualTuples[visibleIndexRef];
						if (checkedTuple.Members[memberIndex].LevelDepth <= currentLevelDepth)
							break;
						childrenSpan += 1;
						visibleIndexRef -= 1;
					}
					return true;
				}
				return false; //when is grandchild
			}
			return false;
		}

	}
}
