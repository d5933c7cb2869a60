// Stands in for the Infragistics WPF data presenter (namespace Infragistics.Windows.DataPresenter.Events): the grid's
// event arguments.
using System;
using System.Windows;

namespace Infragistics.Windows.DataPresenter.Events
{
    public class RecordActivatedEventArgs : RoutedEventArgs
    {
        public RecordActivatedEventArgs(Record record) { Record = record; }
        public Record Record { get; }
    }

    public class CellUpdatedEventArgs : RoutedEventArgs
    {
        public CellUpdatedEventArgs(Cell cell) { Cell = cell; }
        public Cell Cell { get; }
        public DataRecord Record => Cell.Record;
        public Field Field => Cell.Field;
    }

    public class InitializeRecordEventArgs : RoutedEventArgs
    {
        public InitializeRecordEventArgs(Record record, bool reInitialize) { Record = record; ReInitialize = reInitialize; }
        public Record Record { get; }
        public bool ReInitialize { get; }
    }

    public class SelectedItemsChangedEventArgs : RoutedEventArgs
    {
        public SelectedItemsChangedEventArgs(Type type) { Type = type; }
        public Type Type { get; }
    }

    public class EditModeEndingEventArgs : RoutedEventArgs
    {
        public EditModeEndingEventArgs(Cell cell, bool acceptChanges) { Cell = cell; AcceptChanges = acceptChanges; }
        public Cell Cell { get; }
        public bool AcceptChanges { get; set; }
        public bool Cancel { get; set; }
        /// <summary>
        /// The constructor never sets Editor, so it stays null unless assembly code assigns it,
        /// whereas in the library the grid fills it with the editor in use.
        /// </summary>
        public Infragistics.Windows.Editors.ValueEditor Editor { get; internal set; }
    }
}

namespace Infragistics.Windows.DataPresenter.Events
{
    public class FieldLayoutInitializedEventArgs : RoutedEventArgs
    {
        public FieldLayoutInitializedEventArgs(FieldLayout fieldLayout) { FieldLayout = fieldLayout; }
        public FieldLayout FieldLayout { get; }
    }

    public class CellActivatedEventArgs : RoutedEventArgs
    {
        public CellActivatedEventArgs(Cell cell) { Cell = cell; }
        public Cell Cell { get; }
    }

    public class CellUpdatingEventArgs : RoutedEventArgs
    {
        public CellUpdatingEventArgs(Cell cell, Infragistics.Windows.Editors.ValueEditor editor) { Cell = cell; Editor = editor; }
        public Infragistics.Windows.Editors.ValueEditor Editor { get; }
        public Cell Cell { get; }
        public DataRecord Record => Cell.Record;
        public Field Field => Cell.Field;
        public bool Cancel { get; set; }
    }

    public class RecordUpdatedEventArgs : RoutedEventArgs
    {
        public RecordUpdatedEventArgs(DataRecord record) { Record = record; }
        public DataRecord Record { get; }
    }

    public class RecordFilterChangedEventArgs : RoutedEventArgs
    {
        public RecordFilterChangedEventArgs(RecordFilter recordFilter) { RecordFilter = recordFilter; }
        public RecordFilter RecordFilter { get; }
    }

    public class EditModeEndedEventArgs : RoutedEventArgs
    {
        public EditModeEndedEventArgs(Cell cell, bool changesAccepted) { Cell = cell; ChangesAccepted = changesAccepted; }
        public Cell Cell { get; }
        public bool ChangesAccepted { get; }
    }
}

namespace Infragistics.Windows.DataPresenter.Events
{
    public class EditModeStartingEventArgs : RoutedEventArgs
    {
        public EditModeStartingEventArgs(Cell cell, Infragistics.Windows.Editors.ValueEditor editor) { Cell = cell; Editor = editor; }
        public Cell Cell { get; }
        public Infragistics.Windows.Editors.ValueEditor Editor { get; }
        public bool Cancel { get; set; }
    }

    public class EditModeStartedEventArgs : RoutedEventArgs
    {
        public EditModeStartedEventArgs(Cell cell, Infragistics.Windows.Editors.ValueEditor editor) { Cell = cell; Editor = editor; }
        public Cell Cell { get; }
        public Infragistics.Windows.Editors.ValueEditor Editor { get; }
    }

    public class CellChangedEventArgs : RoutedEventArgs
    {
        public CellChangedEventArgs(Cell cell, Infragistics.Windows.Editors.ValueEditor editor) { Cell = cell; Editor = editor; }
        public Cell Cell { get; }
        public Infragistics.Windows.Editors.ValueEditor Editor { get; }
    }

    public class RecordsInViewChangedEventArgs : RoutedEventArgs { }

    public class SortedEventArgs : RoutedEventArgs
    {
        public SortedEventArgs(FieldLayout fieldLayout) { FieldLayout = fieldLayout; }
        public FieldLayout FieldLayout { get; }
    }

    public class AssigningFieldLayoutToItemEventArgs : RoutedEventArgs
    {
        public AssigningFieldLayoutToItemEventArgs(object item, FieldLayout fieldLayout) { Item = item; FieldLayout = fieldLayout; }
        public object Item { get; }
        public FieldLayout FieldLayout { get; set; }
    }
}

namespace Infragistics.Windows.DataPresenter.Events
{
    public class CellActivatingEventArgs : RoutedEventArgs
    {
        public CellActivatingEventArgs(Cell cell) { Cell = cell; }
        public Cell Cell { get; }
        public bool Cancel { get; set; }
    }

    /// <summary>Cambio de un valor de datos de una celda (después de pasar al elemento de datos).</summary>
    public class DataValueChangedEventArgs : RoutedEventArgs
    {
        public DataValueChangedEventArgs(Cell cell) { Cell = cell; }
        public Cell Cell { get; }
        public DataRecord Record => Cell.Record;
        public Field Field => Cell.Field;
    }

    public class RecordActivationChangedEventArgs : RoutedEventArgs
    {
        public RecordActivationChangedEventArgs(Record newActiveRecord) { NewActiveRecord = newActiveRecord; }
        public Record NewActiveRecord { get; }
    }

    public class ActiveRecordChangingEventArgs : RoutedEventArgs
    {
        public ActiveRecordChangingEventArgs(Record newActiveRecord) { NewActiveRecord = newActiveRecord; }
        public Record NewActiveRecord { get; }
    }
}

namespace Infragistics.Windows.DataPresenter.Events
{
    public class RecordExpandingEventArgs : RoutedEventArgs
    {
        public RecordExpandingEventArgs(Record record) { Record = record; }
        public Record Record { get; }
        public bool Cancel { get; set; }
    }
}

namespace Infragistics.Windows.DataPresenter.Events
{
    /// <summary>Argumentos de los eventos FieldGroupExpanded/FieldGroupCollapsed de la rejilla.</summary>
    public class FieldGroupExpandedEventArgs : RoutedEventArgs { }
    public class FieldGroupCollapsedEventArgs : RoutedEventArgs { }
}
