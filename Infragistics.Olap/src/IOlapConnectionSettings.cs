namespace Infragistics.Olap
{
    /// <summary>
    /// Defines the API of connections that specify data source connection settings.
    /// </summary>
    public interface IOlapConnectionSettings : IConnectionSettings
    {
        /// <summary>
        /// Gets a value indicating whether the OLAP connection has defined connection settings.
        /// </summary>
        bool HasConnectionSettings { get; }
    }
}
