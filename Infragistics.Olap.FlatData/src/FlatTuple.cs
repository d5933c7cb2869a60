using System;
using System.Collections.Generic;
using Infragistics.Olap.Data.Base;


namespace Infragistics.Olap.FlatData
{
    /// <summary>
    /// Represents a <see cref="Data.Base.Tuple" /> that holds a flat data model cell.
    /// </summary>
    public class FlatTuple : Data.Base.Tuple
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FlatTuple"/> class.
        /// </summary>
        /// <param name="members">The members of the <see cref="FlatTuple"/> instance.</param>
        /// <param name="rowsMetadata">The rows metadata of the underlying flat data cell.</param>
        /// <param name="measure">The measure of the <see cref="FlatTuple"/> instance.</param>
        public FlatTuple(OlapElementCollection<Data.IMember> members, IEnumerable<DataRowMetadata> rowsMetadata, FlatMeasure measure)
            : base(members)
        {
            // The sequence is kept as passed, not copied or enumerated here, so a lazy query is
            // re-run on each enumeration and null is stored as is.
            this.RowsMetadata = rowsMetadata;
            // The measure may be null; nothing here checks it, so readers of this tuple must allow
            // for a cell without a measure.
            this.Measure = measure;
        }

        /// <summary>
        /// Gets the rows metadata of the underlying flat data cell.
        /// </summary>
        /// <value>The rows metadata of the underlying flat data cell.</value>
        public IEnumerable<DataRowMetadata> RowsMetadata { get; private set; }

        /// <summary>
        /// Gets the measure of the <see cref="FlatTuple"/> instance.
        /// </summary>
        /// <value>The measure of the <see cref="FlatTuple"/> instance.</value>
        public FlatMeasure Measure { get; private set; }
    }
}
