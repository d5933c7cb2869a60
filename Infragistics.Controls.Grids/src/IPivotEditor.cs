namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Defines property for the PivotView(Field Chooser, Dashboard, Slicer, PivotGrid). In slicer has the "Add" button is active as Value is changed. (Slicer - Checkbox Editor is not supported in silverlight). 
    /// </summary>
    public interface IPivotEditor
    {
        /// <summary>
        /// Gets or sets Editor value.
        /// </summary>
        object Value { get; set; }
    }
}
