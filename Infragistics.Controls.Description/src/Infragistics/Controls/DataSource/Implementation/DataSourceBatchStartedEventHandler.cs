namespace Infragistics.Controls.DataSource.Implementation
{
    /// <summary>
    /// Occurs within a data provider to signal the start of a batch operation.
    /// </summary>
    public delegate void DataSourceBatchStartedEventHandler(object sender, DataSourceBatchStartedEventArgs e);
}
