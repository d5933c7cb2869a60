/*
 * Builds the column header cells for the group-by column view, using only the last member of each
 * axis tuple as the leaf cell. Cells are cached in CreatedCell by member, so GetCell reuses a cell
 * it already made, and GetVisibleAxisHeaderCells only collects cells that already exist. A new
 * cell shows a toggle when its member has children and is not a total. It also shows one, starting
 * expanded, when the neighbouring tuple has a deeper member at the same position.
 */
using System.Collections.ObjectModel;
using Infragistics.Controls.Grids;
using Infragistics.Olap.Data;
using Infragistics.Olap.Panels;

namespace Infragistics.Controls.Grids
{
	public class ColumnGroupByAxisProvider : ColumnAxisProvider
	{
		public ColumnGroupByAxisProvider(PivotGridLayout gridLayout, bool isParentInFront)
			: base(gridLayout, isParentInFront)
		{
		}

		internal override PivotHeaderCell GetCell(int tupleIndex)
		{
			ITuple iTuple = AxisTuples[tupleIndex];

			// we need to find the leaf header cell.
			// recycle what you have
			return GetLeafHeaderCell(iTuple, tupleIndex);
		}

		internal override void GetVisibleAxisHeaderCells(int startIndex, int axisCount, Collection<PivotHeaderCell> axisHeaderCells)
		{
			// The member index comes from the first tuple and is used for every tuple in the
			// range.
			int lastTupleMemberIndex = AxisTuples[0].Members.Count - 1;
			for (int i = startIndex; i < startIndex + axisCount; i++)
			{
				PivotHeaderCell headerCell;
				IMember member = AxisTuples[i].Members[lastTupleMemberIndex];
				// Tuples whose cell was never created through GetCell are skipped, not created
				// here.
				CreatedCell.TryGetValue(member, out headerCell);
				if (headerCell != null)
				{
					axisHeaderCells.Add(headerCell);
				}
			}

		}

		internal PivotHeaderCell GetLeafHeaderCell(ITuple iTuple, int tupleIndex)
		{
			int memberIndex = iTuple.Members.Count - 1;
			IMember member = iTuple.Members[memberIndex];
			// do we have this member already...if so reuse it
			return CreateLeafCellForMember(tupleIndex, member, memberIndex, false, false);
		}
		private PivotHeaderCell CreateLeafCellForMember(int tupleIndex, IMember member, int memberIndex, bool shouldLookForUnique, bool shouldEstimateSpan)
		{
			int memberLevelDepth = member.LevelDepth;

			PivotHeaderCell ret = null;
			// GetLeafHeaderCell always passes false, so lookup there is by member alone.
			if (shouldLookForUnique == true)
			{
				if (TryGetValue(member, out ret, tupleIndex, memberIndex))
				{
					return ret;
				}
			}
			else
			{
				if (CreatedCell.TryGetValue(member, out ret))
				{
					return ret;
				}
			}
			

			ret = new PivotColumnGroupByCell { Grid = GridLayout.Grid, Row = Rows[0], Column = Columns[tupleIndex], RowSpan = 1, Member = member, MemberIndex=memberIndex };

			if (member.HasChildren == true && !ret.Member.IsTotal)
			{
				ret.IsToggleVisible = true;
			}
			else
			{
				IMember prevMember = null;
				// The neighbour is the next tuple when parents come first, otherwise the previous
				// one; for example, a depth-1 leaf followed by a depth-2 member at the same index
				// is treated as expanded.
				if (ParentInFront == true)
				{
					// I need to find the prev member tuple in m
					if (tupleIndex + 1 <= AxisTuples.Count - 1)
					{
						prevMember = AxisTuples[tupleIndex + 1].Members[memberIndex];
					}
				}
				else
				{
					if (tupleIndex - 1 > -1)
					{
						prevMember = AxisTuples[tupleIndex - 1].Members[memberIndex];
					}
				}
				if (prevMember != null && memberLevelDepth < prevMember.LevelDepth)
				{
					ret.IsToggleVisible = true;
					ret.SetIsExpandedSilence(true);
				}
			}
			// Caching by member means later requests for the same member return this cell.
			CreatedCell[member] = ret;
			return ret;
		}
	}
}
