using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Infragistics.Documents
{
#pragma warning disable 0419, 1573, 1584, 1591, 1712
    /// <summary>
    /// Represents a frozen collection of <see cref="SnapshotSpan"/> instances.
    /// </summary>
    public class NormalizedSnapshotSpanCollection : ReadOnlyCollection<SnapshotSpan>
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="NormalizedSnapshotSpanCollection"/> class.
        /// </summary>
        /// <param name="list"></param>
        internal NormalizedSnapshotSpanCollection(IList<SnapshotSpan> list)
            : base(list)
        {
        }

        #endregion //Constructor
    }
#pragma warning restore 0419, 1573, 1584, 1591, 1712
}
