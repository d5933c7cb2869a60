// Stands in for the Infragistics WPF data presenter (namespace Infragistics.Windows.DataPresenter): the layout settings,
// positions, commands and cell presenters the program sets on its grids.
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Documents;
using System.Windows.Media;
using Infragistics.Windows.Controls;

namespace Infragistics.Windows.DataPresenter
{
    public enum CellClickAction { Default, EnterEditModeIfAllowed, SelectCell, SelectRecord }
    [Flags] public enum FieldAutoSizeOptions { None = 0, Label = 1, DataCells = 2, Summaries = 4, All = 7 }
    public enum FieldAutoSizeScope { Default, ViewableRecords, RecordsInView, AllRecords }
    public enum RecordSelectorLocation { Default, None, LeftOfCellArea, RightOfCellArea, AboveCellArea, BelowCellArea }
    public enum HeaderPlacement { Default, OnTopOnly, OnRecordBreak, OnTopOnlyNoNewLine }
    public enum DataRecordSizingMode { Default, Fixed, IndividuallySizable, SizedToContentAndFixed, SizedToContentAndIndividuallySizable, SizableSynchronized }
    public enum RecordSelectorNumberType { DataItemIndex, ItemIndex, SequentialIndex, Value }

    /// <summary>Posición de un campo en la rejilla de la disposición.</summary>
    public struct FieldPosition
    {
        public FieldPosition(int column, int row, int columnSpan, int rowSpan) { Column = column; Row = row; ColumnSpan = columnSpan; RowSpan = rowSpan; }
        public int Column { get; }
        public int Row { get; }
        public int ColumnSpan { get; }
        public int RowSpan { get; }
    }

    public partial class FieldSettings
    {
        public static readonly DependencyProperty CellClickActionProperty = DependencyProperty.Register("CellClickAction", typeof(CellClickAction), typeof(FieldSettings));
        public static readonly DependencyProperty AutoSizeOptionsProperty = DependencyProperty.Register("AutoSizeOptions", typeof(FieldAutoSizeOptions?), typeof(FieldSettings));
        public static readonly DependencyProperty AutoSizeScopeProperty = DependencyProperty.Register("AutoSizeScope", typeof(FieldAutoSizeScope), typeof(FieldSettings));
        public static readonly DependencyProperty AllowResizeProperty = DependencyProperty.Register("AllowResize", typeof(bool?), typeof(FieldSettings));
        public static readonly DependencyProperty EditAsTypeProperty = DependencyProperty.Register("EditAsType", typeof(Type), typeof(FieldSettings));
        public static readonly DependencyProperty CellMaxWidthProperty = DependencyProperty.Register("CellMaxWidth", typeof(double), typeof(FieldSettings), new PropertyMetadata(double.NaN));

        public CellClickAction CellClickAction { get => (CellClickAction)GetValue(CellClickActionProperty); set => SetValue(CellClickActionProperty, value); }
        public FieldAutoSizeOptions? AutoSizeOptions { get => (FieldAutoSizeOptions?)GetValue(AutoSizeOptionsProperty); set => SetValue(AutoSizeOptionsProperty, value); }
        public FieldAutoSizeScope AutoSizeScope { get => (FieldAutoSizeScope)GetValue(AutoSizeScopeProperty); set => SetValue(AutoSizeScopeProperty, value); }
        public bool? AllowResize { get => (bool?)GetValue(AllowResizeProperty); set => SetValue(AllowResizeProperty, value); }
        public Type EditAsType { get => (Type)GetValue(EditAsTypeProperty); set => SetValue(EditAsTypeProperty, value); }
        public double CellMaxWidth { get => (double)GetValue(CellMaxWidthProperty); set => SetValue(CellMaxWidthProperty, value); }
    }

    public partial class FieldLayoutSettings
    {
        public static readonly DependencyProperty RecordSelectorLocationProperty = DependencyProperty.Register("RecordSelectorLocation", typeof(RecordSelectorLocation), typeof(FieldLayoutSettings));
        public static readonly DependencyProperty RecordFiltersLogicalOperatorProperty = DependencyProperty.Register("RecordFiltersLogicalOperator", typeof(LogicalOperator?), typeof(FieldLayoutSettings));
        public static readonly DependencyProperty HeaderPlacementProperty = DependencyProperty.Register("HeaderPlacement", typeof(HeaderPlacement), typeof(FieldLayoutSettings));
        public static readonly DependencyProperty DataRecordSizingModeProperty = DependencyProperty.Register("DataRecordSizingMode", typeof(DataRecordSizingMode), typeof(FieldLayoutSettings));
        public static readonly DependencyProperty RecordSelectorNumberTypeProperty = DependencyProperty.Register("RecordSelectorNumberType", typeof(RecordSelectorNumberType), typeof(FieldLayoutSettings));

        public RecordSelectorLocation RecordSelectorLocation { get => (RecordSelectorLocation)GetValue(RecordSelectorLocationProperty); set => SetValue(RecordSelectorLocationProperty, value); }
        public LogicalOperator? RecordFiltersLogicalOperator { get => (LogicalOperator?)GetValue(RecordFiltersLogicalOperatorProperty); set => SetValue(RecordFiltersLogicalOperatorProperty, value); }
        public HeaderPlacement HeaderPlacement { get => (HeaderPlacement)GetValue(HeaderPlacementProperty); set => SetValue(HeaderPlacementProperty, value); }
        public DataRecordSizingMode DataRecordSizingMode { get => (DataRecordSizingMode)GetValue(DataRecordSizingModeProperty); set => SetValue(DataRecordSizingModeProperty, value); }
        public RecordSelectorNumberType RecordSelectorNumberType { get => (RecordSelectorNumberType)GetValue(RecordSelectorNumberTypeProperty); set => SetValue(RecordSelectorNumberTypeProperty, value); }
    }

    public partial class Field
    {
        private FieldPosition? _posicion;

        public AllowFieldHiding AllowHiding { get => Settings.AllowHiding; set => Settings.AllowHiding = value; }
        public HorizontalAlignment HorizontalContentAlignment { get; set; } = HorizontalAlignment.Stretch;
        public IValueConverter Converter { get; set; }
        public Type EditAsType { get => Settings.EditAsType; set => Settings.EditAsType = value; }
        public BindingBase AlternateBinding { get; set; }
        public bool HasLabel => Label != null;
        public Style CellValuePresenterStyle { get => Settings.CellValuePresenterStyle; set => Settings.CellValuePresenterStyle = value; }
        public bool AllowEditResolved => Settings.AllowEdit ?? Owner?.FieldSettings.AllowEdit ?? Owner?.DataPresenter?.FieldSettings.AllowEdit ?? true;

        /// <summary>Columna del campo en la disposición.</summary>
        public int Column
        {
            get => ActualPosition.Column;
            set => ActualPosition = new FieldPosition(value, ActualPosition.Row, ActualPosition.ColumnSpan, ActualPosition.RowSpan);
        }

        public int Row
        {
            get => ActualPosition.Row;
            set => ActualPosition = new FieldPosition(ActualPosition.Column, value, ActualPosition.ColumnSpan, ActualPosition.RowSpan);
        }
        public Visibility VisibilityResolved => Visibility;
        public bool IsExpandableResolved => IsExpandable;
        public double CellWidthResolved => Width.HasValue && !Width.Value.IsAuto ? Width.Value.Value : Settings.CellWidth;

        /// <summary>Posición del campo; por omisión, su orden en la disposición.</summary>
        public FieldPosition ActualPosition
        {
            get => _posicion ?? new FieldPosition(Math.Max(0, Index), 0, 1, 1);
            set { _posicion = value; Owner?.AvisarCambio(); }
        }
    }

    public partial class Record
    {
        public Visibility VisibilityResolved => IsFilteredOut == true ? Visibility.Collapsed : Visibility;
        public int NestingDepth => ParentRecord == null ? 0 : ParentRecord.NestingDepth + 1;
        /// <summary>Cierto si el registro es de datos (no una cabecera de grupo ni de resumen).</summary>
        public bool IsDataRecord => this is DataRecord;
    }

    public partial class DataRecord
    {
        /// <summary>Vuelve a leer el valor de la celda del elemento de datos.</summary>
        public void RefreshCellValue(Field field) => Cells[field].RefreshValue();
    }

    public partial class Cell
    {
        public DataPresenterBase DataPresenter => Record.DataPresenter;
        public bool IsInEditMode => CellValuePresenter.FromCell(this)?.IsInEditMode == true;

        /// <summary>Termina la edición de la celda aceptando el valor escrito.</summary>
        public void EndEditMode() => CellValuePresenter.FromCell(this)?.EndEditMode(true, false);

        /// <summary>Vuelve a leer el valor de la celda del elemento de datos.</summary>
        public void RefreshValue() => CellValuePresenter.FromCell(this)?.Editor?.GetBindingExpression(Infragistics.Windows.Editors.ValueEditor.ValueProperty)?.UpdateTarget();
    }

    public class UnboundCell : Cell
    {
        internal UnboundCell(DataRecord record, Field field) : base(record, field) { }
    }

    /// <summary>Órdenes de la rejilla.</summary>
    public static class DataPresenterCommands
    {
        public static readonly RoutedCommand EndEditModeAndAcceptChanges = new RoutedCommand("EndEditModeAndAcceptChanges", typeof(DataPresenterBase));
        public static readonly RoutedCommand StartEditMode = new RoutedCommand("StartEditMode", typeof(DataPresenterBase));
        public static readonly RoutedCommand CellNextByTab = new RoutedCommand("CellNextByTab", typeof(DataPresenterBase));
    }

    /// <summary>Elemento que muestra un valor con un editor.</summary>
    public abstract class ValuePresenter : ContentControl
    {
        public Infragistics.Windows.Editors.ValueEditor Editor => Content as Infragistics.Windows.Editors.ValueEditor;
        public bool IsInEditMode => Editor != null && Editor.IsInEditMode;

        public bool StartEditMode()
        {
            if (Editor == null || Editor.IsReadOnly) return false;
            Editor.Focus();
            return Editor.StartEditMode();
        }

        public void EndEditMode(bool acceptChanges, bool force) => Editor?.EndEditMode(acceptChanges, force);
    }

    /// <summary>El elemento que muestra el título de un campo.</summary>
    public class LabelPresenter : ContentControl
    {
        public Field Field { get; internal set; }
    }

    /// <summary>El selector a la izquierda de cada registro.</summary>
    public class RecordSelector : Control
    {
        static RecordSelector()
        {
            // The template is only a transparent border at least 12 wide, so no active-record or
            // edit indicator is drawn. The Infragistics record selector shows these states.
            var borde = new FrameworkElementFactory(typeof(Border));
            borde.SetValue(FrameworkElement.MinWidthProperty, 12d);
            borde.SetValue(Border.BackgroundProperty, Brushes.Transparent);
            TemplateProperty.OverrideMetadata(typeof(RecordSelector), new FrameworkPropertyMetadata(new ControlTemplate(typeof(RecordSelector)) { VisualTree = borde }));
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RecordSelector), new FrameworkPropertyMetadata(typeof(RecordSelector)));
        }

        public Record Record => (Utilities.GetAncestorFromType(this, typeof(RecordPresenter), true) as RecordPresenter)?.Record;
    }

    /// <summary>El contenedor de un registro en la vista.</summary>
    public class RecordPresenter : ListViewItem
    {
        public Record Record => DataPresenter?.RegistroDe(DataContext);
        public DataPresenterBase DataPresenter => ItemsControl.ItemsControlFromItemContainer(this) as DataPresenterBase;
        public bool IsHeaderRecord => Record is HeaderRecord;
        public bool IsFilterRecord => Record is FilterRecord;
    }

    /// <summary>La zona de las celdas de un registro.</summary>
    public class DataRecordCellArea : Border { }

    public class DataRecordPresenter : RecordPresenter
    {
        static DataRecordPresenter()
        {
            // Plantilla: la zona de celdas (resaltada si el registro está elegido) con la fila de la vista dentro.
            var zona = new FrameworkElementFactory(typeof(DataRecordCellArea), "CellArea");
            zona.SetValue(Border.BackgroundProperty, new TemplateBindingExtension(BackgroundProperty));
            zona.SetValue(Border.BorderBrushProperty, new TemplateBindingExtension(BorderBrushProperty));
            zona.SetValue(Border.BorderThicknessProperty, new TemplateBindingExtension(BorderThicknessProperty));
            var fila = new FrameworkElementFactory(typeof(GridViewRowPresenter));
            fila.SetValue(GridViewRowPresenter.ColumnsProperty, new TemplateBindingExtension(GridView.ColumnCollectionProperty));
            fila.SetValue(ContentPresenter.ContentProperty, new TemplateBindingExtension(ContentProperty));
            zona.AppendChild(fila);
            var plantilla = new ControlTemplate(typeof(DataRecordPresenter)) { VisualTree = zona };
            var elegido = new Trigger { Property = IsSelectedProperty, Value = true };
            elegido.Setters.Add(new Setter(Border.BackgroundProperty, SystemColors.HighlightBrush, "CellArea"));
            elegido.Setters.Add(new Setter(TextElement.ForegroundProperty, SystemColors.HighlightTextBrush));
            plantilla.Triggers.Add(elegido);
            TemplateProperty.OverrideMetadata(typeof(DataRecordPresenter), new FrameworkPropertyMetadata(plantilla));
            DefaultStyleKeyProperty.OverrideMetadata(typeof(DataRecordPresenter), new FrameworkPropertyMetadata(typeof(DataRecordPresenter)));
        }

        public DataRecord DataRecord => Record as DataRecord;
    }

    /// <summary>El elemento que muestra el valor de una celda: contiene el editor del campo (o su plantilla).</summary>
    public class CellValuePresenter : ValuePresenter
    {
        public static readonly DependencyProperty FieldProperty = DependencyProperty.Register(
            "Field", typeof(Field), typeof(CellValuePresenter), new FrameworkPropertyMetadata(null, (d, e) => ((CellValuePresenter)d).Construir()));

        public CellValuePresenter()
        {
            DataContextChanged += (s, e) => Construir();
        }

        public Field Field { get => (Field)GetValue(FieldProperty); set => SetValue(FieldProperty, value); }
        public DataPresenterBase DataPresenter => Utilities.GetAncestorFromType(this, typeof(DataPresenterBase), true) as DataPresenterBase;
        public DataRecord Record => DataPresenter?.GetRecordFromDataItem(DataContext, false);
        public Cell Cell => Field == null ? null : Record?.Cells[Field];
        public object Value { get => Cell?.Value; set { if (Cell != null) Cell.Value = value; } }

        private void Construir()
        {
            var campo = Field;
            if (campo == null || DataContext == null) return;
            if (campo is TemplateField t && t.DisplayTemplate != null)
            {
                if (!(Content is ContentPresenter))
                    Content = new ContentPresenter { ContentTemplate = t.DisplayTemplate };
                ((ContentPresenter)Content).Content = DataContext;
                return;
            }
            if (Content is Infragistics.Windows.Editors.ValueEditor) return;
            var layout = campo.Owner;
            var dp = layout?.DataPresenter;
            bool editable = campo.Settings.AllowEdit ?? layout?.FieldSettings.AllowEdit ?? dp?.FieldSettings.AllowEdit ?? true;
            var tipo = campo.Settings.EditorType ?? layout?.FieldSettings.EditorType ?? dp?.FieldSettings.EditorType;
            var editor = tipo != null && typeof(Infragistics.Windows.Editors.ValueEditor).IsAssignableFrom(tipo)
                ? (Infragistics.Windows.Editors.ValueEditor)Activator.CreateInstance(tipo)
                : EditorPara(campo.DataType);
            var estilo = campo.Settings.EditorStyle ?? layout?.FieldSettings.EditorStyle ?? dp?.FieldSettings.EditorStyle;
            if (estilo != null && estilo.TargetType.IsInstanceOfType(editor)) editor.Style = estilo;
            editor.Tag = campo;
            editor.IsReadOnly = !editable;
            editor.BorderThickness = new Thickness(0);
            if (campo.DataType != null && editor.ValueType == typeof(string) && campo.DataType != typeof(object))
                editor.ValueType = campo.DataType;
            editor.SetBinding(Infragistics.Windows.Editors.ValueEditor.ValueProperty, new Binding(campo.RutaValor)
            {
                Mode = editable ? BindingMode.TwoWay : BindingMode.OneWay,
                UpdateSourceTrigger = UpdateSourceTrigger.Explicit,
                NotifyOnSourceUpdated = true,
                Converter = campo.Converter
            });
            Content = editor;
        }

        /// <summary>
        /// A bool field falls through to a XamTextEditor in this stub, whereas Infragistics edits
        /// bool values with a XamCheckEditor.
        /// </summary>
        private static Infragistics.Windows.Editors.ValueEditor EditorPara(Type tipo)
        {
            var t = tipo == null ? null : Nullable.GetUnderlyingType(tipo) ?? tipo;
            if (t == typeof(DateTime)) return new Infragistics.Windows.Editors.XamDateTimeEditor();
            if (t == typeof(decimal)) return new Infragistics.Windows.Editors.XamCurrencyEditor();
            if (t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(byte) || t == typeof(double) || t == typeof(float))
                return new Infragistics.Windows.Editors.XamNumericEditor { ValueType = tipo };
            return new Infragistics.Windows.Editors.XamTextEditor();
        }

        /// <summary>El presentador de la celda en la vista; null si la fila no está generada.</summary>
        public static CellValuePresenter FromCell(Cell cell)
        {
            var dp = cell?.Record.DataPresenter;
            if (dp == null) return null;
            if (!(dp.ItemContainerGenerator.ContainerFromItem(cell.Record.DataItem) is DependencyObject fila)) return null;
            return Buscar(fila, cell.Field);
        }

        private static CellValuePresenter Buscar(DependencyObject d, Field campo)
        {
            int n = VisualTreeHelper.GetChildrenCount(d);
            for (int i = 0; i < n; i++)
            {
                var h = VisualTreeHelper.GetChild(d, i);
                if (h is CellValuePresenter cvp && ReferenceEquals(cvp.Field, campo)) return cvp;
                var r = Buscar(h, campo);
                if (r != null) return r;
            }
            return null;
        }
    }

    public partial class DataPresenterBase
    {
        public static readonly RoutedEvent FieldLayoutInitializedEvent = EventManager.RegisterRoutedEvent("FieldLayoutInitialized", RoutingStrategy.Bubble, typeof(EventHandler<Events.FieldLayoutInitializedEventArgs>), typeof(DataPresenterBase));

        public event EventHandler<Events.FieldLayoutInitializedEventArgs> FieldLayoutInitialized { add => AddHandler(FieldLayoutInitializedEvent, value); remove => RemoveHandler(FieldLayoutInitializedEvent, value); }

        /// <summary>Ejecuta una orden de la rejilla sobre la celda activa.</summary>
        public bool ExecuteCommand(RoutedCommand command)
        {
            if (command == DataPresenterCommands.EndEditModeAndAcceptChanges)
            {
                // El editor que tiene el foco dentro de la rejilla deja su valor en el elemento de datos.
                var editor = Keyboard.FocusedElement as Infragistics.Windows.Editors.ValueEditor
                             ?? Utilities.GetAncestorFromType(Keyboard.FocusedElement as DependencyObject, typeof(Infragistics.Windows.Editors.ValueEditor), true) as Infragistics.Windows.Editors.ValueEditor;
                if (editor != null && IsAncestorOf(editor)) editor.EndEditMode(true, false);
                return true;
            }
            if (command == DataPresenterCommands.StartEditMode)
                return ActiveCell != null && CellValuePresenter.FromCell(ActiveCell)?.StartEditMode() == true;
            if (command == DataPresenterCommands.CellNextByTab)
            {
                // La celda siguiente: el campo visible siguiente del registro, o el primero del registro siguiente.
                if (!(ActiveCell?.Record is DataRecord registro)) return false;
                var campos = registro.FieldLayout.Fields.Where(f => f.Visibility == Visibility.Visible && !f.IsExpandable).ToList();
                int i = campos.IndexOf(ActiveCell.Field);
                Cell siguiente = null;
                if (i >= 0 && i + 1 < campos.Count) siguiente = registro.Cells[campos[i + 1]];
                else
                {
                    var vistos = ViewableRecords.OfType<DataRecord>().ToList();
                    int j = vistos.IndexOf(registro);
                    if (j >= 0 && j + 1 < vistos.Count && campos.Count > 0) siguiente = vistos[j + 1].Cells[campos[0]];
                }
                if (siguiente == null) return false;
                ActiveRecord = siguiente.Record;
                ActiveCell = siguiente;
                return true;
            }
            // Any command other than these three does nothing in this stub and returns false. The
            // Infragistics grid carries out each of its DataPresenterCommands here.
            return false;
        }

        /// <summary>Borra las disposiciones de campos; se vuelven a crear con los datos.</summary>
        public void ResetFieldLayouts()
        {
            FieldLayouts.Clear();
            var origen = DataSource;
            DataSource = null;
            DataSource = origen;
        }

        internal void AvisarLayout(FieldLayout layout) =>
            RaiseEvent(new Events.FieldLayoutInitializedEventArgs(layout) { RoutedEvent = FieldLayoutInitializedEvent, Source = this });
    }
}
