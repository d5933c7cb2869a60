// Stands in for the Infragistics WPF data presenter (namespace Infragistics.Windows.DataPresenter): the grid's events
// about editing, filtering and sorting, raised from what its cell editors and field layouts do.
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;

namespace Infragistics.Windows.DataPresenter
{
    public partial class DataPresenterBase
    {
        public static readonly RoutedEvent EditModeStartingEvent = Registrar<EditModeStartingEventArgs>("EditModeStarting");
        public static readonly RoutedEvent EditModeStartedEvent = Registrar<EditModeStartedEventArgs>("EditModeStarted");
        public static readonly RoutedEvent EditModeEndedEvent = Registrar<Events.EditModeEndedEventArgs>("EditModeEnded");
        public static readonly RoutedEvent CellUpdatingEvent = Registrar<CellUpdatingEventArgs>("CellUpdating");
        public static readonly RoutedEvent CellChangedEvent = Registrar<CellChangedEventArgs>("CellChanged");
        public static readonly RoutedEvent CellActivatedEvent = Registrar<CellActivatedEventArgs>("CellActivated");
        public static readonly RoutedEvent RecordUpdatedEvent = Registrar<RecordUpdatedEventArgs>("RecordUpdated");
        public static readonly RoutedEvent RecordFilterChangedEvent = Registrar<RecordFilterChangedEventArgs>("RecordFilterChanged");
        public static readonly RoutedEvent RecordsInViewChangedEvent = Registrar<RecordsInViewChangedEventArgs>("RecordsInViewChanged");
        public static readonly RoutedEvent CellActivatingEvent = Registrar<CellActivatingEventArgs>("CellActivating");
        public static readonly RoutedEvent DataValueChangedEvent = Registrar<DataValueChangedEventArgs>("DataValueChanged");
        public static readonly RoutedEvent RecordExpandingEvent = Registrar<RecordExpandingEventArgs>("RecordExpanding");
        public static readonly RoutedEvent SortedEvent = Registrar<SortedEventArgs>("Sorted");
        public static readonly RoutedEvent AssigningFieldLayoutToItemEvent = Registrar<AssigningFieldLayoutToItemEventArgs>("AssigningFieldLayoutToItem");

        private static RoutedEvent Registrar<T>(string nombre) where T : RoutedEventArgs =>
            EventManager.RegisterRoutedEvent(nombre, RoutingStrategy.Bubble, typeof(EventHandler<T>), typeof(DataPresenterBase));

        public event EventHandler<EditModeStartingEventArgs> EditModeStarting { add => AddHandler(EditModeStartingEvent, value); remove => RemoveHandler(EditModeStartingEvent, value); }
        public event EventHandler<EditModeStartedEventArgs> EditModeStarted { add => AddHandler(EditModeStartedEvent, value); remove => RemoveHandler(EditModeStartedEvent, value); }
        public event EventHandler<Events.EditModeEndedEventArgs> EditModeEnded { add => AddHandler(EditModeEndedEvent, value); remove => RemoveHandler(EditModeEndedEvent, value); }
        public event EventHandler<CellUpdatingEventArgs> CellUpdating { add => AddHandler(CellUpdatingEvent, value); remove => RemoveHandler(CellUpdatingEvent, value); }
        public event EventHandler<CellChangedEventArgs> CellChanged { add => AddHandler(CellChangedEvent, value); remove => RemoveHandler(CellChangedEvent, value); }
        public event EventHandler<CellActivatedEventArgs> CellActivated { add => AddHandler(CellActivatedEvent, value); remove => RemoveHandler(CellActivatedEvent, value); }
        public event EventHandler<RecordUpdatedEventArgs> RecordUpdated { add => AddHandler(RecordUpdatedEvent, value); remove => RemoveHandler(RecordUpdatedEvent, value); }
        public event EventHandler<RecordFilterChangedEventArgs> RecordFilterChanged { add => AddHandler(RecordFilterChangedEvent, value); remove => RemoveHandler(RecordFilterChangedEvent, value); }
        public event EventHandler<RecordsInViewChangedEventArgs> RecordsInViewChanged { add => AddHandler(RecordsInViewChangedEvent, value); remove => RemoveHandler(RecordsInViewChangedEvent, value); }
        public event EventHandler<CellActivatingEventArgs> CellActivating { add => AddHandler(CellActivatingEvent, value); remove => RemoveHandler(CellActivatingEvent, value); }
        public event EventHandler<DataValueChangedEventArgs> DataValueChanged { add => AddHandler(DataValueChangedEvent, value); remove => RemoveHandler(DataValueChangedEvent, value); }
        public event EventHandler<RecordExpandingEventArgs> RecordExpanding { add => AddHandler(RecordExpandingEvent, value); remove => RemoveHandler(RecordExpandingEvent, value); }

        /// <summary>Pregunta a RecordExpanding si el registro se puede desplegar.</summary>
        internal bool PermiteDesplegar(Record registro)
        {
            var a = new RecordExpandingEventArgs(registro) { RoutedEvent = RecordExpandingEvent, Source = this };
            RaiseEvent(a);
            return !a.Cancel;
        }

        public event EventHandler<SortedEventArgs> Sorted { add => AddHandler(SortedEvent, value); remove => RemoveHandler(SortedEvent, value); }
        public event EventHandler<AssigningFieldLayoutToItemEventArgs> AssigningFieldLayoutToItem { add => AddHandler(AssigningFieldLayoutToItemEvent, value); remove => RemoveHandler(AssigningFieldLayoutToItemEvent, value); }

        /// <summary>La celda que edita un editor de celda; null si el editor no es de una celda de esta rejilla.</summary>
        private Cell CeldaDe(ValueEditor editor)
        {
            if (!(editor?.Tag is Field campo) || editor.DataContext == null) return null;
            return GetRecordFromDataItem(editor.DataContext, false)?.Cells[campo];
        }

        private void EnganchaEdicion()
        {
            AddHandler(ValueEditor.EditModeStartingEvent, new EventHandler<Infragistics.Windows.Editors.Events.EditModeStartingEventArgs>((s, e) =>
            {
                var celda = CeldaDe(e.Editor);
                if (celda == null) return;
                var a = new EditModeStartingEventArgs(celda, e.Editor) { RoutedEvent = EditModeStartingEvent, Source = this };
                RaiseEvent(a);
                e.Cancel = a.Cancel;
            }));
            AddHandler(ValueEditor.EditModeStartedEvent, new EventHandler<Infragistics.Windows.Editors.Events.EditModeStartedEventArgs>((s, e) =>
            {
                var celda = CeldaDe(e.Editor);
                if (celda == null) return;
                // Here a cell becomes active only when its editor enters edit mode, unlike the
                // real grid, which also activates a cell on click or keyboard navigation without
                // editing.
                if (!ReferenceEquals(ActiveCell, celda))
                {
                    var activando = new CellActivatingEventArgs(celda) { RoutedEvent = CellActivatingEvent, Source = this };
                    RaiseEvent(activando);
                    if (activando.Cancel) return;
                    ActiveRecord = celda.Record;
                    ActiveCell = celda;
                    RaiseEvent(new CellActivatedEventArgs(celda) { RoutedEvent = CellActivatedEvent, Source = this });
                }
                RaiseEvent(new EditModeStartedEventArgs(celda, e.Editor) { RoutedEvent = EditModeStartedEvent, Source = this });
            }));
            AddHandler(ValueEditor.EditModeEndedEvent, new EventHandler<Infragistics.Windows.Editors.Events.EditModeEndedEventArgs>((s, e) =>
            {
                var celda = CeldaDe(e.Editor);
                if (celda != null)
                    RaiseEvent(new Events.EditModeEndedEventArgs(celda, !e.ChangesCanceled) { RoutedEvent = EditModeEndedEvent, Source = this });
            }));
            AddHandler(ValueEditor.ValueChangedEvent, new RoutedPropertyChangedEventHandler<object>((s, e) =>
            {
                if (!(e.OriginalSource is ValueEditor ed) || !ed.IsInEditMode) return;
                var celda = CeldaDe(ed);
                if (celda != null)
                    RaiseEvent(new CellChangedEventArgs(celda, ed) { RoutedEvent = CellChangedEvent, Source = this });
            }));
        }

        /// <summary>Pregunta a CellUpdating antes de pasar el valor al elemento de datos.</summary>
        private bool PermiteActualizar(Cell celda, ValueEditor editor)
        {
            var a = new CellUpdatingEventArgs(celda, editor) { RoutedEvent = CellUpdatingEvent, Source = this };
            RaiseEvent(a);
            return !a.Cancel;
        }

        private void AvisarValor(Cell celda) =>
            RaiseEvent(new DataValueChangedEventArgs(celda) { RoutedEvent = DataValueChangedEvent, Source = this });

        private void AvisarActualizado(DataRecord registro) =>
            RaiseEvent(new RecordUpdatedEventArgs(registro) { RoutedEvent = RecordUpdatedEvent, Source = this });

        internal void AvisarFiltro(RecordFilter filtro)
        {
            AplicarOrdenYFiltro();
            RaiseEvent(new RecordFilterChangedEventArgs(filtro) { RoutedEvent = RecordFilterChangedEvent, Source = this });
        }

        internal void AvisarOrden(FieldLayout layout)
        {
            AplicarOrdenYFiltro();
            // Only Sorted is raised here, unlike the real grid, which first raises a cancellable
            // Sorting.
            RaiseEvent(new SortedEventArgs(layout) { RoutedEvent = SortedEvent, Source = this });
        }

        private void AvisarVista() =>
            RaiseEvent(new RecordsInViewChangedEventArgs { RoutedEvent = RecordsInViewChangedEvent, Source = this });

        /// <summary>La disposición que se asigna a un elemento: la hallada, o la que elija AssigningFieldLayoutToItem.</summary>
        private FieldLayout ElegirLayout(object item, FieldLayout propuesta)
        {
            var a = new AssigningFieldLayoutToItemEventArgs(item, propuesta) { RoutedEvent = AssigningFieldLayoutToItemEvent, Source = this };
            RaiseEvent(a);
            return a.FieldLayout ?? propuesta;
        }
    }
}
