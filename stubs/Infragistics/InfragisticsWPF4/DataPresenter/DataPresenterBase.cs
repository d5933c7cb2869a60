// Stands in for the Infragistics WPF data presenter (namespace Infragistics.Windows.DataPresenter): the grid.
// The grid is a ListView with a GridView whose columns come from the fields of the first field layout; each item of
// DataSource becomes a DataRecord. Filters (RecordFilters) and sorting (SortedFields) act on the items' view.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter.Events;

namespace Infragistics.Windows.DataPresenter
{
    public partial class DataPresenterBase : ListView
    {
        private FieldLayoutSettings _fieldLayoutSettings;
        private FieldSettings _fieldSettings;
        private readonly Dictionary<object, DataRecord> _porElemento = new Dictionary<object, DataRecord>();
        private Record _activeRecord;
        private bool _sincronizando;
        private ICollectionView _vista;

        public static readonly DependencyProperty DataSourceProperty = DependencyProperty.Register(
            "DataSource", typeof(IEnumerable), typeof(DataPresenterBase), new FrameworkPropertyMetadata(null, (d, e) => ((DataPresenterBase)d).CambiarOrigen((IEnumerable)e.OldValue, (IEnumerable)e.NewValue)));
        public static readonly DependencyProperty AutoFitProperty = DependencyProperty.Register(
            "AutoFit", typeof(bool?), typeof(DataPresenterBase), new FrameworkPropertyMetadata(null, (d, e) => ((DataPresenterBase)d).AjustarColumnas()));
        public static readonly DependencyProperty GroupByAreaLocationProperty = DependencyProperty.Register(
            "GroupByAreaLocation", typeof(GroupByAreaLocation), typeof(DataPresenterBase), new FrameworkPropertyMetadata(GroupByAreaLocation.Default));

        public static readonly RoutedEvent RecordActivatedEvent = EventManager.RegisterRoutedEvent("RecordActivated", RoutingStrategy.Bubble, typeof(EventHandler<RecordActivatedEventArgs>), typeof(DataPresenterBase));
        public static readonly RoutedEvent CellUpdatedEvent = EventManager.RegisterRoutedEvent("CellUpdated", RoutingStrategy.Bubble, typeof(EventHandler<CellUpdatedEventArgs>), typeof(DataPresenterBase));
        public static readonly RoutedEvent InitializeRecordEvent = EventManager.RegisterRoutedEvent("InitializeRecord", RoutingStrategy.Bubble, typeof(EventHandler<InitializeRecordEventArgs>), typeof(DataPresenterBase));
        public static readonly RoutedEvent SelectedItemsChangedEvent = EventManager.RegisterRoutedEvent("SelectedItemsChanged", RoutingStrategy.Bubble, typeof(EventHandler<SelectedItemsChangedEventArgs>), typeof(DataPresenterBase));
        public static readonly RoutedEvent EditModeEndingEvent = EventManager.RegisterRoutedEvent("EditModeEnding", RoutingStrategy.Bubble, typeof(EventHandler<EditModeEndingEventArgs>), typeof(DataPresenterBase));

        public DataPresenterBase()
        {
            FieldLayouts = new FieldLayoutCollection(this);
            Records = new RecordCollection { Owner = this };
            RecordManager = new RecordManager(this);
            SelectedItems = new SelectedItemHolder();
            View = new GridView();
            SelectionMode = SelectionMode.Extended;
            SelectionChanged += AlCambiarSeleccion;
            AddHandler(Binding.SourceUpdatedEvent, new EventHandler<DataTransferEventArgs>(AlActualizarCelda));
            EnganchaEdicion();
            SizeChanged += (s, e) => AjustarColumnas();
            AddHandler(Infragistics.Windows.Editors.ValueEditor.EditModeEndingEvent, new EventHandler<Infragistics.Windows.Editors.Events.EditModeEndingEventArgs>(AlTerminarEdicion));
        }

        public IEnumerable DataSource { get => (IEnumerable)GetValue(DataSourceProperty); set => SetValue(DataSourceProperty, value); }
        public GroupByAreaLocation GroupByAreaLocation { get => (GroupByAreaLocation)GetValue(GroupByAreaLocationProperty); set => SetValue(GroupByAreaLocationProperty, value); }
        /// <summary>Con AutoFit las columnas se reparten a partes iguales el ancho de la rejilla.</summary>
        public bool? AutoFit { get => (bool?)GetValue(AutoFitProperty); set => SetValue(AutoFitProperty, value); }

        public FieldLayoutCollection FieldLayouts { get; }
        internal FieldLayout DefaultFieldLayout => FieldLayouts.FirstOrDefault(l => l.IsDefault) ?? FieldLayouts.FirstOrDefault();
        public FieldLayoutSettings FieldLayoutSettings { get => _fieldLayoutSettings ?? (_fieldLayoutSettings = new FieldLayoutSettings()); set => _fieldLayoutSettings = value; }
        public FieldSettings FieldSettings { get => _fieldSettings ?? (_fieldSettings = new FieldSettings()); set => _fieldSettings = value; }
        public RecordCollection Records { get; }
        public RecordManager RecordManager { get; }
        public new SelectedItemHolder SelectedItems { get; }

        /// <summary>Registros visibles de primer nivel, en el orden mostrado.</summary>
        public ViewableRecordCollection ViewableRecords =>
            new ViewableRecordCollection(_vista == null ? Records : _vista.Cast<object>().Select(o => _porElemento.TryGetValue(o, out var r) ? (Record)r : null).Where(r => r != null));

        /// <summary>
        /// Setting a different record raises only RecordActivated in this stub. The Infragistics
        /// grid first raises the cancellable RecordActivating event, which this stub does not
        /// declare.
        /// </summary>
        public Record ActiveRecord
        {
            get => _activeRecord;
            set
            {
                if (ReferenceEquals(_activeRecord, value)) return;
                _activeRecord = value;
                if (!_sincronizando)
                {
                    _sincronizando = true;
                    try { SelectedItem = (value as DataRecord)?.DataItem; }
                    finally { _sincronizando = false; }
                }
                RaiseEvent(new RecordActivatedEventArgs(value) { RoutedEvent = RecordActivatedEvent, Source = this });
            }
        }

        public object ActiveDataItem
        {
            get => (ActiveRecord as DataRecord)?.DataItem;
            set => ActiveRecord = value != null && _porElemento.TryGetValue(value, out var r) ? r : null;
        }

        /// <summary>
        /// ActiveCell is a plain property in this stub. Setting it raises no CellActivating or
        /// CellActivated event and leaves ActiveRecord unchanged. In Infragistics, setting
        /// ActiveCell also activates the cell's record and raises those events.
        /// </summary>
        public Cell ActiveCell { get; set; }

        public event EventHandler<RecordActivatedEventArgs> RecordActivated { add => AddHandler(RecordActivatedEvent, value); remove => RemoveHandler(RecordActivatedEvent, value); }
        public event EventHandler<CellUpdatedEventArgs> CellUpdated { add => AddHandler(CellUpdatedEvent, value); remove => RemoveHandler(CellUpdatedEvent, value); }
        public event EventHandler<InitializeRecordEventArgs> InitializeRecord { add => AddHandler(InitializeRecordEvent, value); remove => RemoveHandler(InitializeRecordEvent, value); }
        public event EventHandler<SelectedItemsChangedEventArgs> SelectedItemsChanged { add => AddHandler(SelectedItemsChangedEvent, value); remove => RemoveHandler(SelectedItemsChangedEvent, value); }
        public event EventHandler<EditModeEndingEventArgs> EditModeEnding { add => AddHandler(EditModeEndingEvent, value); remove => RemoveHandler(EditModeEndingEvent, value); }

        internal Record RegistroDe(object dataItem) => GetRecordFromDataItem(dataItem, false);

        /// <summary>Elige (o deja de elegir) en la vista la fila del elemento.</summary>
        internal void Elegir(object dataItem, bool elegir)
        {
            var elegidos = ((ListBox)this).SelectedItems;
            if (elegir && !elegidos.Contains(dataItem)) elegidos.Add(dataItem);
            else if (!elegir) elegidos.Remove(dataItem);
        }

        protected override DependencyObject GetContainerForItemOverride() => new DataRecordPresenter();
        protected override bool IsItemItsOwnContainerOverride(object item) => item is DataRecordPresenter;

        /// <summary>
        /// The recursive argument is ignored here, so only the top-level records built from
        /// DataSource are searched. In Infragistics, passing true also searches child records.
        /// </summary>
        public DataRecord GetRecordFromDataItem(object dataItem, bool recursive) =>
            dataItem != null && _porElemento.TryGetValue(dataItem, out var r) ? r : null;

        /// <summary>Desplaza la vista hasta la fila del registro.</summary>
        public void BringRecordIntoView(Record record)
        {
            if (record is DataRecord fila && fila.DataItem != null) ScrollIntoView(fila.DataItem);
        }

        private void CambiarOrigen(IEnumerable anterior, IEnumerable nuevo)
        {
            if (anterior is INotifyCollectionChanged a) a.CollectionChanged -= AlCambiarOrigen;
            if (nuevo is INotifyCollectionChanged n) n.CollectionChanged += AlCambiarOrigen;
            ItemsSource = nuevo;
            _vista = nuevo == null ? null : CollectionViewSource.GetDefaultView(nuevo);
            RehacerRegistros();
        }

        private void AlCambiarOrigen(object sender, NotifyCollectionChangedEventArgs e) => RehacerRegistros();

        /// <summary>
        /// Any change to the source rebuilds the whole record list and raises InitializeRecord
        /// again for every item, with ReInitialize true for records that are kept. Infragistics
        /// raises it only for the records that are created or reinitialized.
        /// </summary>
        private void RehacerRegistros()
        {
            var anteriores = new Dictionary<object, DataRecord>(_porElemento);
            Records.Clear();
            _porElemento.Clear();
            if (DataSource != null)
            {
                int i = 0;
                foreach (var item in DataSource)
                {
                    if (item == null) continue;
                    var layout = ElegirLayout(item, LayoutPara(item.GetType()));
                    bool nuevo = !anteriores.TryGetValue(item, out var r);
                    if (nuevo) r = new DataRecord(this, layout, null, item, i);
                    i++;
                    Records.Add(r);
                    _porElemento[item] = r;
                    RaiseEvent(new InitializeRecordEventArgs(r, !nuevo) { RoutedEvent = InitializeRecordEvent, Source = this });
                }
            }
            if (_activeRecord is DataRecord act && !_porElemento.ContainsKey(act.DataItem))
                ActiveRecord = null;
            AplicarOrdenYFiltro();
            RehacerColumnas();
        }

        /// <summary>La disposición de campos de los elementos de un tipo; se crea (con sus campos) si no existe.</summary>
        private FieldLayout LayoutPara(Type tipo)
        {
            var layout = FieldLayouts.FirstOrDefault(l => l.TipoDatos == tipo)
                ?? FieldLayouts.FirstOrDefault(l => l.TipoDatos == null);
            if (layout == null)
            {
                layout = new FieldLayout { IsDefault = FieldLayouts.Count == 0 };
                FieldLayouts.Add(layout);
            }
            if (layout.TipoDatos == null)
            {
                layout.TipoDatos = tipo;
                bool autoGenerar = layout.Settings.AutoGenerateFields ?? FieldLayoutSettings.AutoGenerateFields ?? true;
                if (autoGenerar)
                {
                    foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(tipo))
                    {
                        if (layout.Fields.IndexOf(p.Name) < 0)
                            layout.Fields.Add(new Field(p.Name, p.PropertyType));
                    }
                }
                foreach (var f in layout.Fields.Where(f => f.DataType == null))
                    f.DataType = TypeDescriptor.GetProperties(tipo)[f.Name]?.PropertyType;
                AvisarLayout(layout);
            }
            return layout;
        }

        /// <summary>Aplica a la vista de los elementos la ordenación y los filtros de la primera disposición.</summary>
        internal void AplicarOrdenYFiltro()
        {
            // Filters and sorting are read only from the default (or first) field layout and are
            // applied to all records. In Infragistics, each field layout applies its own
            // RecordFilters and SortedFields to its own records.
            var layout = DefaultFieldLayout;
            foreach (var r in Records.OfType<DataRecord>())
            {
                r.IsFilteredOut = layout == null || layout.RecordFilters.Count == 0
                    ? false
                    : !layout.RecordFilters.All(f => f.Conditions.IsMatch(layout.Fields.IndexOf(f.FieldName) >= 0 ? layout.Fields[f.FieldName].LeerValor(r.DataItem) : null));
            }
            if (_vista == null) return;
            try { AplicarVista(layout); }
            finally { AvisarVista(); }
        }

        private void AplicarVista(FieldLayout layout)
        {
            if (_vista.CanFilter)
                _vista.Filter = o => !(_porElemento.TryGetValue(o, out var r) && r.IsFilteredOut == true);
            if (_vista.CanSort && layout != null)
            {
                using (_vista.DeferRefresh())
                {
                    _vista.SortDescriptions.Clear();
                    foreach (var s in layout.SortedFields)
                    {
                        var campo = layout.Fields.IndexOf(s.Nombre) >= 0 ? layout.Fields[s.Nombre] : null;
                        _vista.SortDescriptions.Add(new SortDescription(campo?.RutaValor ?? s.Nombre, s.Direction));
                    }
                }
            }
        }

        /// <summary>Columnas de la vista: los campos visibles de la primera disposición.</summary>
        internal void RehacerColumnas()
        {
            if (!(View is GridView vista)) return;
            vista.Columns.Clear();
            // Columns come only from the default (or first) field layout, so items assigned to
            // another layout still show these columns. In Infragistics, each record is shown with
            // the fields of its own layout.
            var layout = DefaultFieldLayout;
            if (layout == null) return;
            var ubicacion = layout.Settings.RecordSelectorLocation != RecordSelectorLocation.Default ? layout.Settings.RecordSelectorLocation : FieldLayoutSettings.RecordSelectorLocation;
            if (ubicacion != RecordSelectorLocation.None)
                vista.Columns.Add(new GridViewColumn { CellTemplate = new DataTemplate { VisualTree = new FrameworkElementFactory(typeof(RecordSelector)) } });
            foreach (var f in layout.Fields.Where(f => f.Visibility == Visibility.Visible && !f.IsExpandable)
                .OrderBy(f => f.ActualPosition.Row).ThenBy(f => f.ActualPosition.Column))
            {
                var col = new GridViewColumn { Header = new LabelPresenter { Field = f, Content = f.Label ?? f.Name } };
                double ancho = f.AnchoPersonalizado ?? (!double.IsNaN(f.CellWidthResolved) ? f.CellWidthResolved : FieldSettings.CellWidth);
                if (!double.IsNaN(ancho)) col.Width = ancho;
                var celda = new FrameworkElementFactory(typeof(CellValuePresenter));
                celda.SetValue(CellValuePresenter.FieldProperty, f);
                celda.SetValue(HorizontalContentAlignmentProperty, HorizontalAlignment.Stretch);
                var estilo = f.Settings.CellValuePresenterStyle ?? layout.FieldSettings.CellValuePresenterStyle ?? FieldSettings.CellValuePresenterStyle;
                if (estilo != null) celda.SetValue(StyleProperty, estilo);
                col.CellTemplate = new DataTemplate { VisualTree = celda };
                vista.Columns.Add(col);
            }
            AjustarColumnas();
        }

        private void AjustarColumnas()
        {
            if (AutoFit != true || !(View is GridView vista) || vista.Columns.Count == 0 || ActualWidth <= 0) return;
            double ancho = Math.Max(10, (ActualWidth - SystemParameters.VerticalScrollBarWidth) / vista.Columns.Count);
            foreach (var columna in vista.Columns)
                columna.Width = ancho;
        }

        /// <summary>Antes de aceptar el valor de un editor de celda se pregunta a EditModeEnding.</summary>
        private void AlTerminarEdicion(object sender, Infragistics.Windows.Editors.Events.EditModeEndingEventArgs e)
        {
            if (!(e.Editor?.Tag is Field campo) || e.Editor.DataContext == null || !_porElemento.TryGetValue(e.Editor.DataContext, out var registro)) return;
            var edicion = new EditModeEndingEventArgs(registro.Cells[campo], e.AcceptChanges) { RoutedEvent = EditModeEndingEvent, Source = this, Editor = e.Editor };
            RaiseEvent(edicion);
            e.AcceptChanges = edicion.AcceptChanges && (edicion.Cancel || PermiteActualizar(registro.Cells[campo], e.Editor));
            e.Cancel = edicion.Cancel;
        }

        private void AlActualizarCelda(object sender, DataTransferEventArgs e)
        {
            if (!(e.TargetObject is FrameworkElement fe) || !(fe.Tag is Field campo)) return;
            if (fe.DataContext == null || !_porElemento.TryGetValue(fe.DataContext, out var registro)) return;
            registro.IsDataChanged = true;
            var celda = registro.Cells[campo];
            RaiseEvent(new CellUpdatedEventArgs(celda) { RoutedEvent = CellUpdatedEvent, Source = this });
            AvisarValor(celda);
            AvisarActualizado(registro);
        }

        private void AlCambiarSeleccion(object sender, SelectionChangedEventArgs e)
        {
            if (!ReferenceEquals(e.OriginalSource, this)) return;
            foreach (var o in e.RemovedItems)
                if (_porElemento.TryGetValue(o, out var r)) SelectedItems.Records.Remove(r);
            foreach (var o in e.AddedItems)
                if (_porElemento.TryGetValue(o, out var r) && !SelectedItems.Records.Contains(r)) SelectedItems.Records.Add(r);
            RaiseEvent(new SelectedItemsChangedEventArgs(typeof(Record)) { RoutedEvent = SelectedItemsChangedEvent, Source = this });
            if (!_sincronizando)
            {
                _sincronizando = true;
                try { ActiveRecord = SelectedItem != null && _porElemento.TryGetValue(SelectedItem, out var r) ? r : null; }
                finally { _sincronizando = false; }
            }
        }
    }

    public class XamDataGrid : DataPresenterBase
    {
        /// <summary>
        /// Los ajustes de la vista de rejilla (orientación, etc.); las pantallas lo ponen a null al
        /// cerrarse para soltar la vista.
        /// </summary>
        public GridViewSettings ViewSettings { get; set; } = new GridViewSettings();
    }

    /// <summary>Ajustes de la vista de rejilla de XamDataGrid.</summary>
    public class GridViewSettings { }

    public class XamTreeGrid : DataPresenterBase { }
}
