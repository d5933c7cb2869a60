namespace Infragistics.Olap
{
    /// <summary>
    /// Defines the functionality that an OLAP Connection must implement.
    /// </summary>
    public interface IOlapConnection
    {
        /// <summary>
        /// Settings used to reach the data source.
        /// </summary>
        IConnectionSettings ConnectionSettings { get; }
    }
}
