/*
 * Exposes a list of grammar warnings as a read-only ICollection. The internal constructor keeps a
 * reference to the given list rather than copying it, so reads reflect whatever that list holds.
 * Each mutating interface member throws InvalidOperationException, while Contains, CopyTo,
 * enumeration, Count and the indexer go straight to the list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Infragistics.Documents.Parsing
{
    /// <summary>
    /// Represents a collection of <see cref="GrammarWarning"/> instances.
    /// </summary>
    [DebuggerDisplay("Count = {Count}")]
    public class GrammarWarningCollection : ICollection<GrammarWarning>
    {
        /// <summary>
        /// The list is stored as given, without a copy.
        /// </summary>
        internal GrammarWarningCollection(List<GrammarWarning> warnings)
        {
            _warnings = warnings;
        }

        void ICollection<GrammarWarning>.Add(GrammarWarning item)
        {
            ThrowOnModify();
        }

        void ICollection<GrammarWarning>.Clear()
        {
            ThrowOnModify();
        }

        bool ICollection<GrammarWarning>.Contains(GrammarWarning item)
        {
            return _warnings.Contains(item);
        }

        void ICollection<GrammarWarning>.CopyTo(GrammarWarning[] array, int arrayIndex)
        {
            _warnings.CopyTo(array, arrayIndex);
        }

        bool ICollection<GrammarWarning>.IsReadOnly
        {
            get { return true; }
        }

        /// <summary>
        /// ThrowOnModify always throws, so the return false is never reached and only satisfies the
        /// signature.
        /// </summary>
        bool ICollection<GrammarWarning>.Remove(GrammarWarning item)
        {
            ThrowOnModify();
            return false;
        }

        IEnumerator<GrammarWarning> IEnumerable<GrammarWarning>.GetEnumerator()
        {
            return _warnings.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _warnings.GetEnumerator();
        }

        /// <summary>
        /// Shared by Add, Clear and Remove, so that every attempt to modify the collection fails
        /// the same way with a localized message.
        /// </summary>
        private static void ThrowOnModify()
        {
            throw new InvalidOperationException(Utilities.GetString("LE_InvalidOperationException_ReadonlyCollection"));
        }

        private List<GrammarWarning> _warnings;

        /// <summary>
        /// Gets the number of elements in the collection.
        /// </summary>
        public int Count { get { return _warnings.Count; } }

        /// <summary>
        /// Gets a particular warning instance at the specified index.
        /// </summary>
        public GrammarWarning this[int index] { get { return _warnings[index]; } }
    }
}
