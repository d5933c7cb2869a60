/*
 * Turns the tuples of an OLAP result axis into a grid of header labels for a chart axis. Init
 * walks the row or column tuples from last to first and builds one OlapLabelInfo per tuple that
 * has no total member. Neighbouring tuples share a label object when their members at the same
 * position have the same unique name, and each label is linked to a parent label. GetLabels then
 * takes a range of those infos, merges shared labels into column spans, and adds every ancestor
 * with a span covering its visible descendants. Tuples and depth indexes are cached lazily, and
 * Init must run before GetLabels or ItemsCount reflect new data.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Olap.Data;
namespace Infragistics.Controls.Charts
{
    internal class OlapLabelProvider
    {
        private OlapAxis _olapAxis;
        /// <summary>
        /// Lazily filled copy of the active result axis's tuples; it stays null until data is
        /// available and is reset by Init or a source change.
        /// </summary>
        private List<ITuple> _axisTuples;
        /// <summary>
        /// Used as cumulative row boundaries per member position: position j spans from entry j-1
        /// up to entry j, and the last entry is the total row count used in the row index math in
        /// Init.
        /// </summary>
        private int[] _maxDepthIndexes;
        public OlapAxis OlapAxis
        {
            get
            {
                return this._olapAxis;
            }
            set
            {
                this._olapAxis = value;
                // When the source switches between rows and columns, the cached tuples and depth
                // indexes are dropped so the next access rereads the other axis; this reset only
                // runs when tuples had been cached.
                this._olapAxis.PropertyChanged += (s, e) =>
                    {
                        if (e.PropertyName == "OlapAxisSource")
                        {
                            if (this._axisTuples != null)
                            {
                                this._axisTuples.Clear();
                                this._axisTuples = null;
                                this._maxDepthIndexes = null;
                            }
                        }
                    };
            }
        }
        public List<ITuple> AxisTuples
        {
            get
            {
                // Returns null while the axis, data source or result is missing; otherwise it
                // copies the column or row tuples once and keeps them until Init or a source
                // change clears the cache.
                if (this._axisTuples == null && this.OlapAxis != null && this.OlapAxis.DataSource != null && this.OlapAxis.DataSource.Result != null)
                {
                    if (this.OlapAxis.OlapAxisSource == OlapAxisSource.Columns)
                    {
                        this._axisTuples = new List<ITuple>(this.OlapAxis.DataSource.Result.ColumnAxis.Tuples);
                    }
                    else
                    {
                        this._axisTuples = new List<ITuple>(this.OlapAxis.DataSource.Result.RowAxis.Tuples);
                    }
                }
                return this._axisTuples;
            }
        }
        public int[] MaxDepthIndexes
        {
            get
            {
                // Follows the same lazy rule as AxisTuples, reading MaxDepthAxis from the result
                // axis that matches OlapAxisSource.
                if (this._maxDepthIndexes == null && this.OlapAxis != null && this.OlapAxis.DataSource != null && this.OlapAxis.DataSource.Result != null)
                {
                    if (this.OlapAxis.OlapAxisSource == OlapAxisSource.Columns)
                    {
                        _maxDepthIndexes = this.OlapAxis.DataSource.Result.ColumnAxis.MaxDepthAxis;
                    }
                    else
                    {
                        _maxDepthIndexes = this.OlapAxis.DataSource.Result.RowAxis.MaxDepthAxis;
                    }
                }
                return _maxDepthIndexes;
            }
        }
        /// <summary>
        /// Result list reused by every GetLabels call and cleared at the start of each one, so a
        /// caller must be done with the returned list before calling again.
        /// </summary>
        List<OlapLabel> _retList = new List<OlapLabel>();
        /// <summary>
        /// Number of category columns: one per tuple that produced an OlapLabelInfo, which leaves
        /// out any tuple containing a total member.
        /// </summary>
        public int ItemsCount
        {
            get
            {
                return LabelsInfo.Count;
            }
        }
        /// <summary>
        /// Rebuilds LabelsInfo from scratch and clears both caches so tuples and depths are reread.
        /// OlapAxis must be set, because the axis item count is reset before any check.
        /// </summary>
        public void Init()
        {
            _axisTuples = null;
            _maxDepthIndexes = null;
            LabelsInfo.Clear();
            this.OlapAxis.ItemsCount = 0;
            // There is nothing to lay out with no tuples, or when the first tuple has no members;
            // LabelsInfo then stays empty and ItemsCount is zero.
            if (AxisTuples == null || AxisTuples.Count == 0 || AxisTuples[0].Members.Count == 0)
                return;

            List<int> visibleColumnsCount = new List<int>(MaxDepthIndexes.Length);
            for (int j = 0; j < visibleColumnsCount.Count; j++)
            {
                visibleColumnsCount[j] = 1;
            }

            ITuple prevTuple = null;
            bool addedInfo = false;
            bool hasTotals = false;
            // prevItems[j] holds, for member position j, the label that new labels at that
            // position take their parent from. It is sized from the first tuple, so no tuple may
            // have more members than that one.
            List<OlapLabel> prevItems = new List<OlapLabel>();
            foreach (IMember item in AxisTuples[0].Members)
            {
                prevItems.Add(null);
            }

            OlapLabel prevLabel = null;


            // Walking from the last tuple to the first while inserting each new info at index 0
            // leaves LabelsInfo in original tuple order.
            for (int i = this.AxisTuples.Count - 1; i > -1; i--)
            {
                addedInfo = false;
                hasTotals = false;
                ITuple tuple = AxisTuples[i];

                OlapLabelInfo labelInfo = null;

                // A tuple with any total member adds no column: its non-total members are skipped
                // below, and only its total members update prevItems.
                for (int j = 0; j < tuple.Members.Count; j++)
                {
                    IMember member = tuple.Members[j];
                    hasTotals |= member.IsTotal;
                }

                for (int j = 0; j < tuple.Members.Count; j++)
                {
                    prevLabel = prevItems[j];
                    IMember member = tuple.Members[j];
                    // Total labels never go into a LabelsInfo entry; they only become the
                    // prevItems entry for their position, and so the parent of labels built later
                    // at that position.
                    if (member.IsTotal)
                    {
                        // A new total label is made when this is the first tuple visited, when the
                        // member differs from the previous tuple's member at this position, or
                        // when there is no label at this position yet.
                        if (prevTuple == null ||
                                        ((IOlapElement)prevTuple.Members[j]).UniqueName != ((IOlapElement)member).UniqueName ||
                                        prevLabel == null)
                        {
                            OlapLabel label = new OlapLabel();

                            // The previous tuple's member is deeper, so the parent is the ancestor
                            // of prevLabel one level above this member, and that ancestor becomes
                            // the position's current entry.
                            if (prevTuple != null && prevTuple.Members[j].LevelDepth > member.LevelDepth)
                            {
                                label.ParentLabel = FindParent(member.LevelDepth - 1, prevLabel);
                                prevItems[j] = label.ParentLabel;
                            }
                            else
                            {
                                label.ParentLabel = prevLabel;
                            }
                            if (member.HasChildren)
                            {
                                label.IsToggleVisible = true;
                            }
                            label.Axis = this.OlapAxis;
                            label.Member = member;
                            label.RowSpan = 1;
                            // Example with MaxDepthIndexes {3, 5}, j = 1 and LevelDepth 0:
                            // RowIndex = 5 - 3 - 0 - 1 = 1.
                            label.RowIndex = this.MaxDepthIndexes[this.MaxDepthIndexes.Length - 1] -
                                                    (j == 0 ? 0 : this.MaxDepthIndexes[j - 1]) -
                                                    member.LevelDepth - label.RowSpan;

                            prevItems[j] = label;
                        }
                        continue;
                    }
                    else if (hasTotals)
                    {
                        continue;
                    }
                    // LabelsInfo grows at index 0, so once this tuple's info is inserted the
                    // previous tuple's info sits at index 1; before that it is at index 0.
                    int prevInfoIndex = addedInfo ? 1 : 0;
                    // Reuses the previous tuple's label at this position when the member has the
                    // same unique name. The strict Count - 1 > j check means the label at the
                    // previous info's last index is never reused.
                    if (prevTuple != null && ((IOlapElement)prevTuple.Members[j]).UniqueName == ((IOlapElement)member).UniqueName && this.LabelsInfo.Count > prevInfoIndex && this.LabelsInfo[prevInfoIndex].Lables.Count - 1 > j)
                    {
                        OlapLabel tmpLabel = LabelsInfo[prevInfoIndex].Lables[j];

                        if (((IOlapElement)tmpLabel.Member).UniqueName == ((IOlapElement)member).UniqueName)
                        {
                            if (labelInfo == null)
                            {
                                labelInfo = new OlapLabelInfo();
                                labelInfo.OriginalTupleIndex = i;
                            }
                            // The same OlapLabel object now sits in two neighbouring infos;
                            // GetLabels detects this with Contains and widens its column span
                            // instead of emitting it twice.
                            labelInfo.Lables.Add(tmpLabel);
                            if (!addedInfo)
                            {
                                LabelsInfo.Insert(0, labelInfo);
                                addedInfo = true;
                            }
                            continue;
                        }
                    }
                    OlapLabel label0 = new OlapLabel();
                    // When the previous tuple's member here is at the same or a deeper level, the
                    // parent is searched up from prevLabel at one level above this member; when it
                    // is shallower, prevLabel itself is the parent.
                    if (prevTuple != null && prevTuple.Members[j].LevelDepth >= member.LevelDepth)
                    {
                        label0.ParentLabel = FindParent(member.LevelDepth - 1, prevLabel);
                        prevItems[j] = label0.ParentLabel;
                    }
                    else
                    {
                        label0.ParentLabel = prevLabel;
                    }
                    // Example with MaxDepthIndexes {3, 5}: at j = 0 with LevelDepth 1, RowSpan = 3
                    // - 1 = 2 and RowIndex = 5 - 0 - 1 - 2 = 2; at j = 1 with LevelDepth 0,
                    // RowSpan = 2 and RowIndex = 5 - 3 - 0 - 2 = 0.
                    label0.RowSpan = (j == 0
                                                            ? this.MaxDepthIndexes[0]
                                                            : this.MaxDepthIndexes[j] - this.MaxDepthIndexes[j - 1]) - member.LevelDepth;
                    label0.RowIndex = this.MaxDepthIndexes[this.MaxDepthIndexes.Length - 1] -
                                            (j == 0 ? 0 : this.MaxDepthIndexes[j - 1]) -
                                            member.LevelDepth - label0.RowSpan;
                    label0.Member = member;
                    label0.Axis = this.OlapAxis;

                    if (member.HasChildren)
                    {
                        label0.IsToggleVisible = true;
                    }
                    label0.ColumnSpan = 1;
                    if (labelInfo == null)
                    {
                        labelInfo = new OlapLabelInfo();
                        labelInfo.OriginalTupleIndex = i;
                    }
                    labelInfo.Lables.Add(label0);
                    if (!addedInfo)
                    {
                        LabelsInfo.Insert(0, labelInfo);
                        addedInfo = true;
                    }
                }
                // Every tuple becomes prevTuple, including tuples with totals, so comparisons
                // always look at the tuple that follows in original order.
                prevTuple = tuple;
            }
        }

        /// <summary>
        /// Returns the labels for infos in [startIndex, endIndex), cut off at LabelsInfo.Count,
        /// with ColumnIndex and ColumnSpan recomputed for that range and each ancestor added once.
        /// Example: a label shared by infos 2, 3 and 4, for range 2..5, gets ColumnIndex 2 and
        /// ColumnSpan 3, or ColumnIndex 4 when isInverted.
        /// </summary>
        public List<OlapLabel> GetLabels(int startIndex, int endIndex, bool isInverted)
        {
            _addedParents.Clear();
            _retList.Clear();
            OlapLabelInfo prevLabelInfo = null;
            for (int i = startIndex; i < endIndex; i++)
            {
                if (i >= this.LabelsInfo.Count)
                {
                    break;
                }

                OlapLabelInfo labelInfo = this.LabelsInfo[i];
                foreach (OlapLabel lab in labelInfo.Lables)
                {
                    // Only the info just before this one is checked, so a shared label extends its
                    // span only over consecutive infos.
                    if (prevLabelInfo != null && prevLabelInfo.Lables.Contains(lab))
                    {
                        if (isInverted)
                        {
                            lab.ColumnIndex = Math.Max(lab.ColumnIndex, i);
                        }
                        else
                        {
                            lab.ColumnIndex = Math.Min(lab.ColumnIndex, i);
                        }
                        lab.ColumnSpan++;
                        CheckIfParentIsAdded(lab.ParentLabel, i, isInverted);
                        continue;
                    }
                    else
                    {
                        lab.ColumnSpan = 1;
                        lab.ColumnIndex = i;
                        _retList.Add(lab);
                        CheckIfParentIsAdded(lab.ParentLabel, i, isInverted);
                    }
                }
                prevLabelInfo = labelInfo;
            }
            return _retList;
        }

        /// <summary>
        /// Adds the parent to the result once per GetLabels call and sets it expanded through
        /// SetIsExpandedSilent. It then grows the parent's span by one column, moves its index to
        /// the min (max when inverted) of the columns seen, and repeats up the chain. A parent
        /// first reached at column 3, then from columns 4 and 5, ends with ColumnIndex 3 and
        /// ColumnSpan 3.
        /// </summary>
        private void CheckIfParentIsAdded(OlapLabel olapLabel, int index, bool isInverted)
        {
            if (olapLabel == null)
            {
                return;
            }
            bool temp;
            if (!_addedParents.TryGetValue(olapLabel, out temp))
            {
                olapLabel.SetIsExpandedSilent(true);
                olapLabel.ColumnIndex = index;
                olapLabel.ColumnSpan = 0;
                _addedParents.Add(olapLabel, true);
                _retList.Add(olapLabel);
            }
            olapLabel.ColumnSpan++;
            if (isInverted)
            {
                olapLabel.ColumnIndex = Math.Max(olapLabel.ColumnIndex, index);
            }
            else
            {
                olapLabel.ColumnIndex = Math.Min(olapLabel.ColumnIndex, index);
            }
            CheckIfParentIsAdded(olapLabel.ParentLabel, index, isInverted);
        }

        /// <summary>
        /// Walks up the ParentLabel chain from label and returns the first label whose member has
        /// the given level depth, or null when the chain ends without one.
        /// </summary>
        private OlapLabel FindParent(int depth, OlapLabel label)
        {
            if (label == null)
            {
                return null;
            }
            if (label.Member.LevelDepth == depth)
            {
                return label;
            }
            else
            {
                if (label.ParentLabel != null)
                {
                    return FindParent(depth, label.ParentLabel);
                }
            }
            return null;
        }

        /// <summary>
        /// Holds one entry per non-total tuple, in tuple order; each entry keeps that tuple's
        /// labels and OriginalTupleIndex and is read by GetLabels and ItemsCount.
        /// </summary>
        public List<OlapLabelInfo> LabelsInfo = new List<OlapLabelInfo>();

        /// <summary>
        /// Builds, for each info, a text line with every label's caption, spans and indexes,
        /// followed by its parent chain.
        /// </summary>
        private void PrintLabels()
        {
            foreach (OlapLabelInfo info in this.LabelsInfo)
            {
                string str = "";
                foreach (OlapLabel lab in info.Lables)
                {
                    str += ((IOlapElement)lab.Member).Caption +
                            " \t(col span: " +
                            lab.ColumnSpan.ToString() +
                            " \trow span: " +
                            lab.RowSpan.ToString() +
                            " \trow index: " +
                            lab.RowIndex.ToString() +
                            " \tcolumn index: " +
                            lab.ColumnIndex.ToString() +
                            ")";
                    str += lab.ParentLabel != null
                            ? " | " + Print(lab.ParentLabel) + "----\t"
                            : "----\t";
                }
            }
        }

        /// <summary>
        /// Formats one label's caption, spans and indexes, then appends each ancestor in the same
        /// format, separated by " | ".
        /// </summary>
        string Print(OlapLabel label)
        {
            string str = ((IOlapElement)label.Member).Caption +
                    " \t(col span: " +
                    label.ColumnSpan.ToString() +
                    " \trow span: " +
                    label.RowSpan.ToString() +
                    " \trow index: " +
                    label.RowIndex.ToString() +
                    " \tcolumn index: " +
                    label.ColumnIndex.ToString() +
                    ")";

            if (label.ParentLabel != null)
            {
                str += " | " + Print(label.ParentLabel);
            }

            return str;
        }

        /// <summary>
        /// Parents already added to _retList during the current GetLabels call; only the keys
        /// matter, and every value stored is true.
        /// </summary>
        private Dictionary<OlapLabel, bool> _addedParents = new Dictionary<OlapLabel, bool>();
    }
}
