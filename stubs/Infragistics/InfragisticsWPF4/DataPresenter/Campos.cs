// Stands in for the Infragistics WPF data presenter (namespace Infragistics.Windows.DataPresenter): fields, field layouts
// and their settings.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Infragistics.Windows.Controls;

namespace Infragistics.Windows.DataPresenter
{
    /// <summary>
    /// Imitates the library's field and field-layout model with plain dependency properties and
    /// collections: inserting a field into a layout's collection sets its Owner, and label,
    /// visibility or field-list changes call back through the layout to its presenter, as do sort
    /// and filter changes. Field values are read and written by walking a dotted property path with
    /// TypeDescriptor, giving null or skipping the write when a step is missing. An unbound field
    /// takes that path from its alternate binding, BindingPath or Binding before its name.
    /// Summaries keep a list of decimals per result between BeginCalculation and EndCalculation,
    /// and are found by name among five built-in ones or those added through Register.
    /// </summary>
    public enum AllowFieldHiding { Default, Never, ViaFieldChooserOnly, Always }
    public enum LabelClickAction { Default, Nothing, SelectField, SortByOneFieldOnly, SortByMultipleFields, SortByOneFieldOnlyTriState, SortByMultipleFieldsTriState }
    public enum BindingType { Default, UseAlternateBinding, UseNodeValueBinding, Unbound }
    public enum GroupByAreaLocation { Default, None, AboveDataArea, BelowDataArea }

    /// <summary>Ajustes de presentación y edición de un campo (o de todos los campos de una rejilla).</summary>
    public partial class FieldSettings : DependencyObject
    {
        public static readonly DependencyProperty AllowEditProperty = DependencyProperty.Register("AllowEdit", typeof(bool?), typeof(FieldSettings));
        public static readonly DependencyProperty CellValuePresenterStyleProperty = DependencyProperty.Register("CellValuePresenterStyle", typeof(Style), typeof(FieldSettings));
        public static readonly DependencyProperty LabelPresenterStyleProperty = DependencyProperty.Register("LabelPresenterStyle", typeof(Style), typeof(FieldSettings));
        public static readonly DependencyProperty EditorStyleProperty = DependencyProperty.Register("EditorStyle", typeof(Style), typeof(FieldSettings));
        public static readonly DependencyProperty EditorTypeProperty = DependencyProperty.Register("EditorType", typeof(Type), typeof(FieldSettings));
        public static readonly DependencyProperty CellMinWidthProperty = DependencyProperty.Register("CellMinWidth", typeof(double), typeof(FieldSettings), new PropertyMetadata(double.NaN));
        public static readonly DependencyProperty CellWidthProperty = DependencyProperty.Register("CellWidth", typeof(double), typeof(FieldSettings), new PropertyMetadata(double.NaN));
        public static readonly DependencyProperty LabelWidthProperty = DependencyProperty.Register("LabelWidth", typeof(double), typeof(FieldSettings), new PropertyMetadata(double.NaN));
        public static readonly DependencyProperty LabelClickActionProperty = DependencyProperty.Register("LabelClickAction", typeof(LabelClickAction), typeof(FieldSettings));
        public static readonly DependencyProperty AllowRecordFilteringProperty = DependencyProperty.Register("AllowRecordFiltering", typeof(bool?), typeof(FieldSettings));
        public static readonly DependencyProperty AllowHidingProperty = DependencyProperty.Register("AllowHiding", typeof(AllowFieldHiding), typeof(FieldSettings));

        public bool? AllowEdit { get => (bool?)GetValue(AllowEditProperty); set => SetValue(AllowEditProperty, value); }
        public Style CellValuePresenterStyle { get => (Style)GetValue(CellValuePresenterStyleProperty); set => SetValue(CellValuePresenterStyleProperty, value); }
        public Style LabelPresenterStyle { get => (Style)GetValue(LabelPresenterStyleProperty); set => SetValue(LabelPresenterStyleProperty, value); }
        public Style EditorStyle { get => (Style)GetValue(EditorStyleProperty); set => SetValue(EditorStyleProperty, value); }
        public Type EditorType { get => (Type)GetValue(EditorTypeProperty); set => SetValue(EditorTypeProperty, value); }
        public double CellMinWidth { get => (double)GetValue(CellMinWidthProperty); set => SetValue(CellMinWidthProperty, value); }
        public double CellWidth { get => (double)GetValue(CellWidthProperty); set => SetValue(CellWidthProperty, value); }
        public double LabelWidth { get => (double)GetValue(LabelWidthProperty); set => SetValue(LabelWidthProperty, value); }
        public LabelClickAction LabelClickAction { get => (LabelClickAction)GetValue(LabelClickActionProperty); set => SetValue(LabelClickActionProperty, value); }
        public bool? AllowRecordFiltering { get => (bool?)GetValue(AllowRecordFilteringProperty); set => SetValue(AllowRecordFilteringProperty, value); }
        public AllowFieldHiding AllowHiding { get => (AllowFieldHiding)GetValue(AllowHidingProperty); set => SetValue(AllowHidingProperty, value); }
    }

    /// <summary>Ajustes de una disposición de campos.</summary>
    public partial class FieldLayoutSettings : DependencyObject
    {
        public static readonly DependencyProperty AutoGenerateFieldsProperty = DependencyProperty.Register("AutoGenerateFields", typeof(bool?), typeof(FieldLayoutSettings));
        public static readonly DependencyProperty AllowDeleteProperty = DependencyProperty.Register("AllowDelete", typeof(bool?), typeof(FieldLayoutSettings));
        public static readonly DependencyProperty AllowAddNewProperty = DependencyProperty.Register("AllowAddNew", typeof(bool?), typeof(FieldLayoutSettings));
        public static readonly DependencyProperty HighlightAlternateRecordsProperty = DependencyProperty.Register("HighlightAlternateRecords", typeof(bool?), typeof(FieldLayoutSettings));

        public bool? AutoGenerateFields { get => (bool?)GetValue(AutoGenerateFieldsProperty); set => SetValue(AutoGenerateFieldsProperty, value); }
        public bool? AllowDelete { get => (bool?)GetValue(AllowDeleteProperty); set => SetValue(AllowDeleteProperty, value); }
        public bool? AllowAddNew { get => (bool?)GetValue(AllowAddNewProperty); set => SetValue(AllowAddNewProperty, value); }
        public bool? HighlightAlternateRecords { get => (bool?)GetValue(HighlightAlternateRecordsProperty); set => SetValue(HighlightAlternateRecordsProperty, value); }
    }

    public enum FieldLengthUnitType { Auto, InitialAuto, Pixel, Star }

    /// <summary>Ancho de un campo: automático, en píxeles o proporcional.</summary>
    [TypeConverter(typeof(FieldLengthConverter))]
    public struct FieldLength
    {
        public FieldLength(double value) : this(value, FieldLengthUnitType.Pixel) { }
        public FieldLength(double value, FieldLengthUnitType unitType) { Value = value; UnitType = unitType; }
        public double Value { get; }
        public FieldLengthUnitType UnitType { get; }
        public bool IsAuto => UnitType == FieldLengthUnitType.Auto || UnitType == FieldLengthUnitType.InitialAuto;
        public static implicit operator FieldLength(double pixels) => new FieldLength(pixels);
    }

    /// <summary>Lee "Auto", "InitialAuto", "*", "2*" o un número de píxeles.</summary>
    public class FieldLengthConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            var t = (value as string)?.Trim();
            if (t == null) return base.ConvertFrom(context, culture, value);
            if (t.Equals("Auto", StringComparison.OrdinalIgnoreCase)) return new FieldLength(1, FieldLengthUnitType.Auto);
            if (t.Equals("InitialAuto", StringComparison.OrdinalIgnoreCase)) return new FieldLength(1, FieldLengthUnitType.InitialAuto);
            if (t.EndsWith("*")) return new FieldLength(t.Length == 1 ? 1 : double.Parse(t.TrimEnd('*'), System.Globalization.CultureInfo.InvariantCulture), FieldLengthUnitType.Star);
            return new FieldLength(double.Parse(t, System.Globalization.CultureInfo.InvariantCulture));
        }
    }

    /// <summary>Elemento de una disposición de campos (con nombre y visibilidad).</summary>
    public abstract class FieldItem : DependencyObject, Infragistics.Windows.Selection.ISelectableItem
    {
        public static readonly DependencyProperty VisibilityProperty = DependencyProperty.Register("Visibility", typeof(Visibility), typeof(FieldItem),
            new PropertyMetadata(Visibility.Visible, (d, e) => ((FieldItem)d).AvisarCambio()));
        public static readonly DependencyProperty LabelProperty = DependencyProperty.Register("Label", typeof(object), typeof(FieldItem),
            new PropertyMetadata(null, (d, e) => ((FieldItem)d).AvisarCambio()));

        public string Name { get; set; }
        public object Label { get => GetValue(LabelProperty); set => SetValue(LabelProperty, value); }
        public Visibility Visibility { get => (Visibility)GetValue(VisibilityProperty); set => SetValue(VisibilityProperty, value); }
        public bool IsSelected { get; set; }
        internal abstract void AvisarCambio();
    }

    /// <summary>Una columna de la rejilla, enlazada a la propiedad Name del elemento de datos.</summary>
    public partial class Field : FieldItem
    {
        internal override void AvisarCambio() => Owner?.AvisarCambio();

        private FieldSettings _settings;

        public Field() { }
        public Field(string name) { Name = name; }
        public Field(string name, Type dataType) { Name = name; DataType = dataType; }
        public Field(string name, object label) { Name = name; Label = label; }

        public Type DataType { get; set; }
        public object Tag { get; set; }
        public BindingType BindingType { get; set; }
        public bool? AllowEdit { get => Settings.AllowEdit; set => Settings.AllowEdit = value; }
        public FieldLength? Width { get; set; }
        public FieldSettings Settings { get => _settings ?? (_settings = new FieldSettings()); set => _settings = value; }
        public bool HasSettings => _settings != null;
        public FieldLayout Owner { get; internal set; }
        public int Index => Owner == null ? -1 : Owner.Fields.IndexOf(this);
        private bool? _isExpandable;
        /// <summary>
        /// Si el campo se muestra como registros hijos: por defecto, los campos de colecciones (no
        /// texto); la pantalla puede fijarlo.
        /// </summary>
        public bool IsExpandable
        {
            get => _isExpandable ?? (DataType != null && DataType != typeof(string) && typeof(System.Collections.IEnumerable).IsAssignableFrom(DataType));
            set => _isExpandable = value;
        }

        /// <summary>Ruta del valor dentro del elemento de datos.</summary>
        internal virtual string RutaValor => Name;

        internal object LeerValor(object dataItem)
        {
            if (dataItem == null || string.IsNullOrEmpty(RutaValor)) return null;
            object actual = dataItem;
            foreach (var parte in RutaValor.Split('.'))
            {
                if (actual == null) return null;
                var prop = TypeDescriptor.GetProperties(actual)[parte];
                if (prop == null) return null;
                actual = prop.GetValue(actual);
            }
            return actual;
        }

        internal void EscribirValor(object dataItem, object valor)
        {
            if (dataItem == null || string.IsNullOrEmpty(RutaValor)) return;
            var partes = RutaValor.Split('.');
            object actual = dataItem;
            for (int i = 0; i < partes.Length - 1 && actual != null; i++)
                actual = TypeDescriptor.GetProperties(actual)[partes[i]]?.GetValue(actual);
            if (actual == null) return;
            var prop = TypeDescriptor.GetProperties(actual)[partes[partes.Length - 1]];
            if (prop == null || prop.IsReadOnly) return;
            if (valor != null && !prop.PropertyType.IsInstanceOfType(valor))
            {
                var tipo = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                valor = Convert.ChangeType(valor, tipo, System.Globalization.CultureInfo.CurrentCulture);
            }
            prop.SetValue(actual, valor);
        }

        public override string ToString() => Name;
    }

    /// <summary>Campo sin enlace directo a una propiedad; su valor sale de Binding o de BindingPath.</summary>
    public partial class UnboundField : Field
    {
        public UnboundField() { }
        public BindingBase Binding { get; set; }
        public PropertyPath BindingPath { get; set; }
        internal override string RutaValor => (BindingType == BindingType.UseAlternateBinding ? (AlternateBinding as Binding)?.Path?.Path : null)
            ?? BindingPath?.Path ?? (Binding as Binding)?.Path?.Path ?? Name;
    }

    public class TextField : Field { }

    public class TemplateField : UnboundField
    {
        public DataTemplate DisplayTemplate { get; set; }
        public DataTemplate EditTemplate { get; set; }
    }

    public class FieldCollection : ObservableCollection<Field>
    {
        private readonly FieldLayout _owner;
        internal FieldCollection(FieldLayout owner) { _owner = owner; }

        public Field this[string name] => this.FirstOrDefault(f => f.Name == name)
            ?? throw new ArgumentException("No existe el campo " + name, nameof(name));

        public int IndexOf(string name)
        {
            for (int i = 0; i < Count; i++) if (this[i].Name == name) return i;
            return -1;
        }

        protected override void InsertItem(int index, Field item)
        {
            item.Owner = _owner;
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, Field item)
        {
            item.Owner = _owner;
            base.SetItem(index, item);
        }
    }

    /// <summary>Ordenación de un campo.</summary>
    public class FieldSortDescription
    {
        public FieldSortDescription() { }
        public FieldSortDescription(string fieldName, ListSortDirection direction, bool isGroupBy) { FieldName = fieldName; Direction = direction; IsGroupBy = isGroupBy; }
        public string FieldName { get; set; }
        public Field Field { get; set; }
        public ListSortDirection Direction { get; set; }
        public bool IsGroupBy { get; set; }
        internal string Nombre => Field?.Name ?? FieldName;
    }

    public class FieldSortDescriptionCollection : ObservableCollection<FieldSortDescription>
    {
        public void Add(string fieldName, ListSortDirection direction) => Add(new FieldSortDescription(fieldName, direction, false));
    }

    /// <summary>Filtro de los registros por el valor de un campo.</summary>
    public class RecordFilter
    {
        public RecordFilter() { Conditions = new ConditionGroup(); }
        public RecordFilter(Field field) : this() { Field = field; FieldName = field?.Name; }
        public Field Field { get; set; }
        public string FieldName { get; set; }
        public ConditionGroup Conditions { get; }
    }

    public class RecordFilterCollection : ObservableCollection<RecordFilter>
    {
        public RecordFilter this[string fieldName] => this.FirstOrDefault(f => f.FieldName == fieldName);

        internal FieldLayout Layout { get; set; }

        /// <summary>Vuelve a evaluar los filtros sobre los registros (p. ej. tras cambiar los datos que miran).</summary>
        public void Refresh() => Layout?.DataPresenter?.AplicarOrdenYFiltro();
    }

    public class SummaryDefinition
    {
        public string Key { get; set; }
        public string SourceFieldName { get; set; }
        public SummaryCalculator Calculator { get; set; }
        public string StringFormat { get; set; }
    }

    public class SummaryDefinitionCollection : ObservableCollection<SummaryDefinition> { }

    /// <summary>Resultado de un resumen: su definición y el valor calculado.</summary>
    public class SummaryResult
    {
        internal SummaryResult(SummaryDefinition definition) { SummaryDefinition = definition; }
        public SummaryDefinition SummaryDefinition { get; }
        public object Value { get; internal set; }
        public string DisplayText => Value == null ? string.Empty : string.IsNullOrEmpty(SummaryDefinition.StringFormat) ? Value.ToString() : string.Format(SummaryDefinition.StringFormat, Value);
    }

    /// <summary>Cálculo de un resumen (suma, media, ...): se inicia, se le pasan los valores y se termina.</summary>
    [TypeConverter(typeof(SummaryCalculatorConverter))]
    public abstract class SummaryCalculator
    {
        public abstract string Name { get; }
        public abstract string Description { get; }
        public abstract void BeginCalculation(SummaryResult summaryResult);
        public abstract void Aggregate(object dataValue, SummaryResult summaryResult, Record record);
        public abstract object EndCalculation(SummaryResult summaryResult);
        public abstract bool CanProcessDataType(Type dataType);

        private static readonly List<SummaryCalculator> _registrados = new List<SummaryCalculator>();

        /// <summary>Registra un cálculo propio; se le puede nombrar por Name en la XAML.</summary>
        public static void Register(SummaryCalculator calculator)
        {
            if (calculator == null) throw new ArgumentNullException(nameof(calculator));
            UnRegister(calculator.Name);
            _registrados.Add(calculator);
        }

        public static void UnRegister(string name) => _registrados.RemoveAll(c => c.Name == name);

        internal static SummaryCalculator Buscar(string name) => _registrados.FirstOrDefault(c => c.Name == name);

        public static SummaryCalculator Sum { get; } = new Calculo("Sum", "Suma", v => v.Sum());
        public static SummaryCalculator Average { get; } = new Calculo("Average", "Media", v => v.Any() ? v.Average() : 0m);
        public static SummaryCalculator Count { get; } = new Calculo("Count", "Número", v => v.Count());
        public static SummaryCalculator Maximum { get; } = new Calculo("Maximum", "Máximo", v => v.Any() ? v.Max() : 0m);
        public static SummaryCalculator Minimum { get; } = new Calculo("Minimum", "Mínimo", v => v.Any() ? v.Min() : 0m);

        /// <summary>Calcula el resumen sobre los registros dados.</summary>
        internal SummaryResult Calcular(SummaryDefinition definicion, Field campo, IEnumerable<DataRecord> registros)
        {
            var r = new SummaryResult(definicion);
            BeginCalculation(r);
            foreach (var reg in registros)
                Aggregate(campo == null ? null : reg.GetCellValue(campo), r, reg);
            r.Value = EndCalculation(r);
            return r;
        }

        private sealed class Calculo : SummaryCalculator
        {
            private readonly string _nombre, _descripcion;
            private readonly Func<IEnumerable<decimal>, decimal> _f;
            private readonly Dictionary<SummaryResult, List<decimal>> _valores = new Dictionary<SummaryResult, List<decimal>>();
            public Calculo(string nombre, string descripcion, Func<IEnumerable<decimal>, decimal> f) { _nombre = nombre; _descripcion = descripcion; _f = f; }
            public override string Name => _nombre;
            public override string Description => _descripcion;
            public override bool CanProcessDataType(Type dataType) => _nombre == "Count" || dataType == null || (Nullable.GetUnderlyingType(dataType) ?? dataType).IsPrimitive || (Nullable.GetUnderlyingType(dataType) ?? dataType) == typeof(decimal);
            public override void BeginCalculation(SummaryResult summaryResult) => _valores[summaryResult] = new List<decimal>();
            public override void Aggregate(object dataValue, SummaryResult summaryResult, Record record)
            {
                if (_nombre == "Count") { _valores[summaryResult].Add(1); return; }
                if (dataValue == null || dataValue == DBNull.Value) return;
                try { _valores[summaryResult].Add(Convert.ToDecimal(dataValue, System.Globalization.CultureInfo.CurrentCulture)); }
                catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException) { }
            }
            public override object EndCalculation(SummaryResult summaryResult)
            {
                var v = _valores[summaryResult];
                _valores.Remove(summaryResult);
                return _f(v);
            }
        }
    }

    public class SummaryCalculatorConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string);
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            switch ((value as string)?.Trim())
            {
                case "Sum": return SummaryCalculator.Sum;
                case "Average": return SummaryCalculator.Average;
                case "Count": return SummaryCalculator.Count;
                case "Maximum": return SummaryCalculator.Maximum;
                case "Minimum": return SummaryCalculator.Minimum;
                default: return SummaryCalculator.Buscar((value as string)?.Trim()) ?? throw new NotSupportedException("Cálculo desconocido: " + value);
            }
        }
    }

    /// <summary>Disposición de campos de los registros de un tipo.</summary>
    [ContentProperty("Fields")]
    public class FieldLayout : DependencyObject
    {
        private FieldLayoutSettings _settings;
        private FieldSettings _fieldSettings;

        public FieldLayout()
        {
            Fields = new FieldCollection(this);
            Fields.CollectionChanged += (s, e) => AvisarCambio();
            SortedFields = new FieldSortDescriptionCollection();
            SortedFields.CollectionChanged += (s, e) => DataPresenter?.AvisarOrden(this);
            RecordFilters = new RecordFilterCollection { Layout = this };
            RecordFilters.CollectionChanged += (s, e) =>
            {
                if (e.NewItems != null)
                    foreach (RecordFilter f in e.NewItems) f.Conditions.CollectionChanged += (s2, e2) => DataPresenter?.AvisarFiltro(f);
                DataPresenter?.AvisarFiltro(e.NewItems?.Count > 0 ? (RecordFilter)e.NewItems[0] : null);
            };
            SummaryDefinitions = new SummaryDefinitionCollection();
        }

        public object Key { get; set; }
        public string Description { get; set; }
        public FieldCollection Fields { get; }
        /// <summary>Los campos de la disposición, como elementos.</summary>
        public IEnumerable<FieldItem> FieldItems => Fields;
        public FieldSortDescriptionCollection SortedFields { get; }
        public RecordFilterCollection RecordFilters { get; }
        public SummaryDefinitionCollection SummaryDefinitions { get; }
        public FieldLayoutSettings Settings { get => _settings ?? (_settings = new FieldLayoutSettings()); set => _settings = value; }
        public FieldSettings FieldSettings { get => _fieldSettings ?? (_fieldSettings = new FieldSettings()); set => _fieldSettings = value; }
        public bool IsDefault { get; set; }
        public DataPresenterBase DataPresenter { get; internal set; }

        internal Type TipoDatos { get; set; }

        internal void AvisarCambio() => DataPresenter?.RehacerColumnas();
    }

    public class FieldLayoutCollection : ObservableCollection<FieldLayout>
    {
        private readonly DataPresenterBase _owner;
        internal FieldLayoutCollection(DataPresenterBase owner) { _owner = owner; }

        public FieldLayout this[string key] => this.FirstOrDefault(l => Equals(l.Key, key));

        protected override void InsertItem(int index, FieldLayout item)
        {
            item.DataPresenter = _owner;
            base.InsertItem(index, item);
        }
    }
}
