namespace Infragistics.Controls.Charts.Util
{
    /// <summary>
    /// Specifies what type of change has occured in an ItemsSource.
    /// </summary>
    public enum ItemsSourceAction
    {
        /// <summary>
        /// Indicates records have been removed from the ItemsSource.
        /// </summary>
        Remove,

        /// <summary>
        /// Indicates records have been added to the ItemsSource.
        /// </summary>
        Insert,

        /// <summary>
        /// Indicates records have been replaced in the ItemsSource.
        /// </summary>
        Replace,

        /// <summary>
        /// Indicates records have been changed in the ItemsSource.
        /// </summary>
        Change,

        /// <summary>
        /// Indicates the entire ItemsSource has been refreshed.
        /// </summary>
        Reset
    }
}
