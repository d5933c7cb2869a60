// Stands in for the Infragistics WPF data presenter (namespace Infragistics.Windows.DataPresenter): the grid's
// record container mode, selected data item, group-by area and record re-sorting.
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Controls;

namespace Infragistics.Windows.Controls
{
    /// <summary>Cómo genera la rejilla los contenedores de los registros.</summary>
    public enum ItemContainerGenerationMode { Virtualize, Recycle, PreLoad, LazyLoad }
}

namespace Infragistics.Windows.DataPresenter
{
    /// <summary>Zona de la rejilla donde se arrastran los campos para agrupar.</summary>
    public class GroupByArea : Control { }

    public partial class DataPresenterBase
    {
        private GroupByArea _groupByArea;

        public ItemContainerGenerationMode RecordContainerGenerationMode { get; set; }

        /// <summary>Objeto de datos del primer registro seleccionado; sin selección, el del registro activo.</summary>
        public object SelectedDataItem =>
            SelectedItems.Records.OfType<DataRecord>().Select(r => r.DataItem).FirstOrDefault() ?? ActiveDataItem;

        public GroupByArea GroupByArea => _groupByArea ?? (_groupByArea = new GroupByArea());
    }

    public abstract partial class Record
    {
        /// <summary>Recoloca el registro según la ordenación vigente de la rejilla.</summary>
        public void RefreshSortPosition() => DataPresenter?.AplicarOrdenYFiltro();
    }

    public partial class FieldLayoutSettings
    {
        public Style DataRecordPresenterStyle { get; set; }
    }
}

namespace Infragistics.Windows.DockManager
{
    /// <summary>Marca el sitio de un panel que se ha movido a otro contenedor.</summary>
    public class ContentPanePlaceholder : Control
    {
        public ContentPane Pane { get; internal set; }
    }
}
