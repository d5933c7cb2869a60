namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Describes a hidden axis used for KPI queries. The axis is invisible to the user.
    /// </summary>
    public enum HiddenAxis
    {
        /// <summary>
        /// Simple mdx query with one axis will be generated.
        /// </summary>
        None,

        /// <summary>
        /// A clue axis will be generated for a particular KPI view if needed.
        /// </summary>
        Clue
    }
}
