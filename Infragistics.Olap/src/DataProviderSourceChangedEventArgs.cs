using System;
using Infragistics.Olap.Data;

namespace Infragistics.Olap
{
    /// <summary>
    /// Provides information about a pivot grid change.
    /// </summary>
    /// <seealso cref="IDataProvider.SourceChanged"/>
    public class DataProviderSourceChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DataProviderSourceChangedEventArgs"/> class.
        /// </summary>
        /// <param name="changeInfo">Information about a pivot grid change.</param>
        public DataProviderSourceChangedEventArgs(DataProviderSourceChangedInfo changeInfo)
        {
            // Stored as given, with no null check; handlers must be ready for a null change
            // description.
            ChangeInfo = changeInfo;
        }

        /// <summary>
        /// Gets information about a pivot grid change.
        /// </summary>
        public DataProviderSourceChangedInfo ChangeInfo { get; private set; }
    }
}
