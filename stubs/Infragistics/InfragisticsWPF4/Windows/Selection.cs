// Stands in for the Infragistics WPF controls (namespace Infragistics.Windows.Selection): what a grid can select.
namespace Infragistics.Windows.Selection
{
    /// <summary>Elemento que se puede seleccionar (registro, celda o campo).</summary>
    public interface ISelectableItem
    {
        bool IsSelected { get; }
    }
}
