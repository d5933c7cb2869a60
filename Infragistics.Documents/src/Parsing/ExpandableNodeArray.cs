/*
 * A growable array of syntax nodes exposed as an IList. Setting any index at or beyond Count makes
 * Count that index plus one and grows the backing array by doubling. Add writes at Count through
 * that same indexer. Clear only resets Count, so the backing array and its capacity are reused.
 * Enumeration and CopyTo cover just the first Count entries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Documents.Parsing
{
    internal class ExpandableNodeArray : IList<SyntaxNodeInternal>
    {
        public ExpandableNodeArray(Int32 initialCapacity = 32)
        {
            this._values = new SyntaxNodeInternal[initialCapacity];
        }

        private Int32 _count;
        private SyntaxNodeInternal[] _values;

        Int32 IList<SyntaxNodeInternal>.IndexOf(SyntaxNodeInternal item)
        {
            return Array.IndexOf<SyntaxNodeInternal>(this._values, item);
        }

        void IList<SyntaxNodeInternal>.Insert(Int32 index, SyntaxNodeInternal item)
        {
            Utilities.DebugFail("Not Implemented");
        }

        void IList<SyntaxNodeInternal>.RemoveAt(Int32 index)
        {
            Utilities.DebugFail("Not Implemented");
        }

        void ICollection<SyntaxNodeInternal>.Add(SyntaxNodeInternal item)
        {
            // Writing at index Count goes through the indexer setter, which raises Count by one
            // and grows the array when it is full.
            this[this._count] = item;
        }

        Boolean ICollection<SyntaxNodeInternal>.Contains(SyntaxNodeInternal item)
        {
            return this._values.Contains<SyntaxNodeInternal>(item);
        }

        void ICollection<SyntaxNodeInternal>.CopyTo(SyntaxNodeInternal[] array, Int32 arrayIndex)
        {
            Array.Copy(this._values, 0, array, arrayIndex, this._count);
        }

        Boolean ICollection<SyntaxNodeInternal>.IsReadOnly
        {
            get { return false; }
        }

        Boolean ICollection<SyntaxNodeInternal>.Remove(SyntaxNodeInternal item)
        {
            Utilities.DebugFail("Not Implemented");
            return false;
        }

        IEnumerator<SyntaxNodeInternal> IEnumerable<SyntaxNodeInternal>.GetEnumerator()
        {
            for (var i = 0; i < this._count; i++)
                yield return this._values[i];
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            for (var i = 0; i < this._count; i++)
                yield return this._values[i];
        }

        public void Clear()
        {
            this._count = 0;
        }

        public void EnsureCapactity()
        {
            // Doubles the array repeatedly until it holds Count slots, copying the old entries
            // each time; with length 32, a Count of 101 grows it from 32 to 64 to 128.
            while (this._values.Length < this._count)
            {
                var newArray = new SyntaxNodeInternal[this._values.Length * 2];
                Array.Copy(this._values, newArray, this._values.Length);
                this._values = newArray;
            }
        }

        public Int32 Count
        {
            get
            {
                return this._count;
            }
        }

        public SyntaxNodeInternal this[Int32 index]
        {
            get
            {
                return this._values[index];
            }
            set
            {
                // Any index at or past Count becomes the new last element; slots skipped between
                // the old Count and this index keep whatever the array already held.
                if (this._count <= index)
                {
                    this._count = index + 1;
                    this.EnsureCapactity();
                }
                this._values[index] = value;
            }
        }
    }
}
