namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Defines property for the PivotView(Field Chooser, Dashboard, Slicer, PivotGrid) controls for locale support.
    /// </summary>
    public interface IPivotStringSetting
    {
        /// <summary>
        /// Gets or sets PivotStringSettings reponsible for the PivotView(Field Chooser, Dashboard, Slicer, PivotGrid) locale support.
        /// </summary>
        PivotStringSettings StringSetting { get; set; }
    }
}
