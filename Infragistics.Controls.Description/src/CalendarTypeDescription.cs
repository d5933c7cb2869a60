/*
 * Describes a calendar control as a set of settable properties and registers that description with
 * a TypeDescriptionContext. CalendarDescription holds the values, and each of its setters stores
 * the new value and then passes the property's name to MarkDirty. CalendarDescriptionMetadata
 * fills a static dictionary from property name to type string once, on first use. Its Register
 * method then pairs the "Calendar" key with both a constructor delegate and that dictionary.
 * CalendarDescriptionModule is the entry point: it registers the Button and Icon modules first and
 * the calendar metadata last.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Globalization;
namespace Infragistics.Controls.Description {
    /// <summary>
    /// Each property ties together three names: a camelCase ClientName, the C# property name passed
    /// to MarkDirty, and the same name used as the key in FillMetadata. These three must be kept in
    /// step.
    /// </summary>
    [DontHide, DontObfuscate]
    public class CalendarDescription : Description {
        /// <summary>
        /// Backing field for Value. Until a setter runs it holds default(DateTime), which is
        /// DateTime.MinValue, and FontSize likewise starts at 0.
        /// </summary>
        private System.DateTime _value;
        private string _density;
        private string _baseTheme;
        private string _backgroundColor;
        private string _selectedDateBackgroundColor;
        private string _selectedFocusDateBackgroundColor;
        private string _focusDateBackgroundColor;
        private string _hoverBackgroundColor;
        private string _textColor;
        private string _selectedDateTextColor;
        private string _focusDateTextColor;
        private string _currentDateTextColor;
        private string _fontFamily;
        private double _fontSize;
        private string _fontStyle;
        private string _fontWeight;
        private string _valueChanged;
        /// <summary>
        /// Returns the same "Calendar" string that CalendarDescriptionMetadata.Register uses as the
        /// key for both the constructor and the metadata.
        /// </summary>
        public virtual string Type { get { return "Calendar"; } }
        public CalendarDescription() : base() {
        }
        [ClientName("value")]
        public System.DateTime Value {
            get { return _value; }
            // The field is assigned before MarkDirty is called, so anything reading Value during
            // that call already sees the new value.
            set { _value = value; MarkDirty("Value"); }
        }
        [ClientName("density")]
        public string Density {
            get { return _density; }
            set { _density = value; MarkDirty("Density"); }
        }
        [ClientName("baseTheme")]
        public string BaseTheme {
            get { return _baseTheme; }
            set { _baseTheme = value; MarkDirty("BaseTheme"); }
        }
        [ClientName("backgroundColor")]
        public string BackgroundColor {
            get { return _backgroundColor; }
            set { _backgroundColor = value; MarkDirty("BackgroundColor"); }
        }
        [ClientName("selectedDateBackgroundColor")]
        public string SelectedDateBackgroundColor {
            get { return _selectedDateBackgroundColor; }
            set { _selectedDateBackgroundColor = value; MarkDirty("SelectedDateBackgroundColor"); }
        }
        [ClientName("selectedFocusDateBackgroundColor")]
        public string SelectedFocusDateBackgroundColor {
            get { return _selectedFocusDateBackgroundColor; }
            set { _selectedFocusDateBackgroundColor = value; MarkDirty("SelectedFocusDateBackgroundColor"); }
        }
        [ClientName("focusDateBackgroundColor")]
        public string FocusDateBackgroundColor {
            get { return _focusDateBackgroundColor; }
            set { _focusDateBackgroundColor = value; MarkDirty("FocusDateBackgroundColor"); }
        }
        [ClientName("hoverBackgroundColor")]
        public string HoverBackgroundColor {
            get { return _hoverBackgroundColor; }
            set { _hoverBackgroundColor = value; MarkDirty("HoverBackgroundColor"); }
        }
        [ClientName("textColor")]
        public string TextColor {
            get { return _textColor; }
            set { _textColor = value; MarkDirty("TextColor"); }
        }
        [ClientName("selectedDateTextColor")]
        public string SelectedDateTextColor {
            get { return _selectedDateTextColor; }
            set { _selectedDateTextColor = value; MarkDirty("SelectedDateTextColor"); }
        }
        [ClientName("focusDateTextColor")]
        public string FocusDateTextColor {
            get { return _focusDateTextColor; }
            set { _focusDateTextColor = value; MarkDirty("FocusDateTextColor"); }
        }
        [ClientName("currentDateTextColor")]
        public string CurrentDateTextColor {
            get { return _currentDateTextColor; }
            set { _currentDateTextColor = value; MarkDirty("CurrentDateTextColor"); }
        }
        /// <summary>
        /// The four font properties and ValueChangedRef carry NativeProperty in addition to
        /// ClientName; every other property here carries only ClientName.
        /// </summary>
        [NativeProperty]
        [ClientName("fontFamily")]
        public string FontFamily {
            get { return _fontFamily; }
            set { _fontFamily = value; MarkDirty("FontFamily"); }
        }
        [NativeProperty]
        [ClientName("fontSize")]
        public double FontSize {
            get { return _fontSize; }
            set { _fontSize = value; MarkDirty("FontSize"); }
        }
        [NativeProperty]
        [ClientName("fontStyle")]
        public string FontStyle {
            get { return _fontStyle; }
            set { _fontStyle = value; MarkDirty("FontStyle"); }
        }
        [NativeProperty]
        [ClientName("fontWeight")]
        public string FontWeight {
            get { return _fontWeight; }
            set { _fontWeight = value; MarkDirty("FontWeight"); }
        }
        [NativeProperty]
        [ClientName("valueChangedRef")]
        public string ValueChangedRef {
            get { return _valueChanged; }
            set { _valueChanged = value; MarkDirty("ValueChangedRef"); }
        }
    }
    public class CalendarDescriptionMetadata {
        /// <summary>
        /// Shared by every call to Register. It is null until the first EnsureMetadata call and is
        /// reused unchanged after that.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // _metadata is assigned before FillMetadata and the dependent Register call run, so a
            // nested call that reaches EnsureMetadata again sees a non-null dictionary and does
            // not refill it. Dependents are registered only on this first pass, into the context
            // passed at that time.
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
                // Register dependent descriptions
                Infragistics.Controls.Description.ValueChangedEventArgsDescriptionMetadata.Register(context);
            }
        }
        /// <summary>
        /// Keys are property names and values are type strings. The context parameter is not read
        /// here.
        /// </summary>
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // Value maps to "Date". Density and BaseTheme use an ExportedType prefix, then the
            // base type string, then a type name after the second colon.
            metadata["Value"] = "Date";
            metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
            // All nine color properties share the type string "Brush".
            metadata["BackgroundColor"] = "Brush";
            metadata["SelectedDateBackgroundColor"] = "Brush";
            metadata["SelectedFocusDateBackgroundColor"] = "Brush";
            metadata["FocusDateBackgroundColor"] = "Brush";
            metadata["HoverBackgroundColor"] = "Brush";
            metadata["TextColor"] = "Brush";
            metadata["SelectedDateTextColor"] = "Brush";
            metadata["FocusDateTextColor"] = "Brush";
            metadata["CurrentDateTextColor"] = "Brush";
            // The font entries begin with a parenthesized list of key:member pairs for the keys w,
            // wf and web, where a slash adds a transform name, and then give the base type. For
            // example, FontSize ends in "Number:double".
            metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,wf:FontFamily,web:textStyle/FontFamilyTransform)String";
            metadata["FontSize"] = "(w:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:double";
            metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
            metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
            metadata["ValueChangedRef"] = "EventRef::valueChanged";
        }
        public static void Register(TypeDescriptionContext context) {
            // EnsureMetadata must run first: on the first call _metadata is still null and would
            // otherwise be passed to context.Register.
            EnsureMetadata(context);
            // The delegate builds a new CalendarDescription each time it is invoked.
            context.RegisterDescriptionConstructor("Calendar", delegate() { return new CalendarDescription(); });
            context.Register("Calendar", _metadata);
        }
    }
    [DontObfuscate]
    public class CalendarDescriptionModule {
        /// <summary>
        /// Button and Icon modules are registered before CalendarDescriptionMetadata.Register, so
        /// they are in the context before the calendar's own description and its dependent
        /// ValueChangedEventArgs metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            Infragistics.Controls.Description.ButtonDescriptionModule.Register(context);
            Infragistics.Controls.Description.IconDescriptionModule.Register(context);
            CalendarDescriptionMetadata.Register(context);
        }
    }
}
