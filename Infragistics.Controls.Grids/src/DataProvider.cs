/*
 * Positions header cells along a pivot axis whose tuples hold member hierarchies, using LevelDepth
 * at one member index to tell parents from descendants. DataProviderInFront treats a parent as
 * lying before its descendants: spans are counted toward higher indexes and parents are searched
 * toward lower ones. DataProviderReversed mirrors this, with the parent after its descendants. The
 * base class creates or reuses fake header cells keyed by member in CreatedFakeCell and appends
 * them to AxisHeaderCells. AxisHeaderCells must be assigned before those calls, because the
 * constructor leaves it null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Infragistics.Olap.Data;

namespace Infragistics.Controls.Grids
{
    internal abstract class DataProviderBase
    {
        #region Methods
        #region Abstract

        /// <summary>
        /// Prepares IAxisTuple collection for redrawing.
        /// </summary>
        /// <param name="startIndex">Axis index start.</param>
        /// <param name="count">Number of visible header elements on the axis.</param>
        /// <param name="realTupleIndexes">Receives the axis indexes of the returned tuples.</param>
        internal abstract Collection<ITuple> PrepareTupleSequence(ref int startIndex, int count, out List<int> realTupleIndexes);
        /// <summary>
        /// Decides, from the LevelDepth of the neighbouring tuple at memberIndex, whether the
        /// current member needs a fake header cell. Each strategy looks in its own direction.
        /// </summary>
        internal abstract bool HasToAddFakeCell(IList<ITuple> tuples, int tupleIndex, int memberIndex, int currentLevelDepth);
        /// <summary>
        /// Turns an axis index and the member's descendant span into the grid row or column where
        /// the fake cell starts.
        /// </summary>
        internal abstract PivotDataRow GetRow(int tupleIndex, int span);
        internal abstract PivotDataColumn GetColumn(int tupleIndex, int span);
        /// <summary>
        /// Counts the consecutive tuples next to tupleIndex whose member at memberIndex is deeper
        /// than the current one.
        /// </summary>
        internal abstract int GetSpanLevel(IList<ITuple> axisTuples, ITuple currentTuple, int tupleIndex, int memberIndex);
        internal abstract IMember GetParentMember(IMember member, int axisIndex, int memberIndex);

        /// <summary>
        /// Searches the parent member.
        /// </summary>
        /// <param name="member">Current member.</param>
        /// <param name="axisIndex">The index of the member on the axis.</param>
        /// <param name="memberIndex">Index of the member in the tuple.</param>
        /// <param name="parentAxisIndex">Return parent axis index.</param>
        internal abstract IMember GetParentMember(IMember member, int axisIndex, int memberIndex, out int parentAxisIndex);

        /// <summary>
        /// Gets the axis index where the children of the visible member start, and their span.
        /// </summary>
        internal abstract int GetRealAxisIndexAndSpan(IMember memberVisible, int memberIndexVisible, int realAxisIndex, out int span);

        #endregion
        #endregion
        #region Ctor

        protected DataProviderBase(PivotGridLayout gridLayout)
        {
            GridLayout = gridLayout;
            CreatedFakeCell = new Dictionary<IMember, PivotHeaderCell>();
        }
        #endregion

        #region Properties

        public Collection<PivotHeaderCell> AxisHeaderCells { get;  internal set; }
        internal ReadOnlyCollection<ITuple> AxisTuples { get; set; }
        /// <summary>
        /// Holds one cell per member, so rebuilding the axis reuses the same cell objects. Nothing
        /// in this class removes entries.
        /// </summary>
        internal Dictionary<IMember, PivotHeaderCell> CreatedFakeCell { get; private set; }
        protected PivotGridLayout GridLayout { get; private set;  }

        #endregion

        #region InternalMethods

        /// <summary>
        /// Places a fake row header for a parent member across its descendant rows. The span comes
        /// from GetSpanLevel, and GetRow turns it into the starting row. For a parent at axis index
        /// 10 with span 3, DataProviderInFront starts at row 11 and DataProviderReversed starts at
        /// row 7.
        /// </summary>
        internal void AddFakeRowHeaderCell(IList<ITuple> axisTuples, PivotColumnBase column, ITuple tuple, int tupleIndex, int memberIndex, IMember member, int offsetIndex)
        {
            int spanlevel = GetSpanLevel(axisTuples, tuple, tupleIndex, memberIndex);
            PivotDataRow row = GetRow(tupleIndex + offsetIndex, spanlevel);

            PivotHeaderCell currentCell;
            if (!TryGetCell(member, out currentCell))
            {
                currentCell = GridLayout.View.CreateRowHeaderCell();
                CreatedFakeCell[member] = currentCell;
            }

            currentCell.Row = row;
            currentCell.Column = column;
            currentCell.RowSpan = spanlevel;
            currentCell.Member = member;
            currentCell.MemberIndex = memberIndex;
            currentCell.Grid = GridLayout.Grid;

            // The cell is appended even when it came from the cache, so adding the same member
            // twice lists it twice.
            AxisHeaderCells.Add(currentCell);

            // Parents get a visible toggle and are set expanded through SetIsExpandedSilence.
            if (member != null && member.HasChildren)
            {
                currentCell.IsToggleVisible = true;
                currentCell.SetIsExpandedSilence(true);
            }
        }
        
        /// <summary>
        /// Column counterpart of AddFakeRowHeaderCell. It uses the same span and start logic, but
        /// the cell spans columns and stays on the given header row.
        /// </summary>
        internal void AddFakeColumnHeaderCell(IList<ITuple> axisTuples, PivotRowBase row, ITuple tuple, int tupleIndex, int memberIndex, IMember member, int offsetIndex)
        {
            int spanlevel = GetSpanLevel(axisTuples, tuple, tupleIndex, memberIndex);
            PivotDataColumn column = GetColumn(tupleIndex + offsetIndex, spanlevel);

            PivotHeaderCell currentCell;
            if (!TryGetCell(member, out currentCell))
            {
                currentCell = GridLayout.View.CreateColumnHeaderCell();
                CreatedFakeCell[member] = currentCell;
            }

            currentCell.Row = row;
            currentCell.Column = column;
            currentCell.ColumnSpan = spanlevel;            
            currentCell.Member = member;
            currentCell.MemberIndex = memberIndex;
            currentCell.Grid = GridLayout.Grid;

            AxisHeaderCells.Add(currentCell);

            if (member != null && member.HasChildren)
            {
                currentCell.IsToggleVisible = true;
                currentCell.SetIsExpandedSilence(true);
            }
        }

        /// <summary>
        /// Looks only in CreatedFakeCell; cells cached by axis providers are not found here.
        /// </summary>
        internal bool TryGetCell(IMember member, out PivotHeaderCell headerCell)
        {
            if (CreatedFakeCell.TryGetValue(member, out headerCell)) return true;

            return false;
        }
        #endregion
    }

    #region DataProviderInFront
    /// <summary>
    /// Strategy in which a parent tuple comes before its descendants on the axis. Fake cells start
    /// one position after the parent's axis index, whatever their span.
    /// </summary>
    internal class DataProviderInFront : DataProviderBase
    {
        #region Ctor

        public DataProviderInFront(PivotGridLayout gridLayout)
            : base(gridLayout) { }

        #endregion

        #region Methods

        /// <summary>
        /// Takes the visible slice, then prepends the ancestor tuples of its first tuple so their
        /// headers can be drawn. Example with one hierarchy at depths [0, 1, 2, 2] and startIndex
        /// 3: tuple 2 is not shallower than depth 2, tuple 1 (depth 1) is prepended, then tuple 0
        /// (depth 0) is prepended. The result is tuples [0, 1, 3] and startIndex 1.
        /// </summary>
        internal override Collection<ITuple> PrepareTupleSequence(ref int startIndex, int count, out List<int> realTupleIndexes)
        {
            realTupleIndexes = new List<int>();
            if (GridLayout.Result == null)
                return null;

            Collection<ITuple> tupleResult = new Collection<ITuple>();

            int start = startIndex;
            // Clamps count to the axis size, then makes it an end index, which is clamped to the
            // axis end as well.
            int realCount = AxisTuples.Count < count ? AxisTuples.Count : count;
            realCount += startIndex;
            if (realCount > AxisTuples.Count) realCount = AxisTuples.Count;
            for (; start < realCount; start++)
            {
                tupleResult.Add(AxisTuples[start]);
                realTupleIndexes.Add(start);
            }

            // Finds the rightmost member of the first visible tuple whose depth is above 0. If
            // every member is at depth 0, there are no ancestors to add.
            if (tupleResult[0].Members.Count > 0)
            {
                int initIndexMember = tupleResult[0].Members.Count - 1;
                int hierarchyLevelDepth = tupleResult[0].Members[initIndexMember].LevelDepth;

                for (; hierarchyLevelDepth == 0 && initIndexMember > 0; initIndexMember--)
                {
                    hierarchyLevelDepth = tupleResult[0].Members[initIndexMember - 1].LevelDepth;
                }

                if (hierarchyLevelDepth > 0)
                {
                    // Starts at startIndex itself, but that tuple never matches because its depth
                    // equals hierarchyLevelDepth, which is above 0.
                    for (int i = startIndex; i > -1; i--)
                    {
                        var currentTuple = AxisTuples[i];
                        if (currentTuple.Members[initIndexMember].LevelDepth < hierarchyLevelDepth ||
                            currentTuple.Members[initIndexMember].LevelDepth == 0)
                        {
                            tupleResult.Insert(0, currentTuple);
                            realTupleIndexes.Insert(0, i);
                            // startIndex drops by one per prepended tuple, so it shifts by the
                            // count added. realTupleIndexes keeps the true axis positions.
                            startIndex -= 1;

                            hierarchyLevelDepth = currentTuple.Members[initIndexMember].LevelDepth;
                            // After a depth-0 ancestor for this hierarchy, the search moves to the
                            // member one place to the left. It stops once member 0 reaches depth
                            // 0.
                            if (hierarchyLevelDepth == 0)
                            {
                                if (initIndexMember == 0) break;
                                initIndexMember--;
                                hierarchyLevelDepth = currentTuple.Members[initIndexMember].LevelDepth;
                            }
                        }
                    }
                }
            }

            return tupleResult;
        }

        /// <summary>
        /// True only when the next tuple is exactly one level deeper at memberIndex, meaning a
        /// direct child follows. The last tuple always returns false.
        /// </summary>
        internal override bool HasToAddFakeCell(IList<ITuple> tuples, int tupleIndex, int memberIndex, int currentLevelDepth)
        {
            if (tupleIndex + 1 >= tuples.Count)
            {
                return false;
            }

            int nextLevelDepth = tuples[tupleIndex + 1].Members[memberIndex].LevelDepth;
            return nextLevelDepth - currentLevelDepth == 1;
        }

        /// <summary>
        /// Ignores span: the cell starts one position after the parent's index.
        /// </summary>
        internal override PivotDataRow GetRow(int tupleIndex, int span)
        {
            return GridLayout.Rows[tupleIndex + 1];
        }

        internal override PivotDataColumn GetColumn(int tupleIndex, int span)
        {
            return GridLayout.Columns[tupleIndex + 1];
        }

        /// <summary>
        /// Counts forward until a tuple is not deeper. For depths [1, 2, 2, 3, 1] at tupleIndex 0,
        /// tuples 1 to 3 count and tuple 4 stops the loop, giving 3.
        /// </summary>
        internal override int GetSpanLevel(IList<ITuple> axisTuples, ITuple currentTuple, int tupleIndex, int memberIndex)
        {
            int spanLevel = 0;
            var currentMember = currentTuple.Members[memberIndex];
            for (int i = tupleIndex + 1; i < axisTuples.Count; i++)
            {
                if (axisTuples[i].Members[memberIndex].LevelDepth <= currentMember.LevelDepth)
                {
                    break;
                }
                spanLevel++;
            }
            return spanLevel;
        }

        internal override IMember GetParentMember(IMember member, int axisIndex, int memberIndex)
        {
            int parentIndex;
            return GetParentMember(member, axisIndex, memberIndex, out parentIndex);
        }

        /// <summary>
        /// Returns the nearest earlier tuple's member at memberIndex that is shallower than member.
        /// Returns null and -1 for a null member or when there is none.
        /// </summary>
        internal override IMember GetParentMember(IMember member, int axisIndex, int memberIndex, out int parentAxisIndex)
        {
            if (member == null)
            {
                parentAxisIndex = -1;
                return null;
            }

            for (int i = axisIndex - 1; i > -1; i--)
            {
                var parent = AxisTuples[i].Members[memberIndex];
                if (parent.LevelDepth < member.LevelDepth)
                {
                    parentAxisIndex = i;
                    return parent;
                }
            }

            parentAxisIndex = -1;
            return null;
        }

        /// <summary>
        /// Skips the tuples after realAxisIndex that still show memberVisible, then counts the
        /// deeper run that follows. Example: the visible member at depth 1 sits at 4 and repeats at
        /// 5, tuples 6 and 7 are at depth 2, and tuple 8 is at depth 1. This returns 6 with span 2.
        /// </summary>
        internal override int GetRealAxisIndexAndSpan(IMember memberVisible, int memberIndexVisible, int realAxisIndex, out int span)
        {
            span = 0;

            int memberVisibleStartIndex = 0;

            for (int i = realAxisIndex + 1; i < AxisTuples.Count; i++)
            {
                if (AxisTuples[i].Members[memberIndexVisible].UniqueName != memberVisible.UniqueName)
                {
                    memberVisibleStartIndex = i;
                    break;
                }
            }

            for (int i = memberVisibleStartIndex; i < AxisTuples.Count; i++)
            {
                if (AxisTuples[i].Members[memberIndexVisible].LevelDepth <= memberVisible.LevelDepth)
                {
                    break;
                }
                span++;
            }

            return memberVisibleStartIndex;
        }
        #endregion
    }
    #endregion
    #region DataProviderReversed
    /// <summary>
    /// Strategy in which a parent tuple comes after its descendants. Fake cells start span
    /// positions before the parent's axis index.
    /// </summary>
    internal class DataProviderReversed : DataProviderBase
    {
        #region Ctor
        public DataProviderReversed(PivotGridLayout gridLayout)
            : base(gridLayout) { }

        #endregion

        #region Methods

        /// <summary>
        /// Takes the visible slice, then appends the ancestor tuples that follow its last tuple.
        /// startIndex is never changed, because nothing is inserted before the slice.
        /// </summary>
        internal override Collection<ITuple> PrepareTupleSequence(ref int startIndex, int count, out List<int> realTupleIndexes)
        {
            realTupleIndexes = new List<int>();
            if (GridLayout.Result == null)
                return null;
            Collection<ITuple> tupleResult = new Collection<ITuple>();

            int start = startIndex;
            // End index is startIndex + count, clamped to the axis size. With 100 tuples, start 95
            // and count 10, tuples 95 to 99 are taken.
            int realCount = AxisTuples.Count < startIndex + count ? AxisTuples.Count : startIndex + count;
            for (; start < realCount; start++)
            {
                tupleResult.Add(AxisTuples[start]);
                realTupleIndexes.Add(start);
            }

            if (tupleResult[tupleResult.Count - 1].Members.Count > 0)
            {
                int initIndexMember = tupleResult[tupleResult.Count - 1].Members.Count - 1;
                int hierarchyLevelDepth = tupleResult[tupleResult.Count - 1].Members[initIndexMember].LevelDepth;

                for (; hierarchyLevelDepth == 0 && initIndexMember > 0; initIndexMember--)
                {
                    hierarchyLevelDepth = tupleResult[tupleResult.Count - 1].Members[initIndexMember - 1].LevelDepth;
                }

                if (hierarchyLevelDepth > 0)
                {
                    // Continues from the end of the slice. The same depth rule as in
                    // DataProviderInFront picks ancestors, and it moves left one member whenever
                    // depth 0 is reached.
                    for (; start < AxisTuples.Count; start++)
                    {
                        var currentTuple = AxisTuples[start];
                        if (currentTuple.Members[initIndexMember].LevelDepth < hierarchyLevelDepth ||
                            currentTuple.Members[initIndexMember].LevelDepth == 0)
                        {
                            tupleResult.Add(currentTuple);
                            realTupleIndexes.Add(start);

                            hierarchyLevelDepth = currentTuple.Members[initIndexMember].LevelDepth;
                            if (hierarchyLevelDepth == 0)
                            {
                                if (initIndexMember == 0) break;
                                initIndexMember--;
                                hierarchyLevelDepth = currentTuple.Members[initIndexMember].LevelDepth;
                            }
                        }
                    }
                }
            }

            return tupleResult;
        }

        /// <summary>
        /// True when the previous tuple is at least one level deeper at memberIndex. The first
        /// tuple always returns false.
        /// </summary>
        internal override bool HasToAddFakeCell(IList<ITuple> tuples, int tupleIndex, int memberIndex, int currentLevelDepth)
        {
            if (tupleIndex < 1)
                return false;

            int nextLevelDepth = tuples[tupleIndex - 1].Members[memberIndex].LevelDepth;
            return nextLevelDepth - currentLevelDepth >= 1;
        }

        /// <summary>
        /// For a parent at index 10 with 3 descendants before it, the cell starts at row 7.
        /// </summary>
        internal override PivotDataRow GetRow(int tupleIndex, int span)
        {
            return GridLayout.Rows[tupleIndex - span];
        }

        internal override PivotDataColumn GetColumn(int tupleIndex, int span)
        {
            return GridLayout.Columns[tupleIndex - span];
        }

        /// <summary>
        /// Counts backward until a tuple is not deeper than the current member.
        /// </summary>
        internal override int GetSpanLevel(IList<ITuple> axisTuples, ITuple currentTuple, int tupleIndex, int memberIndex)
        {
            int spanLevel = 0;
            var currentMember = currentTuple.Members[memberIndex];
            for (int i = tupleIndex - 1; i > -1; i--)
            {
                if (axisTuples[i].Members[memberIndex].LevelDepth <= currentMember.LevelDepth)
                {
                    break;
                }
                spanLevel++;
            }
            return spanLevel;
        }

        internal override IMember GetParentMember(IMember member, int axisIndex, int memberIndex)
        {
            int parentIndex;
            return GetParentMember(member, axisIndex, memberIndex, out parentIndex);
        }

        /// <summary>
        /// Parents follow their descendants here, so the search runs toward higher indexes.
        /// </summary>
        internal override IMember GetParentMember(IMember member, int axisIndex, int memberIndex, out int parentAxisIndex)
        {
            if (member == null)
            {
                parentAxisIndex = -1;
                return null;
            }

            for (int i = axisIndex + 1; i < AxisTuples.Count; i++)
            {
                var parent = AxisTuples[i].Members[memberIndex];
                if (parent.LevelDepth < member.LevelDepth)
                {
                    parentAxisIndex = i;
                    return parent;
                }
            }

            parentAxisIndex = -1;
            return null;
        }

        /// <summary>
        /// Skips back past tuples that still show memberVisible, then counts the deeper run before
        /// them. Example: the visible member at depth 1 sits at 8 and repeats at 7, tuples 6 and 5
        /// are at depth 2, and tuple 4 is at depth 1. This returns 5 with span 2.
        /// </summary>
        internal override int GetRealAxisIndexAndSpan(IMember memberVisible, int memberIndexVisible, int realAxisIndex, out int span)
        {
            span = 0;

            int memberVisibleStartIndex = 0;

            for (int i = realAxisIndex - 1; i > -1; i--)
            {
                if (AxisTuples[i].Members[memberIndexVisible].UniqueName != memberVisible.UniqueName)
                {
                    realAxisIndex = i;
                    break;
                }
            }

            for (int i = realAxisIndex; i > -1; i--)
            {
                if (AxisTuples[i].Members[memberIndexVisible].LevelDepth > memberVisible.LevelDepth)
                {
                    span++;
                    continue;
                }

                // The start is the lowest index of the deeper run. If the run reaches index 0, the
                // loop ends without break and the start stays 0.
                memberVisibleStartIndex = i + 1;
                break;
            }

            return memberVisibleStartIndex;
        }
        #endregion
    }
    #endregion
}
