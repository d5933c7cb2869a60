namespace Seagull.Services.PrintScheduler
{
    /// <summary>
    /// Represents a print action result.
    /// </summary>
    public class PrintActionResult : PrintSchedulerResults
    {
    }
}
