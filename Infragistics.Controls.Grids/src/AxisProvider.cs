/*
 * Builds and looks up the header cells for one pivot grid axis from its ordered list of OLAP
 * tuples, and leaves row- or column-specific placement to subclasses through abstract members.
 * Cells are created lazily. GetVisibleAxisHeaderCells asks the DataProvider to prepare a range of
 * tuples, then walks each tuple's members. A member joins the previous tuple's cell when it and
 * every earlier member position match by unique name; otherwise a new cell is created. GetCell,
 * GetParentCell and GetChildren first search the created cells; on a miss they build cells for
 * that one tuple, search again, and throw if the cell still cannot be found. The DataProvider is
 * chosen by whether parents come before or after their children, owns the fake-cell map, and
 * receives every AxisTuples assignment.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Infragistics.Controls.Grids.Primitives;
using Infragistics.Olap.Data;
using System.Linq;
using Infragistics.Olap.Data.Base;


namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Base class for drivers of rows and columns.
    /// </summary>
    public abstract class AxisProvider
    {       
        /// <summary>
        /// Backing field, so that the AxisTuples setter can pass each new tuple list on to the
        /// DataProvider.
        /// </summary>
        private ReadOnlyCollection<ITuple> _axisTuples;
        
        /// <summary>
        /// Constructor
        /// </summary>
        protected AxisProvider()
        {
            // Only the cell map is created here, and DataProvider stays null on this path. A
            // subclass that uses it must assign DataProvider before CreatedFakeCell, Clear or any
            // cell lookup is used.
            CreatedCell = new Dictionary<IMember, PivotHeaderCell>();
        }
       
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="gridLayout">PivotGridLayout</param>
        /// <param name="isParentInFront">Direction</param>
        protected AxisProvider(PivotGridLayout gridLayout, bool isParentInFront)
            : this()
        {
            // Parents in front means a parent tuple comes before its descendants on the axis;
            // otherwise the reversed provider handles parents that follow their children.
            if (isParentInFront)
            {
                DataProvider = new DataProviderInFront(gridLayout);
            }
            else
            {
                DataProvider = new DataProviderReversed(gridLayout);
            }

            GridLayout = gridLayout;
        }

        /// <summary>
        /// Chooses the scan direction in GetChildren and the span logic in
        /// GetRealAxisIndexAndSpanForSelect.
        /// </summary>
        protected abstract bool ParentInFront { get; }
        
        protected abstract PivotColumnBaseCollection Columns { get; }
        
        protected abstract PivotRowBaseCollection Rows { get; }

        /// <summary>
        /// Read as running totals per member position: entry i is the number of hierarchy levels
        /// used by positions 0 through i. Position i therefore spans from entry i-1 (or 0) up to
        /// entry i.
        /// </summary>
        protected abstract int[] MaxAxisTupleDepth { get; }
        
        /// <summary>
        /// Settable so that subclasses using the parameterless constructor can supply it; most
        /// members use it without a null check.
        /// </summary>
        internal DataProviderBase DataProvider { get; set; }
        
        protected internal ReadOnlyCollection<ITuple> AxisTuples
        {
            get
            {
                return _axisTuples;
            }
            
            internal set
            {
                _axisTuples = value;
                
                // DataProvider may be null when the parameterless constructor was used; the tuples
                // are then only stored here.
                if (DataProvider != null)
                {
                    DataProvider.AxisTuples = value;
                }
            }
        }

        protected PivotGridLayout GridLayout { get; set; }
        
        /// <summary>
        /// Replaced on every call of the three-argument GetVisibleAxisHeaderCells. New cells
        /// therefore go into whichever collection the latest caller passed, including the throwaway
        /// collections used by lookup retries.
        /// </summary>
        protected Collection<PivotHeaderCell> AxisHeaderCells { get; set; }
        
        /// <summary>
        /// Real header cells keyed by member. TryGetValue and CreatedCellContains read it, and
        /// Clear empties it.
        /// </summary>
        protected Dictionary<IMember, PivotHeaderCell> CreatedCell { get; private set; }
        
        /// <summary>
        /// Fake cells live in the DataProvider, so this throws if DataProvider has not been set.
        /// </summary>
        protected Dictionary<IMember, PivotHeaderCell> CreatedFakeCell
        {
            get
            {
                return DataProvider.CreatedFakeCell;
            }
        }
       
        /// <param name="headerCell">PivotHeaderCell</param>
        /// <returns>PivotHeaderCell</returns>
        public virtual PivotHeaderCell GetParentCell(PivotHeaderCell headerCell)
        {
            if (headerCell == null)
            {
                throw new ArgumentNullException("headerCell");
            }

            PivotHeaderCell parentCell;
            // The subclass maps the cell back to the index of its tuple in AxisTuples.
            int realAxisIndex = DefineAxisIndex(headerCell);
            int realMemberIndex;
            // Through realMemberIndex, the provider also reports the tuple index where the parent
            // member sits. That index, not the child's, starts the neighbour search in
            // TryGetValue.
            IMember parentMember = DataProvider.GetParentMember(headerCell.Member, realAxisIndex, headerCell.MemberIndex, out realMemberIndex);
            
            // A null parent means the cell is at the top of its hierarchy, so there is no parent
            // cell to return.
            if (parentMember == null)
            {
                return null;
            }            
            
            if (!TryGetValue(parentMember, out parentCell, realMemberIndex, headerCell.MemberIndex))
            {
                // The parent may have no cell yet because cells are built lazily. Building cells
                // for the one tuple at the child's index, into a throwaway collection, registers
                // them in CreatedCell before the second lookup.
                GetVisibleAxisHeaderCells(realAxisIndex, 1, new Collection<PivotHeaderCell>());

                if (!TryGetValue(parentMember, out parentCell, realMemberIndex, headerCell.MemberIndex))
                {
                    throw new InvalidOperationException(Resources.GetString("GetCell_CannotFindCell"));
                }
                else
                {
                    return parentCell;
                }
            }

            return parentCell;            
        }
       
        /// <param name="headerCell">PivotHeaderCell</param>
        /// <returns>Collection PivotHeaderCell</returns>
        /// <exception cref="ArgumentNullException">If headerCell is null.</exception>
        public virtual Collection<PivotHeaderCell> GetChildren(PivotHeaderCell headerCell)
        {
            if (headerCell == null)
            {
                throw new ArgumentNullException("headerCell");
            }
           
            int realAxisIndex = DefineAxisIndex(headerCell);
            int index;
            
            Collection<PivotHeaderCell> children = new Collection<PivotHeaderCell>();

            // Outside compact layout, an expanded cell with a visible toggle yields no children.
            if (!headerCell.Grid.AllowCompactLayout && 
                headerCell.IsExpanded && 
                headerCell.IsToggleVisible)
            {
             return children;
            }

            // With parents in front, descendants follow the parent, so tuples are scanned forward.
            // AddChildCell ends the scan at the first tuple whose member at this position is
            // shallower than the cell's member or has its unique name.
            if (ParentInFront)
            {
                index = realAxisIndex;
                
                for (; index < AxisTuples.Count; index++)
                {
                    if (AddChildCell(children, headerCell, index))
                    {
                        break;
                    }
                }
            }
            else
            {
                // With parents after their children, descendants come before the parent, so the
                // scan walks backward from the tuple just before it.
                index = realAxisIndex - 1;
                
                for (; index > -1; index--)
                {
                    if (AddChildCell(children, headerCell, index))
                    {
                        break;
                    }
                }
            }

            return children;
        }
        
        /// <param name="rowIndex">RowIndex</param>
        /// <param name="columnIndex">ColumnIndex</param>
        /// <returns>PivotHeaderCell</returns>
        public PivotHeaderCell GetCell(int rowIndex, int columnIndex)
        {
            int realAxisIndex;
            int realHierarchyIndex;
            
            // The subclass turns the grid row and column into a tuple index and an overall
            // hierarchy level across all member positions.
            VerifiedIndexes(out realAxisIndex, out realHierarchyIndex, rowIndex, columnIndex);
            
            ITuple tuple = AxisTuples[realAxisIndex];
            int axisIndex = 0;
          
            // Finds the first member position whose running level total exceeds the requested
            // level. Example: with MaxAxisTupleDepth {2, 5} and level 3, position 0 fails (2 > 3
            // is false), so position 1 is chosen.
            for (; axisIndex < MaxAxisTupleDepth.Length; axisIndex++)
            {
                if (MaxAxisTupleDepth[axisIndex] > realHierarchyIndex)
                {
                    break;
                }
            }
            
            IMember member = tuple.Members[axisIndex];
            PivotHeaderCell cell;
           
            if (GridLayout.Grid.AllowCompactLayout)
            {
                // A member's absolute level is its LevelDepth plus the levels of earlier
                // positions. In compact layout, a member deeper than the requested level is
                // replaced once by its parent, and the branch below is taken whatever the depth.
                if (member.LevelDepth + (axisIndex == 0 ? 0 : MaxAxisTupleDepth[axisIndex - 1]) > realHierarchyIndex)
                {
                    member = DataProvider.GetParentMember(member, realAxisIndex, axisIndex);
                }
            }
            
            // A member at or above the requested level owns that slot directly. In the example, a
            // position-1 member with LevelDepth 1 sits at level 3, which is not greater than 3, so
            // its cell is looked up here. With LevelDepth 2 it would sit at level 4, and the slot
            // belongs to an ancestor.
            if ((member.LevelDepth + (axisIndex == 0 ? 0 : MaxAxisTupleDepth[axisIndex - 1])) <= realHierarchyIndex
                || GridLayout.Grid.AllowCompactLayout)
            {
                TryGetValue(member, out cell, realAxisIndex, axisIndex);
                if (cell == null)
                {
                    // Retry after building cells for this tuple alone, since its cell may not
                    // exist yet.
                    GetVisibleAxisHeaderCells(realAxisIndex, 1, new Collection<PivotHeaderCell>());
                    TryGetValue(member, out cell, realAxisIndex, axisIndex);

                    if (cell == null)
                    {
                        throw new InvalidOperationException(Resources.GetString("GetCell_CannotFindCell"));
                    }
                }

                return cell;
            }
            else
            {
                IMember tempFakeMember = null;
               
                // Climbs through ancestors by way of their fake cells until one covers the
                // requested position. The loop ends only by returning a cell, or by throwing when
                // no parent is left or no cell can be found.
                while (true)
                {
                    tempFakeMember = DataProvider.GetParentMember(member, realAxisIndex, axisIndex);
                    
                    if (tempFakeMember == null)
                    {
                        throw new InvalidOperationException(Resources.GetString("GetCell_CannotFindCell"));
                    }
                    
                    // At this stage ancestor cells are looked up through the DataProvider's map,
                    // not CreatedCell.
                    if (!DataProvider.TryGetCell(tempFakeMember, out cell))
                    {
                        GetVisibleAxisHeaderCells(realAxisIndex, 1, new Collection<PivotHeaderCell>());
                        if (!DataProvider.TryGetCell(tempFakeMember, out cell))
                        {
                            throw new InvalidOperationException(Resources.GetString("GetCell_CannotFindCell"));
                        }
                    }
                    
                    int realColumnIndex;
                    int realRowIndex;
                    
                    GetRealCellIndexies(cell, out realColumnIndex, out realRowIndex);
                  
                    // The ancestor's cell is accepted once its top-left origin is at or before the
                    // requested row and column; otherwise the next ancestor up is tried.
                    if (realColumnIndex <= columnIndex && realRowIndex <= rowIndex)
                    {
                        return cell;
                    }
                    else
                    {
                        member = tempFakeMember;
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns true only when the two tuples agree by unique name at every position from
        /// memberIndex down to 0. A negative memberIndex compares nothing and returns false. Unlike
        /// IsMergeNeeded, the position memberIndex itself is included.
        /// </summary>
        internal bool IsChild(ITuple currentTuple, ITuple nextTuple, int memberIndex)
        {
            bool childOrSibling = false;
           
            for (; memberIndex >= 0; memberIndex--)
            {
                IMember leftMember = nextTuple.Members[memberIndex];
                
                IMember rightMember = currentTuple.Members[memberIndex];
               
                if (leftMember.UniqueName == rightMember.UniqueName)
                {
                    childOrSibling = true;
                }
                else
                {
                    return false;
                }
            }

            return childOrSibling;
        }
        
        /// <summary>
        /// Forgets every real and fake cell so that later lookups rebuild them; requires
        /// DataProvider to be set.
        /// </summary>
        protected internal virtual void Clear()
        {
            CreatedCell.Clear();

            CreatedFakeCell.Clear();
        }
        
        internal int GetRealAxisIndexAndSpanForSelect(IMember memberVisible, int memberIndexVisible, out int span)
        {
            int realAxisIndex = 0;

            int index = 0;

            span = 0;

            // Finds the first tuple holding this exact member object at the given position,
            // compared by reference. If none matches, index ends at the tuple count and
            // realAxisIndex stays 0.
            for (; index < AxisTuples.Count; index++)
            {
                if (AxisTuples[index].Members[memberIndexVisible] == memberVisible)
                {
                    realAxisIndex = index;
                    break;
                }
            }

            // The span counts the run of tuples that repeat the member, plus the descendant tuples
            // after it. Once a deeper member has been seen, any member at the same or shallower
            // depth ends the count. Example: depths A(1), A(1), A.x(2), A.y(2), B(1), starting at
            // the first A, give span 4 and index 0.
            if (ParentInFront)
            {
                bool isFirst = false;

                for (; index < AxisTuples.Count; index++)
                {
                    IMember member = AxisTuples[index].Members[memberIndexVisible];
                    
                    if (member.UniqueName == memberVisible.UniqueName && !isFirst)
                    {
                        span = span + 1;
                    }
                    else
                    {
                        if (member.LevelDepth <= memberVisible.LevelDepth)
                        {
                            break;
                        }
                        else
                        {
                            isFirst = true;
                            span = span + 1;
                        }
                    }
                }
            }
            else
            {
                // In reversed order the descendants come before the member. The provider's span
                // level therefore moves the returned start index back by that many tuples before
                // the member's own run is counted.
                span = DataProvider.GetSpanLevel(AxisTuples, AxisTuples[realAxisIndex], realAxisIndex, memberIndexVisible);                
                realAxisIndex -= span; 

                // When the member is in the last tuple, the loop below does not run, so that tuple
                // is counted here.
                if (index == AxisTuples.Count - 1)
                {
                    span = span + 1;
                }

                // Each tuple is compared with the next one. A matching member counts and the scan
                // goes on only while the earlier positions still merge. A matching member whose
                // next tuple breaks the merge is counted once more and ends the run.
                for (; index < AxisTuples.Count - 1; index++)
                {                    
                    List<IMember> prevMembers = new List<IMember>(AxisTuples[index + 1].Members);
                    IMember currentMember = AxisTuples[index].Members[memberIndexVisible];
                    bool isMergeNeeded = IsMergeNeeded(prevMembers, AxisTuples[index], memberIndexVisible);

                    if (isMergeNeeded && currentMember.UniqueName == memberVisible.UniqueName)
                    {
                        span = span + 1;
                    }
                    else
                    {
                        if (!isMergeNeeded && currentMember.UniqueName == memberVisible.UniqueName)
                        {
                            span = span + 1;
                        }

                        break;
                    }
                }
            }

            return realAxisIndex;
        }
        
        internal int GetRealAxisIndexAndSpan(IMember memberVisible, int memberIndexVisible, bool isFake, bool isParentInCompactLayout, out int span)
        {
            int tupleIndex = 0;
        
            // Finds the first tuple whose member at this position is this exact object; if none
            // matches, the index passed on equals the tuple count.
            for (; tupleIndex < AxisTuples.Count; tupleIndex++)
            {            
                if (AxisTuples[tupleIndex].Members[memberIndexVisible] == memberVisible)
                {
                    break;
                }
            }

            return GetRealAxisIndexAndSpan(tupleIndex, memberVisible, memberIndexVisible, isFake, isParentInCompactLayout, out span);           
        }      

        /// <summary>
        /// Returns the index of the first tuple in the run that merges into the member's cell, and
        /// sets span to the run length. Example: names X, A, A, A, Y at this position, with merging
        /// earlier positions and tupleIndex 2, give start 1 and span 3.
        /// </summary>
        internal int GetRealAxisIndexAndSpan(int tupleIndex, IMember memberVisible, int memberIndexVisible, bool isFake, bool isParentInCompactLayout, out int span)
        {
            span = 1;
            int realAxisIndex = tupleIndex;
            int startIndex = 0;

            // In compact layout a parent also covers its descendant tuples. Their count from the
            // provider, plus one, becomes the starting span, and the run counting below adds to
            // it.
            if (isParentInCompactLayout)
            {
                span = DataProvider.GetSpanLevel(AxisTuples, AxisTuples[tupleIndex], tupleIndex, memberIndexVisible);
                span = span + 1;
            }

            // Fake cells are measured entirely by the DataProvider, which overwrites span.
            if (isFake)
            {
                return DataProvider.GetRealAxisIndexAndSpan(memberVisible, memberIndexVisible, realAxisIndex, out span);
            }

            // Backward scan: each earlier tuple that repeats the member and still merges with the
            // one after it adds to the span. The first tuple that does not sets the run start just
            // after it. If the scan reaches index 0 without breaking, startIndex stays 0.
            tupleIndex = realAxisIndex - 1;
                    
            for (; tupleIndex > -1; tupleIndex--)
            {
                List<IMember> prevMembers = new List<IMember>(AxisTuples[tupleIndex + 1].Members);
                IMember currentMember = AxisTuples[tupleIndex].Members[memberIndexVisible];
                bool isMergeNeeded = IsMergeNeeded(prevMembers, AxisTuples[tupleIndex], memberIndexVisible);

                if (isMergeNeeded && currentMember.UniqueName == memberVisible.UniqueName)
                {
                    if (currentMember.UniqueName == memberVisible.UniqueName)
                    {
                        span = span + 1;
                    }
                }
                else
                {
                    startIndex = tupleIndex + 1;

                    break;
                }
            }

            // Forward scan: following tuples that repeat the member and merge with the tuple
            // before them add to the span.
            tupleIndex = realAxisIndex + 1;

            for (; tupleIndex < AxisTuples.Count; tupleIndex++)
            {
                List<IMember> prevMembers = new List<IMember>(AxisTuples[tupleIndex - 1].Members);
                IMember currentMember = AxisTuples[tupleIndex].Members[memberIndexVisible];
                bool isMergeNeeded = IsMergeNeeded(prevMembers, AxisTuples[tupleIndex], memberIndexVisible);

                if (isMergeNeeded && currentMember.UniqueName == memberVisible.UniqueName)
                {
                    span = span + 1;
                }
                else
                {
                    break;
                }
            }
            
            return startIndex;
        }

        /// <summary>
        /// Number of tuples on the axis, or 0 before tuples are assigned.
        /// </summary>
        internal int GetAxisDemension()
        {
            if (AxisTuples == null)
            {
                return 0;
            }
          
            return AxisTuples.Count;
        }

        /// <summary>
        /// True when any member of the tuple is a total. Once tuples exist, an out-of-range index
        /// throws from the collection indexer.
        /// </summary>
        internal bool IsTotal(int tupleIndex)
        {
            if (AxisTuples == null)
            {
                return false;
            }
            
            return AxisTuples[tupleIndex].Members.Any(member => member.IsTotal);            
        }

        /// <summary>
        /// Creates PivotHeaderCells for all axis tuples.
        /// </summary>
        /// <param name="axisHeaderCells">PivotHeaderCell collection.</param>
        internal virtual void GetVisibleAxisHeaderCells(Collection<PivotHeaderCell> axisHeaderCells)
        {
            // Builds cells for every tuple, starting at index 0.
            GetVisibleAxisHeaderCells(0, AxisTuples.Count, axisHeaderCells);
        }
        
        /// <param name="startIndex">Start index of elements for which PivotHeaderCell will be created. </param>
        /// <param name="axisCount">Count of axis.</param>
        /// <param name="axisHeaderCells">PivotHeaderCell collection.</param>
        internal virtual void GetVisibleAxisHeaderCells(int startIndex, int axisCount, Collection<PivotHeaderCell> axisHeaderCells)
        {
            // The provider gets the same target collection, so both sides work on one set of
            // cells.
            AxisHeaderCells = axisHeaderCells;
            DataProvider.AxisHeaderCells = axisHeaderCells;
            int index = startIndex;
            List<int> realTupleIndexes;
                       
            // The provider may move index, which is passed by ref. The moved value becomes the
            // layout offset for the tuples it returns, and realTupleIndexes gives each returned
            // tuple's position in AxisTuples.
            Collection<ITuple> visualTuples = PrepareAxisHeaderCell(ref index, axisCount, out realTupleIndexes);
            
            GetVisibleAxisHeaderCells(visualTuples, index, realTupleIndexes);
        }       

        /// <summary>
        /// Prepares the sequence of tuples for which PivotHeaderCells will be created.
        /// </summary>
        /// <param name="startIndex">Start index of tuples.</param>
        /// <param name="count">Count of tuples.</param>
        /// <param name="realTupleIndexes">Real indexes of the prepared tuples.</param>
        /// <returns>
        /// ITuple collection.
        /// </returns>
        protected virtual Collection<ITuple> PrepareAxisHeaderCell(ref int startIndex, int count, out List<int> realTupleIndexes)
        {
            // Overridable hook; by default the choice of tuples is left to the DataProvider.
            return DataProvider.PrepareTupleSequence(ref startIndex, count, out realTupleIndexes);
        }
        
        /// <summary>
        /// Allows to get PivotHeaderCell, based on passed Member and methode.
        /// </summary>
        /// <param name="member">Cell member.</param>
        /// <param name="headerCell">Created PivotHeaderCell.</param>
        /// <param name="realAxisIndex">Real index of current axis tuple.</param>
        /// <param name="memberIndex">Member index in tuple.</param>
        /// <returns>
        /// Returns: True - when PivotHeaderCell found; False - not found.
        /// </returns>
        protected bool TryGetValue(IMember member, out PivotHeaderCell headerCell, int realAxisIndex, int memberIndex)
        {
            // Null is rejected before the dictionary lookup, which would otherwise throw its own
            // exception.
            if (member == null)
            {
                throw new ArgumentNullException("member");
            }

            // Direct hit: this member object is the key of a created cell.
            if (CreatedCell.TryGetValue(member, out headerCell))
            {
                return true;
            }

            // Overflow-checked, so the index arithmetic throws instead of wrapping.
            checked
            {
                IMember childMember;
                
                // A merged cell is registered under the member from the tuple where it was
                // created. Neighbouring tuples that repeat the member by unique name, and match at
                // all earlier positions, are searched for that registered member, walking backward
                // until the run breaks.
                for (int index = realAxisIndex - 1; index > -1; index--)
                {
                    childMember = AxisTuples[index].Members[memberIndex];
                    
                    if (childMember.UniqueName == member.UniqueName 
                        && IsMergeNeeded(AxisTuples[index], AxisTuples[realAxisIndex], memberIndex))
                    {
                        if (CreatedCell.TryGetValue(childMember, out headerCell))
                        {
                            return true;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                
                // Same search, walking forward from the tuple after realAxisIndex.
                for (int index = realAxisIndex + 1; index < AxisTuples.Count; index++)
                {
                    childMember = AxisTuples[index].Members[memberIndex];
                    
                    if (childMember.UniqueName == member.UniqueName 
                        && IsMergeNeeded(AxisTuples[index], AxisTuples[realAxisIndex], memberIndex))
                    {
                        if (CreatedCell.TryGetValue(childMember, out headerCell))
                        {
                            return true;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                
                headerCell = null;
            }
            
            return false;
        }
       
        /// <summary>
        /// Create PivotHeaderCell for chosen axis tuple.
        /// </summary>
        /// <param name="layoutIndex">Number of layout row or column.</param>
        /// <param name="axisSpan">Cell span.</param>
        /// <param name="member">Cell member.</param>
        /// <param name="axisIndex">Real index of tuple count.</param>
        /// <param name="memberIndex">Current member index in tuple.</param>
        /// <param name="realAxisIndex">Tuple real index.</param>
        /// <returns>
        /// PivotHeaderCell
        /// </returns>
        protected abstract PivotHeaderCell CreateHeaderCell(int layoutIndex, int axisSpan, IMember member, int axisIndex, int memberIndex, int realAxisIndex);
        
        internal abstract PivotHeaderCell GetCell(int tupleIndex);
        
        internal abstract void AddFakeAxisHeaderCell(IList<ITuple> axisTuples, PivotHeaderCell headerCell, ITuple tuple, int tupleIndex, int memberIndex, IMember member, int offsetIndex);
        
        /// <param name="cell">PivotHeaderCell.</param>
        internal abstract void GetRealCellIndexies(PivotHeaderCell cell, out int columnIndex, out int rowIndex);
         
        /// <summary>
        /// Allows to chek needed cell tohave toggle or not.
        /// </summary>
        /// <param name="cell">Cell.</param>
        /// <param name="hasChildren">Has child elements.</param>
        protected abstract void CheckCellToggleVisibility(PivotHeaderCell cell, bool hasChildren);
        
        /// <param name="headerCell">Cell which is proccessed.</param>
        /// <returns>
        /// Cell span.
        /// </returns>
        protected abstract int GetCellSpan(PivotHeaderCell headerCell);

        /// <param name="axisIndex">Real axis index.</param>
        /// <param name="hierarchyIndex">Real hierarchy index.</param>
        /// <param name="rowIndex">Row index.</param>
        /// <param name="columnIndex">Column index.</param>
        protected abstract void VerifiedIndexes(out int axisIndex, out int hierarchyIndex, int rowIndex, int columnIndex);
        
        /// <param name="headerCell">PivotHeaderCell.</param>
        /// <returns>
        /// Real axis index.
        /// </returns>
        protected abstract int DefineAxisIndex(PivotHeaderCell headerCell);
        
        /// <summary>
        /// Adds cell to the result collection if needs to.
        /// </summary>
        /// <param name="returnCells">Collection of cells.</param>
        /// <param name="headerCell">PivotHeaderCelll.</param>
        /// <param name="index">Real index.</param>
        /// <returns>
        /// True - if adding is impossible anymore, at all; False - other.
        /// </returns>
        private bool AddChildCell(Collection<PivotHeaderCell> returnCells, PivotHeaderCell headerCell, int index)
        {
            // Member of the scanned tuple at the same position as the header cell.
            IMember actualMember = AxisTuples[index].Members[headerCell.MemberIndex];
            
            // checking because of async loading.
            if (actualMember.LevelDepth < headerCell.Member.LevelDepth 
                || actualMember.UniqueName == headerCell.Member.UniqueName)
            {
                // A shallower member, or the cell's own member again, means the scan has left the
                // cell's descendants, so the caller stops.
                return true;
            }

            PivotHeaderCell actualHeaderCell;
            
            // Makes sure the scanned tuple's cell exists, building that one tuple if needed.
            if (!TryGetValue(actualMember, out actualHeaderCell, index, headerCell.MemberIndex))
            {                
                GetVisibleAxisHeaderCells(index, 1, new Collection<PivotHeaderCell>());
                 
                if (!TryGetValue(actualMember, out actualHeaderCell, index, headerCell.MemberIndex))
                {
                    throw new InvalidOperationException(Resources.GetString("GetCell_CannotFindCell"));
                }
            }

            // Only members exactly one level deeper are direct children; deeper descendants are
            // skipped, but the scan goes on. Consecutive tuples merged into one cell resolve to
            // the same cell, so the last-added check keeps it from being listed twice.
            if (actualMember.LevelDepth == headerCell.Member.LevelDepth + 1)
            {
                if (returnCells.Count == 0 || returnCells[returnCells.Count - 1] != actualHeaderCell)
                {
                    returnCells.Add(actualHeaderCell);
                }
            }

            return false;
        }
        
        /// <summary>
        /// Walks the prepared tuples in order and creates one cell per member position, unless the
        /// member merges with the previous tuple's cell. The two lists must line up index for
        /// index, because realTupleIndexes supplies each tuple's real index.
        /// </summary>
        private void GetVisibleAxisHeaderCells(Collection<ITuple> visualTuples, int startIndexRef, List<int> realTupleIndexes)
        {
            if (visualTuples.Count != realTupleIndexes.Count)
            {
                throw new ArgumentException(Resources.GetString("InvalidIndexiesCount"), "realTupleIndexes");
            }

            List<IMember> prevMembers = null; 
          
            // Latest cell per member position, which a later tuple reuses when it merges. The
            // first tuple fills every position, so later lookups by position find an entry as long
            // as all tuples have the same member count.
            Dictionary<int, PivotHeaderCell> currentHeaderCell = new Dictionary<int, PivotHeaderCell>();
            int currentIndex = 0;            

            foreach (ITuple tuple in visualTuples)
            {
                int memberIndex = 0;
                
                foreach (IMember member in tuple.Members)
                {
                    // Throws InvalidCastException unless each member is the concrete Member type;
                    // the cast is only used to read IsTotal.
                    Member olapMember = (Member)member;
                    // Checked before merging or creating, because a fake cell changes toggle
                    // visibility and, in compact rows, the cell's span.
                    bool hasFakeCell = DataProvider.HasToAddFakeCell(visualTuples, currentIndex, memberIndex, member.LevelDepth);
                     
                    // Merges into the existing cell when the previous tuple has the same member by
                    // unique name at this position, all earlier positions match, and the cell is
                    // still registered in CreatedCell.
                    if (prevMembers != null
                        && prevMembers[memberIndex].UniqueName == member.UniqueName
                        && IsMergeNeeded(prevMembers, tuple, memberIndex)
                        && this.CreatedCellContains(currentHeaderCell[memberIndex]))
                    {
                        PivotHeaderCell headerCell = currentHeaderCell[memberIndex];
                        // Toggle visibility follows whether the previous tuple's member has
                        // children.
                        CheckCellToggleVisibility(headerCell, prevMembers[memberIndex].HasChildren);

                        if (hasFakeCell)
                        {
                            AddFakeAxisHeaderCell(visualTuples, headerCell, tuple, currentIndex, memberIndex, member, startIndexRef);
                            headerCell.IsToggleVisible = false;

                            //// Compact for rows only
                            if (GridLayout.Grid.AllowCompactLayout && headerCell is PivotRowHeaderCell)
                            {
                                // In compact rows the reused cell takes on the row span of the
                                // last entry in AxisHeaderCells and becomes an expanded fake
                                // parent with a visible toggle.
                                headerCell.RowSpan += AxisHeaderCells[AxisHeaderCells.Count - 1].RowSpan;
                                headerCell.IsToggleVisible = true;
                                headerCell.SetIsExpandedSilence(true);
                                headerCell.IsFake = true;
                                //// We need new space for new real cell and not for parent
                                AxisHeaderCells.RemoveAt(AxisHeaderCells.Count - 1);
                            }
                        }

                        ++memberIndex;
                    }
                    else
                    {
                        // Absolute level is the depth within the member's hierarchy plus the
                        // levels of earlier positions. Example: with MaxAxisTupleDepth {2, 5}, a
                        // position-1 member at LevelDepth 1 starts at level 3.
                        int axisLevel = member.LevelDepth + (memberIndex == 0 
                            ? 0 
                            : MaxAxisTupleDepth[memberIndex - 1]);
                        // The span fills the rest of this position's level band: in the example,
                        // (5 - 2) - 1 = 2. A position-0 member at LevelDepth 0 gets span 2.
                        int axisSpan = (memberIndex == 0 
                            ? MaxAxisTupleDepth[0] 
                            : MaxAxisTupleDepth[memberIndex] - MaxAxisTupleDepth[memberIndex - 1]) - member.LevelDepth; 
                 
                        // The layout index is the tuple's place in the prepared sequence plus the
                        // start offset; realAxisIndex is its index in AxisTuples.
                        PivotHeaderCell headerCell = CreateHeaderCell(axisLevel, axisSpan, member, currentIndex + startIndexRef, memberIndex, realTupleIndexes[currentIndex]);
                     
                        // The toggle shows only for expandable, non-total members without a fake
                        // cell. When a fake cell is added, the toggle is set below instead.
                        if (!hasFakeCell 
                            && member.HasChildren
                            && !olapMember.IsTotal)
                        {
                            headerCell.IsToggleVisible = true;
                        }

                        AxisHeaderCells.Add(headerCell);
                        currentHeaderCell[memberIndex] = headerCell;

                        if (hasFakeCell)
                        {
                            AddFakeAxisHeaderCell(visualTuples, headerCell, tuple, currentIndex, memberIndex, member, startIndexRef);

                            //// Compact for rows only
                            if (GridLayout.Grid.AllowCompactLayout 
                                && headerCell is PivotRowHeaderCell)
                            {
                                // In compact rows the new cell spans the last entry's rows plus
                                // one and becomes an expanded fake parent with a visible toggle.
                                headerCell.RowSpan = AxisHeaderCells[AxisHeaderCells.Count - 1].RowSpan + 1;

                                //// The same as during cell creation - adding the offset from parent into the row position
                                if (!this.ParentInFront)
                                {
                                    headerCell.Row = AxisHeaderCells[AxisHeaderCells.Count - 1].Row;
                                }

                                headerCell.IsToggleVisible = true;
                                headerCell.SetIsExpandedSilence(true);
                                headerCell.IsFake = true;
                                //// We need new space for new real cell and not for parent
                                AxisHeaderCells.RemoveAt(AxisHeaderCells.Count - 1);
                            }
                        }
                        else if (headerCell.IsFake)
                        {
                            // A cell that CreateHeaderCell returned as fake, but that needs no
                            // fake child here, shrinks to one row at its layout row. The as-cast
                            // leaves Row null when that row is not a PivotDataRow.
                            headerCell.RowSpan = 1;
                            headerCell.Row = Rows[currentIndex + startIndexRef] as PivotDataRow;
                        }

                        ++memberIndex;
                    }
                }

                // Copy of this tuple's members for the merge test against the next tuple.
                prevMembers = new List<IMember>(tuple.Members);
                currentIndex++;
            }
        }
        
        /// <summary>
        /// Linear scan comparing each key with the cell's member; == on interface types compares
        /// references, so a different member object with the same unique name does not count.
        /// </summary>
        internal bool CreatedCellContains(PivotHeaderCell cell)
        {
            return CreatedCell.Any(keyValuePair => keyValuePair.Key == cell.Member);            
        }

        /// <summary>
        /// Determines can be performed merge actions of previous and current members.
        /// </summary>
        /// <param name="prevMembers">List of previous members.</param>
        /// <param name="currentTuple">Current tuple.</param>
        /// <param name="memberIndex">Member index.</param>
        /// <returns>True - current and previous members can be merged; False - otherwise.</returns>
        protected bool IsMergeNeeded(List<IMember> prevMembers, ITuple currentTuple, int memberIndex)
        {
            // Position 0 has no earlier members to compare, so it always merges.
            if (memberIndex == 0)
            {
                return true;
            }

            int index = memberIndex - 1;
            
            bool childOrSibling = false;
            
            // Merging requires every earlier position to hold the same member by unique name.
            // Example: previous (A, X, m1) and current (A, X, m2) at position 2 give true; (A, Y,
            // m2) gives false.
            for (; index >= 0; index--)
            {
                IMember prevMember = prevMembers[index];
                IMember currentMember = currentTuple.Members[index];
               
                //// By Unique Name but not by reference
                if (prevMember.UniqueName == currentMember.UniqueName)
                {
                    childOrSibling = true;
                }
                else
                {
                    return false;
                }
            }
            
            return childOrSibling;
        }

        /// <summary>
        /// Determines can be performed merge actions of previous and current members.
        /// </summary>
        /// <param name="prevTuple">Previous tuple.</param>
        /// <param name="currentTuple">Current tuple.</param>
        /// <param name="memberIndex">Member index.</param>
        /// <returns>True - current and previous members can be merged; False - otherwise.</returns>
        protected bool IsMergeNeeded(ITuple prevTuple, ITuple currentTuple, int memberIndex)
        {
            // Same rule as the list overload, reading the previous members directly from a tuple.
            if (memberIndex == 0)
            {
                return true;
            }

            int index = memberIndex - 1;
            
            bool childOrSibling = false;
            
            for (; index >= 0; index--)
            {
                IMember prevMember = prevTuple.Members[index];
                IMember currentMember = currentTuple.Members[index];
               
                //// By Unique Name but not by reference
                if (prevMember.UniqueName == currentMember.UniqueName)
                {
                    childOrSibling = true;
                }
                else
                {
                    return false;
                }
            }
            
            return childOrSibling;
        }
    }
}
