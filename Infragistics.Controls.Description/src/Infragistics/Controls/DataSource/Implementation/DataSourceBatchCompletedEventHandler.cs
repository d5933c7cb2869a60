namespace Infragistics.Controls.DataSource.Implementation
{
    /// <summary>
    /// Occurs within a data provider to signal completion of a batch operation.
    /// </summary>
    public delegate void DataSourceBatchCompletedEventHandler(object sender, DataSourceBatchCompletedEventArgs e);
}
