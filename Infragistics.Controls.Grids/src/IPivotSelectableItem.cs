namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Defines property that are required to support selection.
    /// </summary>
    public interface IPivotSelectableItem
    {
        /// <summary>
        /// Gets or sets a value that indicates that this item is currently selected.
        /// </summary>
        bool IsSelected { get; set; }

        /// <summary>
        /// Responsible of occurrence of the changes of IsSelected property.
        /// </summary>
        /// <param name="isSelected">An incoming value of IsSelected property.</param>
        void SetSelected(bool isSelected);
    }
}
