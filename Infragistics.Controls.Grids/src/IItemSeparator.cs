using System.ComponentModel;
using System.Windows;

namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Describes custom item separator for the PivotView(Dashboard, PivotGrid, Chart and Field Chooser)  drag and drop.
    /// </summary>
    public interface IItemSeparator : INotifyPropertyChanged
    {
        /// <summary>
        /// Responsible show a separator.
        /// </summary>
        /// <param name="parentControl">A target control(Chart, PivotGrid, Field Chooser).</param>
        /// <param name="mousePosition">A current mouse position.</param>
        void Show(FrameworkElement parentControl, Point mousePosition);

        /// <summary>
        /// Responsible hide a separator.
        /// </summary>
        void Hide();

        /// <summary>
        /// Gets or sets a separartor DataTemplate.
        /// </summary>
        DataTemplate SeparatorTemplate { get; set; }

        /// <summary>
        /// Gets DropIdex after TargetControl Arrange final method.
        /// </summary>
        int DropIndex { get; }
    }
}
