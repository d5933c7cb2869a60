/*
 * Splits the characters matched by a group of regex leaf nodes into disjoint, sorted ranges and
 * records, for each range, the union of the follow positions of every leaf that can match it. Each
 * node's character set is added range by range: overlapping ranges are split at their edges,
 * covered parts get the node's follow positions unioned in, and uncovered gaps receive the node's
 * set directly. Follow sets are shared between ranges with reference counts and cloned before a
 * shared one is changed. GetNodesPerCharacterSet then regroups ranges by follow set, so each
 * distinct follow set maps to the characters that lead to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Documents.Lexing
{
    internal class RegexNodePartition
    {
        /// <summary>
        /// Parallel to _followPosition: _sortedRanges[i] is matched by the leaves in
        /// _followPosition[i]. Ranges do not overlap and stay in ascending order, which the binary
        /// search in AddRange needs.
        /// </summary>
        private readonly List<CharacterRange> _sortedRanges = new List<CharacterRange>();
        private readonly List<RegexLeafNodeSet> _followPosition = new List<RegexLeafNodeSet>();

        /// <summary>
        /// Follow positions for the end-of-stream marker, kept apart from the character ranges;
        /// null until a set containing end of stream is added.
        /// </summary>
        private RegexLeafNodeSet _endOfStreamFollowPositions;

        public RegexNodePartition(IEnumerable<RegexLeafNode> nodes)
        {
            foreach (var node in nodes)
            {
                var set = node.ToCharacterSet();
                this.AddSet(set, node.Annotations.FollowPositions);
            }
        }

        public Dictionary<CharacterSet, IEnumerable<RegexLeafNode>> GetNodesPerCharacterSet()
        {
            // Groups every range by its follow set so ranges with the same followers merge into
            // one CharacterSet; whether two sets count as the same key is decided by
            // RegexLeafNodeSet's own equality.
            var setsAndFollowPositions = new Dictionary<RegexLeafNodeSet, CharacterSet>();
            for (var i = 0; i < this._followPosition.Count; i++)
            {
                var followPositionSet = this._followPosition[i];
                CharacterSet setBuilder;
                if (!setsAndFollowPositions.TryGetValue(followPositionSet, out setBuilder))
                {
                    setBuilder = new CharacterSet();
                    setsAndFollowPositions.Add(followPositionSet, setBuilder);
                }

                setBuilder.AddRangeRaw(this._sortedRanges[i]);
            }

            // End of stream joins the character set of the group with the same follow positions,
            // or forms a group of its own; an empty follow set adds nothing.
            if (this._endOfStreamFollowPositions != null && this._endOfStreamFollowPositions.Count != 0)
            {
                CharacterSet setBuilder;
                if (!setsAndFollowPositions.TryGetValue(this._endOfStreamFollowPositions, out setBuilder))
                {
                    setBuilder = new CharacterSet();
                    setsAndFollowPositions.Add(this._endOfStreamFollowPositions, setBuilder);
                }
                setBuilder.AddEndOfStream();
            }

            return setsAndFollowPositions.ToDictionary(p => p.Value, p => (IEnumerable<RegexLeafNode>)p.Key);
        }

        private void AddSet(CharacterSet set, IEnumerable<RegexLeafNode> followPositions)
        {
            // One wrapper is made per node and shared by every gap this node fills, so those
            // ranges start out pointing at a single object.
            var followPositionsSet = new RegexLeafNodeSet(followPositions);

            var setIndexesToModify = new List<int>();
            foreach (var range in set)
            {
                this.AddRange(range, followPositionsSet, setIndexesToModify);
            }

            // Existing ranges covered by the node are only collected while ranges are placed;
            // their follow sets are widened in one pass here.
            this.AddFollowPositions(setIndexesToModify, followPositionsSet);

            if (set.ContainsEndOfStream())
            {
                this.AddEndOfStream(followPositionsSet);
            }
        }

        private void AddEndOfStream(RegexLeafNodeSet followPositionsSet)
        {
            if (this._endOfStreamFollowPositions == null)
            {
                followPositionsSet.IncrementReferenceCount();
                this._endOfStreamFollowPositions = followPositionsSet;
            }
            else
            {
                // Copy-on-write: a set that is also referenced elsewhere is cloned before the
                // union so the other holders keep their followers unchanged.
                if (this._endOfStreamFollowPositions.ReferenceCount > 1)
                {
                    this._endOfStreamFollowPositions = this._endOfStreamFollowPositions.Clone();
                    this._endOfStreamFollowPositions.IncrementReferenceCount();
                }

                this._endOfStreamFollowPositions.UnionWith(followPositionsSet);
            }
        }

        private void AddFollowPositions(List<int> setsIndexesToUpdate, RegexLeafNodeSet newSet)
        {
            // Keyed by reference: when several updated ranges hold the same set object, only the
            // first clones and unions it, and the rest are pointed at that result so they keep
            // sharing one set.
            var replacements = new Dictionary<RegexLeafNodeSet, RegexLeafNodeSet>(Utilities.ReferenceEqualsComparer<RegexLeafNodeSet>.Instance);
            for (int i = 0; i < setsIndexesToUpdate.Count; i++)
            {
                var indexToModify = setsIndexesToUpdate[i];
                var original = this._followPosition[indexToModify];

                RegexLeafNodeSet replacement;
                if (replacements.TryGetValue(original, out replacement))
                {
                    this._followPosition[indexToModify] = replacement;
                }
                else
                {
                    this.AddFollowPositions(indexToModify, newSet);
                    replacements.Add(original, this._followPosition[indexToModify]);
                }
            }
        }

        private void AddFollowPositions(int setsIndexToUpdate, RegexLeafNodeSet newSet)
        {
            var existingSet = this._followPosition[setsIndexToUpdate];
            // A reference count above one means other ranges hold this object, so it is cloned and
            // the clone replaces it at this index before UnionWith; with a count of one the set is
            // changed in place.
            if (existingSet.ReferenceCount > 1)
            {
                existingSet = existingSet.Clone();
                existingSet.IncrementReferenceCount();
                this._followPosition[setsIndexToUpdate] = existingSet;
            }

            existingSet.UnionWith(newSet);
        }

        private void AddRange(CharacterRange range, RegexLeafNodeSet followPositionsSet, List<int> existingSetsIndexesToUpdate)
        {
            int index = CharacterRange.BinarySearch(this._sortedRanges, range.First);
            if (index >= 0)
            {
                // An exact match needs no splitting; the range only has to gain the new follow
                // positions.
                if (this._sortedRanges[index].Equals(range))
                {
                    existingSetsIndexesToUpdate.Add(index);
                    return;
                }
            }

            // A found range holds range.First, so it is passed as the previous range that InsertRange
            // splits.
            int insertionIndex = index < 0 ? ~index : index + 1;
            this.InsertRange(insertionIndex, range.First, range.Last, followPositionsSet, existingSetsIndexesToUpdate);
        }

        private void InsertRange(int insertionIndex, char first, char last, RegexLeafNodeSet followPositionsSet, List<int> existingSetsIndexesToUpdate)
        {
            // The check is 0 <= previousIndex, so the range at index 0 is split like any other
            // when it overlaps from the left.
            int previousIndex = insertionIndex - 1;
            if (0 <= previousIndex)
            {
                var previousRange = this._sortedRanges[previousIndex];
                if (first <= previousRange.Last)
                {
                    // The previous range starts before the new one: its head up to first - 1 is
                    // split off and keeps the old set, with the count raised because two ranges
                    // now share it.
                    if (previousRange.First < first)
                    {
                        this._sortedRanges.Insert(previousIndex, new CharacterRange(previousRange.First, (char)(first - 1)));
                        var previousSet = this._followPosition[previousIndex];
                        previousSet.IncrementReferenceCount();
                        this._followPosition.Insert(previousIndex, previousSet);

                        previousIndex++;
                        insertionIndex++;
                        previousRange = new CharacterRange(first, previousRange.Last);
                        this._sortedRanges[previousIndex] = previousRange;
                    }

                    // The new range ends inside the previous one, so the tail after last is split
                    // off and also keeps the old set.
                    if (last < previousRange.Last)
                    {
                        this._sortedRanges.Insert(previousIndex + 1, new CharacterRange((char)(last + 1), previousRange.Last));
                        var tailSet = this._followPosition[previousIndex];
                        tailSet.IncrementReferenceCount();
                        this._followPosition.Insert(previousIndex + 1, tailSet);

                        previousRange = new CharacterRange(previousRange.First, last);
                        this._sortedRanges[previousIndex] = previousRange;
                    }

                    // Example: an existing [a-m] and a new [f-z] leave [a-e] split off and [f-m]
                    // recorded here for the union; first moves to n, the loop finds no more
                    // ranges, and [n-z] is appended with the new set.
                    existingSetsIndexesToUpdate.Add(previousIndex);
                    if (last <= previousRange.Last)
                    {
                        return;
                    }

                    first = (char)(previousRange.Last + 1);
                }
            }

            for (int i = insertionIndex; i < this._sortedRanges.Count; i++)
            {
                var existingRange = this._sortedRanges[i];

                // A gap before the next existing range is filled with the new node's set, clipped
                // to end at last if the new range stops inside the gap.
                if (first < existingRange.First)
                {
                    this._sortedRanges.Insert(i, new CharacterRange(first, (char)Math.Min(last, existingRange.First - 1)));
                    followPositionsSet.IncrementReferenceCount();
                    this._followPosition.Insert(i, followPositionsSet);

                    i++;
                    first = existingRange.First;

                    if (last < first)
                    {
                        return;
                    }
                }

                // The new range ends inside this existing range, so it is split at last; both
                // pieces keep the existing set and only the left piece is recorded for the union.
                if (last < existingRange.Last)
                {
                    var originalRange = existingRange;
                    existingRange = new CharacterRange(existingRange.First, last);
                    this._sortedRanges.Insert(i, existingRange);
                    var originalSet = this._followPosition[i];
                    originalSet.IncrementReferenceCount();
                    this._followPosition.Insert(i, originalSet);
                    this._sortedRanges[i + 1] = new CharacterRange((char)(last + 1), originalRange.Last);
                }

                existingSetsIndexesToUpdate.Add(i);
                first = (char)(existingRange.Last + 1);

                // first == 0 catches wrap-around: when a range ends at char.MaxValue, Last + 1
                // becomes 0 and nothing is left to place.
                if (last < first || first == 0)
                {
                    return;
                }
            }

            this._sortedRanges.Add(new CharacterRange(first, last));
            followPositionsSet.IncrementReferenceCount();
            this._followPosition.Add(followPositionsSet);
        }
    }
}
