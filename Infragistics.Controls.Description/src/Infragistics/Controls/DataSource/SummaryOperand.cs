using Infragistics.Controls.Implementation;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.DataSource
{
    /// <summary>
    /// Available options for summing up a range of data source records.
    /// </summary>
    [XamWidget]
    [UwpWidget]
    [DontObfuscate]
    [DontHide]
    public enum SummaryOperand
    {
        /// <summary>
        /// Represents the minimum numeric value in the data source.
        /// </summary>
        Min,
        /// <summary>
        /// Represents the maximum numeric value in the data source.
        /// </summary>
        Max,
        /// <summary>
        /// Represents the sum of all numeric values in the data source.
        /// </summary>
        Sum,
        /// <summary>
        /// Represents the average of all numeric values in the data source.
        /// </summary>
        Average,
        /// <summary>
        /// Represents a count of all records in the data source.
        /// </summary>
        Count,
        /// <summary>
        /// Provides scalar results in one surface rather than simply for records in a data source.
        /// </summary>
        Custom,
    }
}
