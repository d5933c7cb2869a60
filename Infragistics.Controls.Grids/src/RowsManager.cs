/*
 * Builds and maintains a flat, ordered list of RowInfo entries that shows the pivot row axis as
 * group-by rows with data rows beneath them, and maps grid row indices onto it. Initialize picks
 * one of two builders, depending on whether the data source puts parents before children on the
 * row axis. Both builders walk each tuple: members before the row-group count become group rows,
 * and the next member becomes the tuple's single data row. _levelParentInfo remembers the latest
 * group row at each absolute level, for use as a parent. SwitchRow expands or collapses a group
 * row by editing the list in place. GetRow, RowsCount and the lookups read that list, falling back
 * to the layout's rows when the group-by view is off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Olap.Data;

namespace Infragistics.Controls.Grids
{
    public class RowsManager : PivotRowsManager
    {
        /// <summary>
        /// The display order of entries. Each entry's VisibleRowIndex is the list count at the
        /// moment it was added.
        /// </summary>
        List<RowInfo> _rowsInfo = new List<RowInfo>();
        /// <summary>
        /// Maps an absolute level to the most recent group row at that level. A new row's parent is
        /// looked up at its level minus one.
        /// </summary>
        Dictionary<int, RowInfo> _levelParentInfo = new Dictionary<int, RowInfo>();
        Dictionary<IMember, RowInfo> _memberParent = new Dictionary<IMember, RowInfo>();
        /// <summary>
        /// Set only on the reversed-order path, where it supplies missing parent members.
        /// </summary>
        DataProviderBase _dataProvider;

        public RowsManager(XamPivotGrid grid)
            : base(grid)
        {
            // The cast throws if the grid is not the grouping variant.
            Grid = (XamPivotGridGrouping)grid;
        }

        public List<RowInfo> RowsInfo
        {
            get { return _rowsInfo; }
        }

        /// <summary>
        /// Emptying the level map along with the list ensures a rebuild never links to parents from
        /// an earlier build.
        /// </summary>
        public override void Clear()
        {
            _rowsInfo.Clear();
            _levelParentInfo.Clear();
        }

        protected internal override void Initialize()
        {            
            XamPivotGridGrouping grid = Grid;
            // Without the group-by view or any row groups, the list is emptied and rows come from
            // the layout instead.
            if (!grid.UseRowGroupByView || grid.GroupingDataSourceState == null || grid.GroupingDataSourceState.RowsGroups.Count <= 0)
            {
                grid.RowsManager.Clear();                
                return;
            }
            
           if (Grid.DataSource.ParentInFrontForRows)
                Initialize_ParentInFront();
            else
            {
                // A fresh provider is created on every Initialize and given the current row-axis
                // tuples before building.
                _dataProvider = new DataProviderReversed(Grid.GridLayout);
                _dataProvider.AxisTuples = Grid.DataSource.Result.RowAxis.Tuples;
                Initialize_ParentInFront_False();
            }
        }

        internal void Initialize_ParentInFront_False()
        {
            // When a switch-axis result has no execution context, the existing list is left
            // untouched.
            if (Grid.GroupingDataSourceState == null ||
                (Grid.GroupingDataSourceState.SwitchAxisMemberResult != null && Grid.GroupingDataSourceState.SwitchAxisMemberResult.ExecutionContext == Infragistics.Olap.ExecutionContext.None))
                return;

            Clear();
            int rowsorass = Grid.GroupingDataSourceState.RowsGroups.Count;
            if (rowsorass > 0)
            {
                // MaxDepthAxis gives per-member depth offsets that turn a member's own LevelDepth
                // into one absolute level across all grouped members.
                int[] rows = Grid.GridLayout.Result.RowAxis.MaxDepthAxis;
                var tuples = Grid.DataSource.Result.RowAxis.Tuples;
                int prevLevel = 0, prevIndex = 0;
                for (int tupleIndex = 0; tupleIndex < tuples.Count; tupleIndex++)
                {
                    var tuple = tuples[tupleIndex];
                    for (int memberIndex = 0; memberIndex < tuple.Members.Count; memberIndex++)
                    {
                        IMember m = tuple.Members[memberIndex];
                        // The first member's level is its own depth. Later members are offset. For
                        // example, rows[1]=3 and LevelDepth 1 give level 3.
                        int absoluteLevelIndex = memberIndex == 0 ? m.LevelDepth : rows[memberIndex] + m.LevelDepth - 1;
                        if (memberIndex < rowsorass)
                        {
                            #region GroupByRow
                            //создание группирующих row info                            
                            if (m.LevelDepth > prevLevel)
                            {
                                // When a member is deeper than the previous one, level slots from
                                // prevIndex up to the new level minus one are cleared. For
                                // example, prevIndex 1 and level 3 clear slots 2 and 1. This makes
                                // CreateGroupByRow_ParentInFrontFalse rebuild ancestors instead of
                                // reusing stale ones.
                                for (int i = absoluteLevelIndex; i > prevIndex; i--)
                                {
                                    _levelParentInfo[i - 1] = null;
                                }
                            }
                            CreateGroupByRow_ParentInFrontFalse(absoluteLevelIndex, tupleIndex, memberIndex, m);
                            prevIndex = absoluteLevelIndex;
                            prevLevel = m.LevelDepth;
                            // A total member ends the tuple with no data row. Otherwise the next
                            // member is examined.
                            if (m.IsTotal)
                                break;
                            else
                                continue;
                            #endregion
                        }                        

                        //создание данных для группирующих значений   
                        RowInfo tempRow = null;
                        // The data row's parent is the group row one level up. TryGetValue leaves
                        // it null when no such slot exists.
                        _levelParentInfo.TryGetValue(absoluteLevelIndex - 1, out tempRow);                        
                        RowInfo rowInfo = new RowInfo()
                        {
                            Index = tupleIndex,
                            RowInfoType = RowInfoType.DataRow,
                            Member = m,
                            MemberIndex = memberIndex,
                            MemberName = m.UniqueName,
                            VisibleRowIndex = _rowsInfo.Count,
                            Parent = tempRow
                        };                        
                        _rowsInfo.Add(rowInfo);                       
                        // Only one data row is made per tuple, so members after the first
                        // non-group one are ignored.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Parents already precede their children in this order, so group rows are created without
        /// slot clearing or ancestor lookups.
        /// </summary>
        internal void Initialize_ParentInFront()
        {
            if (Grid.GroupingDataSourceState == null ||
                (Grid.GroupingDataSourceState.SwitchAxisMemberResult != null && Grid.GroupingDataSourceState.SwitchAxisMemberResult.ExecutionContext == Infragistics.Olap.ExecutionContext.None))
                return;

            Clear();
            int rowsorass = Grid.GroupingDataSourceState.RowsGroups.Count;
            if (rowsorass > 0)
            {
                int[] rows = Grid.GridLayout.Result.RowAxis.MaxDepthAxis;
                var tuples = Grid.DataSource.Result.RowAxis.Tuples;
                for (int tupleIndex = 0; tupleIndex < tuples.Count; tupleIndex++)
                {
                    var tuple = tuples[tupleIndex];
                    for (int memberIndex = 0; memberIndex < tuple.Members.Count; memberIndex++)
                    {
                        IMember m = tuple.Members[memberIndex];
                        int absoluteLevelIndex = memberIndex == 0 ? m.LevelDepth : rows[memberIndex] + m.LevelDepth - 1;
                        if (memberIndex < rowsorass)
                        {
                            #region GroupByRow
                            //создание группирующих row info                            
                            CreateGroupByRow(absoluteLevelIndex, tupleIndex, memberIndex, m);
                            if (m.IsTotal)
                                break;
                            else
                                continue;
                            #endregion
                        }                        

                        //создание данных для группирующих значений   
                        RowInfo tempRow = null;
                        _levelParentInfo.TryGetValue(absoluteLevelIndex - 1, out tempRow);
                        RowInfo rowInfo = new RowInfo()
                        {
                            Index = tupleIndex,
                            RowInfoType = RowInfoType.DataRow,
                            Member = m,
                            MemberIndex = memberIndex,
                            MemberName = m.UniqueName,
                            VisibleRowIndex = _rowsInfo.Count,
                            Parent = tempRow
                        };
                        _rowsInfo.Add(rowInfo);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// When no group row exists one level up and the member is not at the top level, the parent
        /// member is fetched from the data provider. Its group row is created first, recursively,
        /// so ancestors enter the list before the child. It returns the new entry, or null when the
        /// member already heads this level.
        /// </summary>
        RowInfo CreateGroupByRow_ParentInFrontFalse(int absoluteLevelIndex, int tupleIndex, int memberIndex, IMember member)
        {
            RowInfo tempRow = null;
            _levelParentInfo.TryGetValue(absoluteLevelIndex - 1, out tempRow);
            if (tempRow == null && member.LevelDepth != 0)
            {
                var parent = _dataProvider.GetParentMember(member, tupleIndex, memberIndex);
                tempRow = CreateGroupByRow_ParentInFrontFalse(absoluteLevelIndex - 1, tupleIndex, memberIndex, parent);
            }
            RowInfo levelParent = null;
            RowInfo r2 = null;
            _levelParentInfo.TryGetValue(absoluteLevelIndex, out levelParent);            
            // Consecutive tuples sharing the same member at this level reuse the existing group
            // row. A new row is created only for an empty slot or a different member.
            if (levelParent == null || levelParent.MemberName != member.UniqueName)
            {
                RowInfo rowInfo = new RowInfo()
                {
                    Index = tupleIndex,
                    RowInfoType = RowInfoType.GroupByRow,
                    Member = member,
                    MemberName = member.UniqueName,
                    MemberIndex = memberIndex,
                    VisibleRowIndex = _rowsInfo.Count,
                    Parent = tempRow,
                };                
                _rowsInfo.Add(rowInfo);
                _levelParentInfo[absoluteLevelIndex] = rowInfo;                
                if (tempRow != null)
                {
                    // A parent that receives a child is marked expanded, because its children are
                    // already in the list.
                    tempRow.IsExpanded = true;
                    tempRow.Children.Add(rowInfo);
                }
                r2 = rowInfo;               
            }
            return r2;
        }

        /// <summary>
        /// Same as the reversed-order builder, minus the recursive ancestor creation.
        /// </summary>
        void CreateGroupByRow(int absoluteLevelIndex, int tupleIndex, int memberIndex, IMember member)
        {
            RowInfo tempRow = null;
            _levelParentInfo.TryGetValue(absoluteLevelIndex - 1, out tempRow);            
            RowInfo levelParent = null;
            _levelParentInfo.TryGetValue(absoluteLevelIndex, out levelParent);            
            if (levelParent == null || levelParent.MemberName != member.UniqueName)
            {                
                RowInfo rowInfo = new RowInfo()
                {
                    Index = tupleIndex,
                    RowInfoType = RowInfoType.GroupByRow,
                    Member = member,
                    MemberName = member.UniqueName,
                    MemberIndex = memberIndex,
                    VisibleRowIndex = _rowsInfo.Count,
                    Parent = tempRow
                };
                _rowsInfo.Add(rowInfo);
                _levelParentInfo[absoluteLevelIndex] = rowInfo;
                if (tempRow != null)
                {
                    tempRow.IsExpanded = true;
                    tempRow.Children.Add(rowInfo);
                }                
            }
        }

        /// <summary>
        /// In group-by mode the index addresses the RowInfo list. Otherwise it addresses the layout
        /// rows directly, and the row's VisibleIndex is set to that index.
        /// </summary>
        public override PivotRowBase GetRow(int index)
        {
            if (Grid.UseRowGroupByView && Grid.GroupingDataSourceState != null && Grid.GroupingDataSourceState.RowsGroups.Count > 0)
                return _rowsInfo[index].GetRow(Grid);
            else
            {
                var row = Grid.GridLayout.Rows[index];
                row.VisibleIndex = index;
                return row;
            }
        }

        public override void SwitchRow(PivotRowBase row)
        {            
            var ri = (row as PivotGroupByRow).RowInfo;
            int index = _rowsInfo.IndexOf(ri);            
            // Collapsing scans the entries after the row until one sits at the same or a shallower
            // position: a lower member index, or the same member index with a depth at or above
            // the row's. Group rows in that span are removed and data rows are stepped over.
            if (ri.IsExpanded)
            {
                index++;
                while (index < _rowsInfo.Count)
                {
                    if (_rowsInfo[index].MemberIndex < ri.MemberIndex || (_rowsInfo[index].MemberIndex == ri.MemberIndex && _rowsInfo[index].Member.LevelDepth <= ri.Member.LevelDepth))
                        break;
                    if (_rowsInfo[index].RowInfoType == RowInfoType.GroupByRow)
                        _rowsInfo.RemoveAt(index);
                    else
                        index++;
                }
            }
            else
            {
                // Expanding a row that is missing or last appends all of its children at the end.
                if (index == -1 || index + 1 == _rowsInfo.Count)                
                    _rowsInfo.AddRange(ri.Children);
                
                else
                {
                    // Otherwise the next unplaced child is inserted before each following entry
                    // that is a group row, or whose parent chain contains that child, until the
                    // children or the list run out.
                    int ri_index = 0;
                    index++;
                    while (ri_index < ri.Children.Count && index < _rowsInfo.Count)
                    {
                        if (HasCommonPath(_rowsInfo[index].Parent, ri.Children[ri_index]) || _rowsInfo[index].RowInfoType == RowInfoType.GroupByRow)
                        {
                            _rowsInfo.Insert(index, ri.Children[ri_index]);
                            ri_index++;                            
                        }
                        index++;                        
                    }
                }
            }            
            // The state flips only after the list edits, so the branch above reads the pre-toggle
            // value. The scroll panel is then invalidated to redraw.
            ri.IsExpanded = !ri.IsExpanded;
            Grid.InvalidateScrollPanel();
        }

        /// <summary>
        /// Returns true when info1 is info itself or one of its ancestors. A null info gives false.
        /// </summary>
        bool HasCommonPath(RowInfo info, RowInfo info1)
        {
            for (var el = info; el != null; el = el.Parent)            
                if (el == info1)
                    return true;
                    
            return false;
        }
        public XamPivotGridGrouping Grid { get; set; }
       
        /// <summary>
        /// The count mirrors GetRow's choice between the RowInfo list and the grid's data rows.
        /// </summary>
        public override int RowsCount
        {
            get
            {
                if (Grid.UseRowGroupByView && Grid.DataSource != null && Grid.GroupingDataSourceState != null && Grid.GroupingDataSourceState.RowsGroups.Count > 0)
                    return _rowsInfo.Count;
                else
                    return Grid.DataRows.Count;
            }
        }

        /// <summary>
        /// Linear search that matches on the tuple index. Group and data rows from one tuple share
        /// that index, so a data row matches only data entries.
        /// </summary>
        public override object GetRowInfo(PivotRowBase row)
        {
            foreach (var item in _rowsInfo)
                if (row.Index == item.Index && (item.RowInfoType == RowInfoType.DataRow || row is PivotGroupByRow))
                    return item;
            return null;
        }

        public override int GetRowVisibleIndex(PivotRowBase row)
        {
            // Uses the same matching as GetRowInfo and returns the stored index of the first hit,
            // or -1 when none matches.
            foreach (var item in _rowsInfo)
                if (row.Index == item.Index && (item.RowInfoType == RowInfoType.DataRow || row is PivotGroupByRow))
                    return item.VisibleRowIndex;
            return -1;
        }         
    }

    /// <summary>
    /// One node of the grouping tree. Children holds the group rows created beneath it, and Index
    /// is the tuple index the entry came from.
    /// </summary>
    public class RowInfo
    {
        public RowInfoType RowInfoType { get; set; }
        public RowInfo Parent { get; set; }
        public List<RowInfo> Children { get; set; }
        public int Index { get; set; }
        public int VisibleRowIndex { get; set; }
        public IMember Member { get; set; }
        public string MemberName { get; set; }
        public int MemberIndex { get; set; }
        public bool IsExpanded { get; set; }
        public Dictionary<string, RowInfo> CreatedChildren { get; set; }
        PivotRowBase _row;
        public PivotRowBase Row
        {
            get { return _row; }
        }

        public RowInfo()
        {
            CreatedChildren = new Dictionary<string, RowInfo>();
            Children = new List<RowInfo>();
        }

        /// <summary>
        /// Group rows are built once and cached in _row, so their cell state persists across calls.
        /// Data rows are fetched from the layout by tuple index each time, with VisibleIndex
        /// overwritten.
        /// </summary>
        public PivotRowBase GetRow(XamPivotGrid grid)
        {
            if (RowInfoType == Controls.Grids.RowInfoType.GroupByRow)
            {
                if (_row == null)
                {
                    var row = new PivotGroupByRow(grid.GridLayout);                    
                    var gRowCell = new PivotRowGroupByCell()
                    {
                        Grid = grid,
                        Row = row,
                        Member = Member
                    };
                    gRowCell.SetIsExpandedSilence(IsExpanded);
                    // The expand toggle shows when the member has children or this entry already
                    // owns child group rows.
                    if (Member.HasChildren)
                        gRowCell.IsToggleVisible = true;
                    else
                        gRowCell.IsToggleVisible = Children.Count == 0 ? false : true;
                    row.GroupCells = new List<PivotGroupByCell> { gRowCell };
                    var depths = grid.GridLayout.Result.RowAxis.MaxDepthAxis;                    
                    // The indent level adds the previous member's depth offset. For example,
                    // MemberIndex 1, depths[0]=2 and LevelDepth 1 give level 3.
                    int level = MemberIndex == 0 ? Member.LevelDepth : depths[MemberIndex - 1] + Member.LevelDepth;
                    row.Level = level;
                    row.VisibleIndex = VisibleRowIndex;
                    row.RowInfo = this;                    
                    _row = row;
                }
                return _row;
            }
            else
            {
                var row = grid.GridLayout.Rows[Index];
                row.VisibleIndex = VisibleRowIndex;
                return row;
            }
        }       

        public override string ToString()
        {
            return Member.Name;
        }
    }    
}
