using Infragistics.Controls.Implementation;

namespace Infragistics.Controls.DataSource
{
    /// <summary>
    /// Wraps a virtual data source that chooses its provider at the point of use.
    /// </summary>
    internal interface IExternalVirtualDataSource
    {
        // Call to resolve the data provider to use.
        IDataSourceVirtualDataProvider ResolveDataProvider();

        /// <summary>
        /// Drops loaded pages so the next requests fetch fresh data.
        /// </summary>
        void ResetCache();
    }
}
