// Stands in for the Infragistics WPF data presenter (namespace Infragistics.Windows.DataPresenter): records and cells.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace Infragistics.Windows.DataPresenter
{
    public enum RecordType { DataRecord, GroupByField, GroupByFieldLayout, ExpandableFieldRecord, SummaryRecord, FilterRecord }

    public abstract partial class Record : Infragistics.Windows.Selection.ISelectableItem
    {
        private bool _isExpanded;

        internal Record(DataPresenterBase presenter, FieldLayout layout, Record parent)
        {
            DataPresenter = presenter;
            FieldLayout = layout;
            ParentRecord = parent;
        }

        public DataPresenterBase DataPresenter { get; }
        public FieldLayout FieldLayout { get; }
        public Record ParentRecord { get; }
        public DataRecord ParentDataRecord => ParentRecord as DataRecord;
        public abstract RecordType RecordType { get; }
        public object Tag { get; set; }
        public Visibility Visibility { get; set; } = Visibility.Visible;
        internal bool? IsFilteredOut { get; set; }
        public virtual bool HasChildren => false;

        /// <summary>El gestor de los registros del nivel de este registro.</summary>
        public RecordManager RecordManager => DataPresenter == null ? null : ParentRecord == null ? DataPresenter.RecordManager : new RecordManager(DataPresenter, Hermanos());

        private RecordCollection Hermanos()
        {
            var c = new RecordCollection { Owner = DataPresenter };
            RecordCollectionBase lista = ParentRecord is ExpandableFieldRecord e ? e.ChildRecords : ParentRecord is GroupByRecord g ? g.ChildRecords : ParentRecord is DataRecord d ? (RecordCollectionBase)d.ChildRecords : null;
            if (lista != null) foreach (var r in lista) c.Add(r);
            return c;
        }
        public virtual ViewableRecordCollection ViewableChildRecords => new ViewableRecordCollection(Enumerable.Empty<Record>());

        /// <summary>
        /// Index here is the position in the presenter's top-level Records, so a child or group
        /// record gets -1. Infragistics instead gives the record's position within its own parent
        /// collection.
        /// </summary>
        public int Index => DataPresenter == null ? -1 : DataPresenter.Records.IndexOf(this);

        public bool IsExpanded
        {
            get => _isExpanded;
            set
            {
                if (value && !_isExpanded && DataPresenter != null && !DataPresenter.PermiteDesplegar(this)) return;
                _isExpanded = value;
            }
        }

        public bool IsActive
        {
            get => DataPresenter != null && ReferenceEquals(DataPresenter.ActiveRecord, this);
            set { if (DataPresenter != null && value) DataPresenter.ActiveRecord = this; }
        }

        public bool IsSelected
        {
            get => DataPresenter != null && DataPresenter.SelectedItems.Records.Contains(this);
            set
            {
                if (DataPresenter == null) return;
                if (this is DataRecord d && d.DataItem != null && DataPresenter.GetRecordFromDataItem(d.DataItem, false) == d)
                    DataPresenter.Elegir(d.DataItem, value);
                else if (value && !DataPresenter.SelectedItems.Records.Contains(this)) DataPresenter.SelectedItems.Records.Add(this);
                else if (!value) DataPresenter.SelectedItems.Records.Remove(this);
            }
        }
    }

    /// <summary>Registro de un elemento de datos.</summary>
    public partial class DataRecord : Record
    {
        private CellCollection _cells;

        internal DataRecord(DataPresenterBase presenter, FieldLayout layout, Record parent, object dataItem, int dataItemIndex)
            : base(presenter, layout, parent)
        {
            DataItem = dataItem;
            DataItemIndex = dataItemIndex;
        }

        public object DataItem { get; }
        public int DataItemIndex { get; }
        public override RecordType RecordType => RecordType.DataRecord;
        internal bool IsDataChanged { get; set; }

        public CellCollection Cells => _cells ?? (_cells = new CellCollection(this));

        public override bool HasChildren => ChildRecords.Count > 0;

        /// <summary>Registros hijos: los elementos de las propiedades de colección del elemento.</summary>
        public ExpandableFieldRecordCollection ChildRecords
        {
            get
            {
                // Each read builds new ExpandableFieldRecord objects, so any Tag, IsExpanded or
                // selection set on a child record is lost on the next read. Infragistics keeps the
                // same child record objects across reads.
                var hijos = new ExpandableFieldRecordCollection();
                if (FieldLayout == null) return hijos;
                foreach (var f in FieldLayout.Fields.Where(f => f.IsExpandable))
                    hijos.Add(new ExpandableFieldRecord(DataPresenter, this, f));
                return hijos;
            }
        }

        public override ViewableRecordCollection ViewableChildRecords => new ViewableRecordCollection(ChildRecords.Where(r => r.IsFilteredOut != true));

        internal object GetCellValue(Field field) => field.LeerValor(DataItem);

        internal void SetCellValue(Field field, object value)
        {
            field.EscribirValor(DataItem, value);
            IsDataChanged = true;
        }


    }

    /// <summary>Registro del filtro (la fila donde se escriben los filtros).</summary>
    public class FilterRecord : DataRecord
    {
        internal FilterRecord(DataPresenterBase presenter, FieldLayout layout) : base(presenter, layout, null, null, -1) { }
        public override RecordType RecordType => RecordType.FilterRecord;
    }

    /// <summary>Registro de un grupo (agrupación por un campo).</summary>
    public class GroupByRecord : Record
    {
        internal GroupByRecord(DataPresenterBase presenter, FieldLayout layout, Record parent, Field groupByField, object value)
            : base(presenter, layout, parent) { GroupByField = groupByField; Value = value; ChildRecords = new RecordCollection { Owner = presenter }; }
        public override RecordType RecordType => RecordType.GroupByField;
        public Field GroupByField { get; }
        public object Value { get; }
        public string Description => (GroupByField?.Label ?? GroupByField?.Name) + ": " + Value + " (" + ChildRecords.Count + ")";
        public RecordCollection ChildRecords { get; }
        public override bool HasChildren => ChildRecords.Count > 0;
        public override ViewableRecordCollection ViewableChildRecords => new ViewableRecordCollection(ChildRecords.Where(r => r.IsFilteredOut != true));
    }

    /// <summary>Registro de un campo desplegable (una colección hija del elemento).</summary>
    public class ExpandableFieldRecord : Record
    {
        internal ExpandableFieldRecord(DataPresenterBase presenter, DataRecord parent, Field field)
            : base(presenter, null, parent) { Field = field; }
        public override RecordType RecordType => RecordType.ExpandableFieldRecord;
        public Field Field { get; }
        public RecordCollection ChildRecords
        {
            get
            {
                // Each read wraps every item of the collection in a new DataRecord with a null
                // FieldLayout. These child records therefore have no cells and keep no state
                // between reads, whereas in Infragistics child records keep their identity and get
                // the child field layout.
                var hijos = new RecordCollection { Owner = DataPresenter };
                if (ParentRecord is DataRecord padre && Field.LeerValor(padre.DataItem) is IEnumerable e)
                {
                    int i = 0;
                    foreach (var item in e) hijos.Add(new DataRecord(DataPresenter, null, this, item, i++));
                }
                return hijos;
            }
        }
        public override bool HasChildren => ChildRecords.Count > 0;
        public override ViewableRecordCollection ViewableChildRecords => new ViewableRecordCollection(ChildRecords);
    }

    /// <summary>Registro de cabecera que acompaña a otro registro.</summary>
    public class HeaderRecord : Record
    {
        internal HeaderRecord(DataPresenterBase presenter, Record attachedTo) : base(presenter, attachedTo?.FieldLayout, attachedTo?.ParentRecord) { AttachedToRecord = attachedTo; }
        public override RecordType RecordType => RecordType.DataRecord;
        public Record AttachedToRecord { get; }
    }

    /// <summary>Celda: el valor de un campo en un registro.</summary>
    public partial class Cell : Infragistics.Windows.Selection.ISelectableItem
    {
        internal Cell(DataRecord record, Field field) { Record = record; Field = field; }

        public DataRecord Record { get; }
        public Field Field { get; }
        public object Value
        {
            get => Record.GetCellValue(Field);
            set => Record.SetCellValue(Field, value);
        }
        public object Tag { get; set; }
        public bool IsActive
        {
            get => Record.DataPresenter != null && ReferenceEquals(Record.DataPresenter.ActiveCell, this);
            set { if (value && Record.DataPresenter != null) Record.DataPresenter.ActiveCell = this; }
        }
        /// <summary>
        /// Setting IsSelected on a cell here only sets a flag: it neither adds the cell to
        /// SelectedItems.Cells nor removes it. In Infragistics, cell selection and the selected
        /// cells collection follow each other.
        /// </summary>
        public bool IsSelected { get; set; }
    }

    public class CellCollection : IEnumerable<Cell>
    {
        private readonly DataRecord _record;
        private readonly Dictionary<Field, Cell> _celdas = new Dictionary<Field, Cell>();

        internal CellCollection(DataRecord record) { _record = record; }

        private IEnumerable<Field> Campos => _record.FieldLayout?.Fields ?? Enumerable.Empty<Field>();

        public int Count => Campos.Count();

        public Cell this[Field field]
        {
            get
            {
                if (!_celdas.TryGetValue(field, out var c)) _celdas[field] = c = new Cell(_record, field);
                return c;
            }
        }

        public Cell this[string fieldName] => this[_record.FieldLayout.Fields[fieldName]];

        public Cell this[int index] => this[Campos.ElementAt(index)];

        public IEnumerator<Cell> GetEnumerator() => Campos.Select(f => this[f]).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public abstract class RecordCollectionBase : ObservableCollection<Record>
    {
        /// <summary>Despliega los registros y, si recursive, también los de sus hijos.</summary>
        public void ExpandAll(bool recursive)
        {
            foreach (var r in this)
            {
                r.IsExpanded = true;
                if (recursive && r.HasChildren)
                {
                    RecordCollectionBase hijos = r is DataRecord d ? d.ChildRecords : r is GroupByRecord g ? g.ChildRecords : r is ExpandableFieldRecord x ? (RecordCollectionBase)x.ChildRecords : null;
                    hijos?.ExpandAll(true);
                }
            }
        }
    }

    /// <summary>Los registros de los campos desplegables de un registro de datos.</summary>
    public class ExpandableFieldRecordCollection : RecordCollectionBase
    {
        public new ExpandableFieldRecord this[int index] => (ExpandableFieldRecord)base[index];
    }

    /// <summary>Registros de grupo de un nivel agrupado.</summary>
    public class GroupByRecordCollection : RecordCollectionBase { }

    public class RecordCollection : RecordCollectionBase
    {
        internal DataPresenterBase Owner { get; set; }

        public DataPresenterBase DataPresenterBase => Owner;

        /// <summary>Vuelve a aplicar la ordenación de las disposiciones de campos.</summary>
        public void RefreshSort() => Owner?.AplicarOrdenYFiltro();
    }

    /// <summary>Registros visibles (no filtrados) en el orden en que se muestran.</summary>
    public class ViewableRecordCollection : IEnumerable<Record>
    {
        private readonly List<Record> _registros;

        internal ViewableRecordCollection(IEnumerable<Record> registros) { _registros = registros.ToList(); }

        public int Count => _registros.Count;
        public Record this[int index] => _registros[index];
        public int IndexOf(Record record) => _registros.IndexOf(record);
        public IEnumerator<Record> GetEnumerator() => _registros.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class SelectedRecordCollection : ObservableCollection<Record>
    {
        public DataRecord[] GetDataRecords() => this.OfType<DataRecord>().ToArray();
    }

    public class SelectedCellCollection : ObservableCollection<Cell> { }

    public class SelectedFieldCollection : ObservableCollection<Field> { }

    /// <summary>Registros, celdas y campos seleccionados.</summary>
    public class SelectedItemHolder : IEnumerable<Infragistics.Windows.Selection.ISelectableItem>
    {
        public IEnumerator<Infragistics.Windows.Selection.ISelectableItem> GetEnumerator() =>
            Records.Cast<Infragistics.Windows.Selection.ISelectableItem>().Concat(Cells).Concat(Fields).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public SelectedRecordCollection Records { get; } = new SelectedRecordCollection();
        public SelectedCellCollection Cells { get; } = new SelectedCellCollection();
        public SelectedFieldCollection Fields { get; } = new SelectedFieldCollection();
    }

    /// <summary>Gestor de los registros de datos de la rejilla.</summary>
    public class RecordManager
    {
        private readonly DataPresenterBase _owner;
        private readonly RecordCollection _registros;
        internal RecordManager(DataPresenterBase owner) { _owner = owner; }
        internal RecordManager(DataPresenterBase owner, RecordCollection registros) { _owner = owner; _registros = registros; }

        private RecordCollection Registros => _registros ?? _owner.Records;

        /// <summary>Los registros en el orden en que se muestran.</summary>
        public IEnumerable<Record> Current => _registros == null ? (IEnumerable<Record>)_owner.ViewableRecords : _registros;

        public IEnumerable<DataRecord> GetFilteredInDataRecords() => Registros.OfType<DataRecord>().Where(r => r.IsFilteredOut != true);

        public IEnumerable<DataRecord> GetFilteredOutDataRecords() => Registros.OfType<DataRecord>().Where(r => r.IsFilteredOut == true);
    }
}
