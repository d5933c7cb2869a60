using Infragistics.Olap;

namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Defines property that are required to support for the PivotView(Field Chooser, Dashboard, Slicer, PivotGrid) controls.
    /// </summary>
    public interface IPivotViewModel
    {
        /// <summary>
        /// Gets or sets ViewModel contarining Cube or FlatDataTable as source and PivotConfiguration for building PivotGird layout.
        /// </summary>
        IOlapViewModel DataSource { get; set; }

        /// <summary>
        /// Gets or sets initialize status is supported editing of PivotConfiguration.
        /// </summary>
        bool EnableAdvancedFiltering { get; set; }
    }
}
