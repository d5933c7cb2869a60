namespace Infragistics
{
    /// <summary>
    /// Provides access to the localized strings of the assembly.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Returns the localized string with the specified name.
        /// </summary>
        public static string GetString(string resourceName)
        {
            // Every lookup goes through SR, so a resource name used here must exist in its string
            // table.
            return global::SR.GetString(resourceName);
        }
    }
}
