// Stands in for the Infragistics collections (namespace Infragistics.Collections): CollectionBase, the list
// type of the controls' rows, columns and cells.
using System.Collections.ObjectModel;

namespace Infragistics.Collections
{
    /// <summary>Lista de elementos de un control (filas, columnas, celdas).</summary>
    public class CollectionBase<T> : Collection<T>
    {
    }
}
