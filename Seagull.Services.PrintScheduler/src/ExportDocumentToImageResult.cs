namespace Seagull.Services.PrintScheduler
{
    /// <summary>
    /// This class defines the result that is returned as an outcome for the <see cref="ExportDocumentToImageAction" /> method.
    /// </summary>
    #region Public classes
    public class ExportDocumentToImageResult : PrintSchedulerResults
    {
    }
    #endregion
}
