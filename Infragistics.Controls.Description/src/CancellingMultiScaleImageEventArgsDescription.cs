/*
 * Registers several description types with a TypeDescriptionContext, all built on one pattern.
 * Each has a Description subclass whose setters store a value and pass the property name to
 * MarkDirty. Each also has a metadata class that lazily fills a static dictionary from property
 * name to type string, then registers it together with a constructor delegate under one string
 * key. Most types also have a module class whose static Register is the entry point and may pull
 * in other modules first. The types here are an event-argument type holding a Uri, cell keys, cell
 * ranges, a checkbox with its change event arguments, and two module classes that chain the
 * category chart's registration through many axis, series and layer modules.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description {
    [DontHide, DontObfuscate]
    public class CancellingMultiScaleImageEventArgsDescription : Description {
        /// <summary>
        /// Backing field for Uri. The metadata types it as "String" and its client name is "uri".
        /// </summary>
        private string _uri;
        /// <summary>
        /// Must equal the key passed to both RegisterDescriptionConstructor and Register below;
        /// renaming one means renaming all three.
        /// </summary>
        public virtual string Type { get { return "CancellingMultiScaleImageEventArgs"; } }
        public CancellingMultiScaleImageEventArgsDescription() : base() {
        }
        [ClientName("uri")]
        public string Uri {
            get { return _uri; }
            set { _uri = value; MarkDirty("Uri"); }
        }
    }
    public class CancellingMultiScaleImageEventArgsDescriptionMetadata {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// Unlike the Calendar, CellKey and Checkbox metadata classes, this one registers no
        /// dependent descriptions. It only fills the dictionary, once, on the first call.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // This is the only entry, so the registered dictionary describes exactly one property.
            metadata["Uri"] = "String";
        }
        /// <summary>
        /// Each call registers the constructor and the same dictionary instance again under the
        /// key. The dictionary itself is filled only on the first call.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("CancellingMultiScaleImageEventArgs", delegate() { return new CancellingMultiScaleImageEventArgsDescription(); });
            context.Register("CancellingMultiScaleImageEventArgs", _metadata);
        }
    }
    [DontObfuscate]
    public class CategoryChartCoreDescriptionModule {
        /// <summary>
        /// Registers the CategoryChart metadata before the CategoryXAxis and NumericYAxis modules.
        /// A context that needs only the chart and these two axes can call this method instead of
        /// CategoryChartDescriptionModule.Register.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            CategoryChartDescriptionMetadata.Register(context);
            Infragistics.Controls.Description.CategoryXAxisDescriptionModule.Register(context);
            Infragistics.Controls.Description.NumericYAxisDescriptionModule.Register(context);
        }
    }
    [DontObfuscate]
    public class CategoryChartDescriptionModule {
        public static void Register(TypeDescriptionContext context) {
            // Starts with the core module, which brings in the chart and its two axes. It then
            // adds, in order, the series modules, the layer modules, number abbreviation,
            // interactivity, trend lines and annotations. If a module is reached more than once,
            // its metadata is not refilled, but its constructor and dictionary are registered
            // again.
            CategoryChartCoreDescriptionModule.Register(context);
            Infragistics.Controls.Description.LineSeriesDescriptionModule.Register(context);
            Infragistics.Controls.Description.AreaSeriesDescriptionModule.Register(context);
            Infragistics.Controls.Description.ColumnSeriesDescriptionModule.Register(context);
            Infragistics.Controls.Description.SplineSeriesDescriptionModule.Register(context);
            Infragistics.Controls.Description.SplineAreaSeriesDescriptionModule.Register(context);
            Infragistics.Controls.Description.StepLineSeriesDescriptionModule.Register(context);
            Infragistics.Controls.Description.StepAreaSeriesDescriptionModule.Register(context);
            Infragistics.Controls.Description.PointSeriesDescriptionModule.Register(context);
            Infragistics.Controls.Description.WaterfallSeriesDescriptionModule.Register(context);
            Infragistics.Controls.Description.CrosshairLayerDescriptionModule.Register(context);
            Infragistics.Controls.Description.CalloutLayerDescriptionModule.Register(context);
            Infragistics.Controls.Description.ItemToolTipLayerDescriptionModule.Register(context);
            Infragistics.Controls.Description.CategoryToolTipLayerDescriptionModule.Register(context);
            Infragistics.Controls.Description.CategoryHighlightLayerDescriptionModule.Register(context);
            Infragistics.Controls.Description.CategoryItemHighlightLayerDescriptionModule.Register(context);
            Infragistics.Controls.Description.FinalValueLayerDescriptionModule.Register(context);
            Infragistics.Controls.Description.NumberAbbreviatorDescriptionModule.Register(context);
            Infragistics.Controls.Description.DataChartInteractivityDescriptionModule.Register(context);
            Infragistics.Controls.Description.DataChartCategoryTrendLineDescriptionModule.Register(context);
            Infragistics.Controls.Description.DataChartAnnotationDescriptionModule.Register(context);
        }
    }
    /// <summary>
    /// Holds three values: a nested PrimaryKeyValueDescription, an untyped row item and a column
    /// key string. It also declares two static fields with a by-value flag and an alias.
    /// </summary>
    [DontHide, DontObfuscate]
    public class CellKeyDescription : Description {
        /// <summary>
        /// The primary key is itself a description. Its metadata is registered as a dependent from
        /// CellKeyDescriptionMetadata.EnsureMetadata, and FillMetadata types it as
        /// "ExportedType:PrimaryKeyValue".
        /// </summary>
        private Infragistics.Controls.Description.PrimaryKeyValueDescription _primaryKey;
        /// <summary>
        /// Typed as object and listed as "Unknown" in the metadata, so any value, including null,
        /// is stored as given.
        /// </summary>
        private object _rowItem;
        private string _columnUniqueKey;
        public virtual string Type { get { return "CellKey"; } }
        public CellKeyDescription() : base() {
        }
        [ClientName("primaryKey")]
        public Infragistics.Controls.Description.PrimaryKeyValueDescription PrimaryKey {
            get { return _primaryKey; }
            set { _primaryKey = value; MarkDirty("PrimaryKey"); }
        }
        [ClientName("rowItem")]
        public object RowItem {
            get { return _rowItem; }
            set { _rowItem = value; MarkDirty("RowItem"); }
        }
        [ClientName("columnUniqueKey")]
        public string ColumnUniqueKey {
            get { return _columnUniqueKey; }
            set { _columnUniqueKey = value; MarkDirty("ColumnUniqueKey"); }
        }
        /// <summary>
        /// Private static pair kept alongside the instance data. The alias string equals the Type
        /// value, "CellKey".
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "CellKey";
    }
    public class CellKeyDescriptionMetadata {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Same lazy pattern as the other metadata classes: _metadata is assigned before
            // PrimaryKeyValueDescriptionMetadata.Register runs, so that dependent is registered
            // only on the first call.
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
                // Register dependent descriptions
                Infragistics.Controls.Description.PrimaryKeyValueDescriptionMetadata.Register(context);
            }
        }
        /// <summary>
        /// PrimaryKey uses the ExportedType prefix with a single type name and no base type. This
        /// differs from the three-part "ExportedType:string:..." form used for string-backed
        /// values.
        /// </summary>
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            metadata["PrimaryKey"] = "ExportedType:PrimaryKeyValue";
            metadata["RowItem"] = "Unknown";
            metadata["ColumnUniqueKey"] = "String";
        }
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("CellKey", delegate() { return new CellKeyDescription(); });
            context.Register("CellKey", _metadata);
        }
    }
    [DontObfuscate]
    public class CellKeyDescriptionModule {
        /// <summary>
        /// Only wraps CellKeyDescriptionMetadata.Register. The primary-key dependent is handled
        /// inside EnsureMetadata rather than by another module here.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            CellKeyDescriptionMetadata.Register(context);
        }
    }
    [DontHide, DontObfuscate]
    public class CellRangeDescription : Description {
        /// <summary>
        /// All four bounds are plain ints that start at 0. Nothing here requires StartColumn &lt;=
        /// EndColumn or StartRow &lt;= EndRow, so StartRow 5 with EndRow 2 is stored unchanged.
        /// </summary>
        private int _startColumn;
        private int _endColumn;
        private int _startRow;
        private int _endRow;
        public virtual string Type { get { return "CellRange"; } }
        public CellRangeDescription() : base() {
        }
        [ClientName("startColumn")]
        public int StartColumn {
            get { return _startColumn; }
            set { _startColumn = value; MarkDirty("StartColumn"); }
        }
        [ClientName("endColumn")]
        public int EndColumn {
            get { return _endColumn; }
            set { _endColumn = value; MarkDirty("EndColumn"); }
        }
        [ClientName("startRow")]
        public int StartRow {
            get { return _startRow; }
            set { _startRow = value; MarkDirty("StartRow"); }
        }
        [ClientName("endRow")]
        public int EndRow {
            get { return _endRow; }
            set { _endRow = value; MarkDirty("EndRow"); }
        }
        /// <summary>
        /// Same static pair as in CellKeyDescription, with the alias matching the "CellRange" type
        /// string.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "CellRange";
    }
    public class CellRangeDescriptionMetadata {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // Each bound is typed "Number:int", matching the int properties it describes.
            metadata["StartColumn"] = "Number:int";
            metadata["EndColumn"] = "Number:int";
            metadata["StartRow"] = "Number:int";
            metadata["EndRow"] = "Number:int";
        }
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("CellRange", delegate() { return new CellRangeDescription(); });
            context.Register("CellRange", _metadata);
        }
    }
    [DontObfuscate]
    public class CellRangeDescriptionModule {
        public static void Register(TypeDescriptionContext context) {
            CellRangeDescriptionMetadata.Register(context);
        }
    }
    /// <summary>
    /// The largest description here. It carries a theme, colors, sizes, identity and ARIA strings,
    /// state flags and a change-event reference, each with the usual store-then-MarkDirty setter.
    /// </summary>
    [DontHide, DontObfuscate]
    public class CheckboxDescription : Description {
        private string _baseTheme;
        private string _uncheckedBackgroundColor;
        /// <summary>
        /// Each Actual... field sits beside a field of the same name without the prefix, and both
        /// can be set. This class does not compute one from the other.
        /// </summary>
        private string _actualUncheckedBackgroundColor;
        private string _checkedBackgroundColor;
        private string _tickColor;
        private string _actualTickColor;
        private string _uncheckedBorderColor;
        private string _checkedBorderColor;
        private string _actualUncheckedBorderColor;
        private string _actualCheckedBorderColor;
        private double _borderWidth;
        private double _actualBorderWidth;
        private double _cornerRadius;
        private double _tickStrokeWidth;
        private double _actualTickStrokeWidth;
        private double _actualCornerRadius;
        private string _actualCheckedBackgroundColor;
        private string _inputId;
        private string _id;
        private string _labelId;
        private string _valueRef;
        private string _name;
        private int _tabIndex;
        /// <summary>
        /// Required is an int, and its metadata is "Number:int", so it carries a number rather than
        /// a flag.
        /// </summary>
        private int _required;
        private bool _focused;
        private string _ariaLabelledBy;
        private string _ariaLabel;
        private string _labelPosition;
        private bool _disableRipple;
        private bool _checked;
        private bool _indeterminate;
        private bool _disabled;
        private bool _disableTransitions;
        /// <summary>
        /// Backing field for ChangeRef. Its metadata is "EventRef::change", and
        /// CheckboxChangeEventArgs is registered as a dependent in EnsureMetadata.
        /// </summary>
        private string _change;
        public virtual string Type { get { return "Checkbox"; } }
        public CheckboxDescription() : base() {
        }
        [ClientName("baseTheme")]
        public string BaseTheme {
            get { return _baseTheme; }
            set { _baseTheme = value; MarkDirty("BaseTheme"); }
        }
        [ClientName("uncheckedBackgroundColor")]
        public string UncheckedBackgroundColor {
            get { return _uncheckedBackgroundColor; }
            set { _uncheckedBackgroundColor = value; MarkDirty("UncheckedBackgroundColor"); }
        }
        [ClientName("actualUncheckedBackgroundColor")]
        public string ActualUncheckedBackgroundColor {
            get { return _actualUncheckedBackgroundColor; }
            set { _actualUncheckedBackgroundColor = value; MarkDirty("ActualUncheckedBackgroundColor"); }
        }
        [ClientName("checkedBackgroundColor")]
        public string CheckedBackgroundColor {
            get { return _checkedBackgroundColor; }
            set { _checkedBackgroundColor = value; MarkDirty("CheckedBackgroundColor"); }
        }
        [ClientName("tickColor")]
        public string TickColor {
            get { return _tickColor; }
            set { _tickColor = value; MarkDirty("TickColor"); }
        }
        [ClientName("actualTickColor")]
        public string ActualTickColor {
            get { return _actualTickColor; }
            set { _actualTickColor = value; MarkDirty("ActualTickColor"); }
        }
        [ClientName("uncheckedBorderColor")]
        public string UncheckedBorderColor {
            get { return _uncheckedBorderColor; }
            set { _uncheckedBorderColor = value; MarkDirty("UncheckedBorderColor"); }
        }
        [ClientName("checkedBorderColor")]
        public string CheckedBorderColor {
            get { return _checkedBorderColor; }
            set { _checkedBorderColor = value; MarkDirty("CheckedBorderColor"); }
        }
        [ClientName("actualUncheckedBorderColor")]
        public string ActualUncheckedBorderColor {
            get { return _actualUncheckedBorderColor; }
            set { _actualUncheckedBorderColor = value; MarkDirty("ActualUncheckedBorderColor"); }
        }
        [ClientName("actualCheckedBorderColor")]
        public string ActualCheckedBorderColor {
            get { return _actualCheckedBorderColor; }
            set { _actualCheckedBorderColor = value; MarkDirty("ActualCheckedBorderColor"); }
        }
        [ClientName("borderWidth")]
        public double BorderWidth {
            get { return _borderWidth; }
            set { _borderWidth = value; MarkDirty("BorderWidth"); }
        }
        [ClientName("actualBorderWidth")]
        public double ActualBorderWidth {
            get { return _actualBorderWidth; }
            set { _actualBorderWidth = value; MarkDirty("ActualBorderWidth"); }
        }
        [ClientName("cornerRadius")]
        public double CornerRadius {
            get { return _cornerRadius; }
            set { _cornerRadius = value; MarkDirty("CornerRadius"); }
        }
        [ClientName("tickStrokeWidth")]
        public double TickStrokeWidth {
            get { return _tickStrokeWidth; }
            set { _tickStrokeWidth = value; MarkDirty("TickStrokeWidth"); }
        }
        [ClientName("actualTickStrokeWidth")]
        public double ActualTickStrokeWidth {
            get { return _actualTickStrokeWidth; }
            set { _actualTickStrokeWidth = value; MarkDirty("ActualTickStrokeWidth"); }
        }
        [ClientName("actualCornerRadius")]
        public double ActualCornerRadius {
            get { return _actualCornerRadius; }
            set { _actualCornerRadius = value; MarkDirty("ActualCornerRadius"); }
        }
        [ClientName("actualCheckedBackgroundColor")]
        public string ActualCheckedBackgroundColor {
            get { return _actualCheckedBackgroundColor; }
            set { _actualCheckedBackgroundColor = value; MarkDirty("ActualCheckedBackgroundColor"); }
        }
        [ClientName("inputId")]
        public string InputId {
            get { return _inputId; }
            set { _inputId = value; MarkDirty("InputId"); }
        }
        [ClientName("id")]
        public string Id {
            get { return _id; }
            set { _id = value; MarkDirty("Id"); }
        }
        [ClientName("labelId")]
        public string LabelId {
            get { return _labelId; }
            set { _labelId = value; MarkDirty("LabelId"); }
        }
        /// <summary>
        /// ValueRef is stored as a string, but its metadata type is "DataRef", with both w and wf
        /// mapped to Value.
        /// </summary>
        [ClientName("valueRef")]
        public string ValueRef {
            get { return _valueRef; }
            set { _valueRef = value; MarkDirty("ValueRef"); }
        }
        [ClientName("name")]
        public string Name {
            get { return _name; }
            set { _name = value; MarkDirty("Name"); }
        }
        [ClientName("tabIndex")]
        public int TabIndex {
            get { return _tabIndex; }
            set { _tabIndex = value; MarkDirty("TabIndex"); }
        }
        [ClientName("required")]
        public int Required {
            get { return _required; }
            set { _required = value; MarkDirty("Required"); }
        }
        [ClientName("focused")]
        public bool Focused {
            get { return _focused; }
            set { _focused = value; MarkDirty("Focused"); }
        }
        [ClientName("ariaLabelledBy")]
        public string AriaLabelledBy {
            get { return _ariaLabelledBy; }
            set { _ariaLabelledBy = value; MarkDirty("AriaLabelledBy"); }
        }
        [ClientName("ariaLabel")]
        public string AriaLabel {
            get { return _ariaLabel; }
            set { _ariaLabel = value; MarkDirty("AriaLabel"); }
        }
        [ClientName("labelPosition")]
        public string LabelPosition {
            get { return _labelPosition; }
            set { _labelPosition = value; MarkDirty("LabelPosition"); }
        }
        [ClientName("disableRipple")]
        public bool DisableRipple {
            get { return _disableRipple; }
            set { _disableRipple = value; MarkDirty("DisableRipple"); }
        }
        [ClientName("checked")]
        public bool Checked {
            get { return _checked; }
            set { _checked = value; MarkDirty("Checked"); }
        }
        [ClientName("indeterminate")]
        public bool Indeterminate {
            get { return _indeterminate; }
            set { _indeterminate = value; MarkDirty("Indeterminate"); }
        }
        [ClientName("disabled")]
        public bool Disabled {
            get { return _disabled; }
            set { _disabled = value; MarkDirty("Disabled"); }
        }
        [ClientName("disableTransitions")]
        public bool DisableTransitions {
            get { return _disableTransitions; }
            set { _disableTransitions = value; MarkDirty("DisableTransitions"); }
        }
        /// <summary>
        /// ChangeRef is the only Checkbox property marked NativeProperty.
        /// </summary>
        [NativeProperty]
        [ClientName("changeRef")]
        public string ChangeRef {
            get { return _change; }
            set { _change = value; MarkDirty("ChangeRef"); }
        }
    }
    public class CheckboxDescriptionMetadata {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // On the first call only, the dictionary is filled and then the change event arguments
            // description is registered, so the event's argument type enters the context together
            // with the checkbox.
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
                // Register dependent descriptions
                Infragistics.Controls.Description.CheckboxChangeEventArgsDescriptionMetadata.Register(context);
            }
        }
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
            metadata["UncheckedBackgroundColor"] = "Brush";
            metadata["ActualUncheckedBackgroundColor"] = "Brush";
            metadata["CheckedBackgroundColor"] = "Brush";
            metadata["TickColor"] = "Brush";
            metadata["ActualTickColor"] = "Brush";
            metadata["UncheckedBorderColor"] = "Brush";
            metadata["CheckedBorderColor"] = "Brush";
            metadata["ActualUncheckedBorderColor"] = "Brush";
            metadata["ActualCheckedBorderColor"] = "Brush";
            metadata["BorderWidth"] = "Number:double";
            metadata["ActualBorderWidth"] = "Number:double";
            metadata["CornerRadius"] = "Number:double";
            metadata["TickStrokeWidth"] = "Number:double";
            metadata["ActualTickStrokeWidth"] = "Number:double";
            metadata["ActualCornerRadius"] = "Number:double";
            metadata["ActualCheckedBackgroundColor"] = "Brush";
            metadata["InputId"] = "String";
            metadata["Id"] = "String";
            metadata["LabelId"] = "String";
            // A parenthesized prefix before the base type maps the w and wf keys to a member name.
            // Entries without a prefix, such as "String" or "Number:int", carry only the base
            // type.
            metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";
            metadata["Name"] = "String";
            metadata["TabIndex"] = "Number:int";
            metadata["Required"] = "Number:int";
            // Focused, Checked, Indeterminate and Disabled map w and wf to IsFocused, IsChecked,
            // IsIndeterminate and IsDisabled. DisableRipple and DisableTransitions are plain
            // "Boolean".
            metadata["Focused"] = "(w:IsFocused,wf:IsFocused)Boolean";
            metadata["AriaLabelledBy"] = "String";
            metadata["AriaLabel"] = "String";
            // LabelPosition uses the same three-part form as BaseTheme: a string base type
            // followed by the CheckboxLabelPosition type name.
            metadata["LabelPosition"] = "ExportedType:string:CheckboxLabelPosition";
            metadata["DisableRipple"] = "Boolean";
            metadata["Checked"] = "(w:IsChecked,wf:IsChecked)Boolean";
            metadata["Indeterminate"] = "(w:IsIndeterminate,wf:IsIndeterminate)Boolean";
            metadata["Disabled"] = "(w:IsDisabled,wf:IsDisabled)Boolean";
            metadata["DisableTransitions"] = "Boolean";
            metadata["ChangeRef"] = "EventRef::change";
        }
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            // As with the other types, this key must equal CheckboxDescription.Type, "Checkbox".
            context.RegisterDescriptionConstructor("Checkbox", delegate() { return new CheckboxDescription(); });
            context.Register("Checkbox", _metadata);
        }
    }
    /// <summary>
    /// Holds two state flags, both false by default. Its metadata class is registered from
    /// CheckboxDescriptionMetadata.EnsureMetadata.
    /// </summary>
    [DontHide, DontObfuscate]
    public class CheckboxChangeEventArgsDescription : Description {
        private bool _isChecked;
        private bool _isIndeterminate;
        public virtual string Type { get { return "CheckboxChangeEventArgs"; } }
        public CheckboxChangeEventArgsDescription() : base() {
        }
        /// <summary>
        /// The client names isChecked and isIndeterminate match the member names IsChecked and
        /// IsIndeterminate that the checkbox metadata maps Checked and Indeterminate to.
        /// </summary>
        [ClientName("isChecked")]
        public bool IsChecked {
            get { return _isChecked; }
            set { _isChecked = value; MarkDirty("IsChecked"); }
        }
        [ClientName("isIndeterminate")]
        public bool IsIndeterminate {
            get { return _isIndeterminate; }
            set { _isIndeterminate = value; MarkDirty("IsIndeterminate"); }
        }
    }
}
