namespace Seagull.Services.PrintScheduler
{
    /// <summary>
    /// Enumerates how BarTender Print Scheduler handles
    /// naming conflicts that arise when a file is moved or copied.
    /// </summary>
    public enum OverwriteOptions
    {
        /// <summary>
        /// If the target file exists, it will not be overwritten. (The default.)
        /// </summary>
        DoNotOverwrite = 1, 
        /// <summary>
        /// If the target file exists, it will be overwritten.
        /// </summary>
        Overwrite 
    }
}
