// Stands in for the Infragistics Olap library (namespace Infragistics.Olap): the collections of the pivot
// areas and of the level sort directions.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Infragistics.Olap
{
    /// <summary>
    /// Elementos de un área del pivote. Los nombres dados a <see cref="DataSourceBase.GenerateInitialItems"/>
    /// quedan pendientes hasta que el origen conoce sus jerarquías y medidas.
    /// </summary>
    public class AreaItemsCollection : ObservableCollection<IAreaItemViewModel>
    {
        internal List<string> NombresPendientes { get; } = new List<string>();
    }

    /// <summary>Sentido de orden de los miembros de cada nivel, por el nombre único del nivel.</summary>
    public class LevelSortDirectionCollection : Dictionary<string, ListSortDirection>
    {
    }
}
