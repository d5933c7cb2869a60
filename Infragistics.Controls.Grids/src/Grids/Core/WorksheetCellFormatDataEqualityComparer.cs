using System.Collections.Generic;


using Infragistics.Documents.Excel;





namespace Infragistics.Controls.Grids.Core
{
    /// <summary>
    /// An object that performs an equality comparison based on <see cref="WorksheetCellFormatData.EqualsInternal"/>.
    /// </summary>
    internal class WorksheetCellFormatDataEqualityComparer : IEqualityComparer<WorksheetCellFormatData>
    {
        /// <summary>
        /// Represents the singleton instance of the <see cref="WorksheetCellFormatDataEqualityComparer"/>.
        /// </summary>
        internal static readonly WorksheetCellFormatDataEqualityComparer Instance = new WorksheetCellFormatDataEqualityComparer();

        private WorksheetCellFormatDataEqualityComparer()
        {
        }

        /// <inheritdoc />
        public bool Equals(WorksheetCellFormatData x, WorksheetCellFormatData y)
        {
            // Two nulls compare equal through ReferenceEquals, and a single null is never equal to
            // anything. The structural comparison runs only when both values are non-null.
            return object.ReferenceEquals(x, y) || (x != null && y != null && x.EqualsInternal(y));
        }

        /// <inheritdoc />
        public int GetHashCode(WorksheetCellFormatData obj)
        {
            // This delegates to the type's own hash code, so equal-by-EqualsInternal values must
            // hash alike for lookups to work. A null argument throws here.
            return obj.GetHashCode();
        }
    }
}
