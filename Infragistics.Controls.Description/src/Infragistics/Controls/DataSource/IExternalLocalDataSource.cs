using Infragistics.Controls.Implementation;

namespace Infragistics.Controls.DataSource
{
    /// <summary>
    /// Wraps a local data source that chooses its provider at the point of use.
    /// </summary>
    internal interface IExternalLocalDataSource
    {
        // Call to resolve the data provider to use.
        IDataSourceLocalDataProvider ResolveDataProvider();
    }
}
