namespace Seagull.Services.PrintScheduler
{
    /// <summary>
    /// Represents a print preview to image action result.
    /// </summary>
    public class ExportPrintPreviewToImageResult : PrintActionResult
    {
        /// <summary>
        /// Gets or sets the number of print previews exported the by the task.
        /// </summary>
        /// <value>The number of print previews exported the by the task.</value>
        public int NumberOfPreviews { get; set; }
    }
}
