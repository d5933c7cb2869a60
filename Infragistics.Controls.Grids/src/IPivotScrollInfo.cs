using System.Windows.Controls.Primitives;

namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Describes a XamPivotGrid scroll system.
    /// </summary>
    public interface IPivotScrollInfo
    {
        /// <summary>
        /// Gets a vertical ScrollBar.
        /// </summary>
        ScrollBar VerticalScrollBar { get; }

        /// <summary>
        /// Gets a horizontal ScrollBar.
        /// </summary>
        ScrollBar HorizontalScrollBar { get; }
    }
}
