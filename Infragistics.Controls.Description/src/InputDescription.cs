/*
 * Models a text input control as a flat set of settable properties: value and selection, mask
 * settings, colors, font, identity and accessibility fields, and string references for key and
 * change events. It extends InputGroupItemDescription and overrides Type to return "Input". Every
 * setter stores its field and then calls MarkDirty with the property name, so the base can track
 * which properties were assigned. On the first Register call, InputDescriptionMetadata builds one
 * static type map from the base class's entries plus its own, and also registers the key-event and
 * input-change-event description types. It then registers a constructor delegate and the map under
 * "Input".
 */
using Infragistics.Controls.Description;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Media;
using SystemWindowsDataErrorValidationRule = System.Windows.Controls.DataErrorValidationRule;
using SystemWindowsExceptionValidationRule = System.Windows.Controls.ExceptionValidationRule;
using SystemWindowsControlsValidationResult = System.Windows.Controls.ValidationResult;
using SystemWindowsDataXmlDataProvider = System.Windows.Data.XmlDataProvider;

namespace Infragistics.Controls.Description
{
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class InputDescription : InputGroupItemDescription
    {
        /// <summary>
        /// Must match the key Register uses ("Input"), so an instance reports the same name its
        /// constructor and metadata were registered under.
        /// </summary>
        public override string Type
        {
            get
            {
                return "Input";
            }
        }
        public InputDescription()
        {
        }
        /// <summary>
        /// The density is held as text; the metadata types it as an exported ControlDisplayDensity
        /// carried as a string, so a name is assigned rather than an enum value.
        /// </summary>
        string _density;
        [ClientName("density")]
        
        public string Density
        {
            get
            {
                return _density;
            }
            // As with every setter here, nothing is compared or validated: the value is stored as
            // given and the property is marked dirty, even if it is unchanged.
            set
            {
                _density = value;
                MarkDirty("Density");
            }
        }
        /// <summary>
        /// Settable and marked dirty exactly like Density; nothing in this class derives it from
        /// Density.
        /// </summary>
        string _actualDensity;
        [ClientName("actualDensity")]
        
        public string ActualDensity
        {
            get
            {
                return _actualDensity;
            }
            set
            {
                _actualDensity = value;
                MarkDirty("ActualDensity");
            }
        }
        string _mask;
        [ClientName("mask")]
        
        public string Mask
        {
            get
            {
                return _mask;
            }
            set
            {
                _mask = value;
                MarkDirty("Mask");
            }
        }
        /// <summary>
        /// The value is a string, not a char, and nothing here limits it to one character or checks
        /// it against Mask.
        /// </summary>
        string _promptChar;
        [ClientName("promptChar")]
        
        public string PromptChar
        {
            get
            {
                return _promptChar;
            }
            set
            {
                _promptChar = value;
                MarkDirty("PromptChar");
            }
        }
        bool _includeLiterals;
        [ClientName("includeLiterals")]
        
        public bool IncludeLiterals
        {
            get
            {
                return _includeLiterals;
            }
            set
            {
                _includeLiterals = value;
                MarkDirty("IncludeLiterals");
            }
        }
        /// <summary>
        /// The color fields hold text while the metadata types them as "Brush", so what a string
        /// means as a color is left to whatever reads the metadata.
        /// </summary>
        string _actualTextColor;
        [ClientName("actualTextColor")]
        
        public string ActualTextColor
        {
            get
            {
                return _actualTextColor;
            }
            set
            {
                _actualTextColor = value;
                MarkDirty("ActualTextColor");
            }
        }
        string _actualHoverTextColor;
        [ClientName("actualHoverTextColor")]
        
        public string ActualHoverTextColor
        {
            get
            {
                return _actualHoverTextColor;
            }
            set
            {
                _actualHoverTextColor = value;
                MarkDirty("ActualHoverTextColor");
            }
        }
        string _textColor;
        [ClientName("textColor")]
        
        public string TextColor
        {
            get
            {
                return _textColor;
            }
            set
            {
                _textColor = value;
                MarkDirty("TextColor");
            }
        }
        /// <summary>
        /// The four font properties carry NativeProperty, and their metadata begins with a
        /// parenthesized list. That list gives a target and an optional transform after a slash
        /// under each of the keys w, wf and web, followed by the value type.
        /// </summary>
        string _fontFamily;
        [NativeProperty]
        [ClientName("fontFamily")]
        
        public string FontFamily
        {
            get
            {
                return _fontFamily;
            }
            set
            {
                _fontFamily = value;
                MarkDirty("FontFamily");
            }
        }
        /// <summary>
        /// Stays 0.0 until set; its metadata maps it directly to FontSize under w and wf, but to
        /// textStyle through FontSizeTransform under web.
        /// </summary>
        double _fontSize;
        [NativeProperty]
        [ClientName("fontSize")]
        
        public double FontSize
        {
            get
            {
                return _fontSize;
            }
            set
            {
                _fontSize = value;
                MarkDirty("FontSize");
            }
        }
        string _fontStyle;
        [NativeProperty]
        [ClientName("fontStyle")]
        
        public string FontStyle
        {
            get
            {
                return _fontStyle;
            }
            set
            {
                _fontStyle = value;
                MarkDirty("FontStyle");
            }
        }
        string _fontWeight;
        [NativeProperty]
        [ClientName("fontWeight")]
        
        public string FontWeight
        {
            get
            {
                return _fontWeight;
            }
            set
            {
                _fontWeight = value;
                MarkDirty("FontWeight");
            }
        }
        string _inputType;
        [ClientName("inputType")]
        
        public string InputType
        {
            get
            {
                return _inputType;
            }
            set
            {
                _inputType = value;
                MarkDirty("InputType");
            }
        }
        string _placeholder;
        [ClientName("placeholder")]
        
        public string Placeholder
        {
            get
            {
                return _placeholder;
            }
            set
            {
                _placeholder = value;
                MarkDirty("Placeholder");
            }
        }
        string _hoverTextColor;
        [ClientName("hoverTextColor")]
        
        public string HoverTextColor
        {
            get
            {
                return _hoverTextColor;
            }
            set
            {
                _hoverTextColor = value;
                MarkDirty("HoverTextColor");
            }
        }
        string _id;
        [ClientName("id")]
        
        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
                MarkDirty("Id");
            }
        }
        /// <summary>
        /// Defaults to 0, and no range check is done, so a negative value is stored as given.
        /// </summary>
        int _tabIndex;
        [ClientName("tabIndex")]
        
        public int TabIndex
        {
            get
            {
                return _tabIndex;
            }
            set
            {
                _tabIndex = value;
                MarkDirty("TabIndex");
            }
        }
        /// <summary>
        /// The metadata maps this property to ForAttribute under w and wf; the client name stays
        /// "for".
        /// </summary>
        string _for;
        [ClientName("for")]
        
        public string For
        {
            get
            {
                return _for;
            }
            set
            {
                _for = value;
                MarkDirty("For");
            }
        }
        string _ariaLabel;
        [ClientName("ariaLabel")]
        
        public string AriaLabel
        {
            get
            {
                return _ariaLabel;
            }
            set
            {
                _ariaLabel = value;
                MarkDirty("AriaLabel");
            }
        }
        bool _isHover;
        [ClientName("isHover")]
        
        public bool IsHover
        {
            get
            {
                return _isHover;
            }
            set
            {
                _isHover = value;
                MarkDirty("IsHover");
            }
        }
        string _value;
        [ClientName("value")]
        
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                MarkDirty("Value");
            }
        }
        /// <summary>
        /// Defaults to false; the metadata maps it to IsDisabled under w and wf rather than to its
        /// own name.
        /// </summary>
        bool _disabled;
        [ClientName("disabled")]
        
        public bool Disabled
        {
            get
            {
                return _disabled;
            }
            set
            {
                _disabled = value;
                MarkDirty("Disabled");
            }
        }
        /// <summary>
        /// Neither selection bound is checked against the other or against the length of Value; for
        /// example, start 5 and end 2 are both stored as given.
        /// </summary>
        int _selectionStart;
        [ClientName("selectionStart")]
        
        public int SelectionStart
        {
            get
            {
                return _selectionStart;
            }
            set
            {
                _selectionStart = value;
                MarkDirty("SelectionStart");
            }
        }
        int _selectionEnd;
        [ClientName("selectionEnd")]
        
        public int SelectionEnd
        {
            get
            {
                return _selectionEnd;
            }
            set
            {
                _selectionEnd = value;
                MarkDirty("SelectionEnd");
            }
        }
        /// <summary>
        /// The field name omits "Ref", but MarkDirty, ClientName and the metadata key all use
        /// "KeyDownRef", so a rename has to update the attribute string, the dirty name and the
        /// metadata key together.
        /// </summary>
        string _keyDown;
        [NativeProperty]
        [ClientName("keyDownRef")]
        
        public string KeyDownRef
        {
            get
            {
                return _keyDown;
            }
            set
            {
                _keyDown = value;
                MarkDirty("KeyDownRef");
            }
        }
        string _keyUp;
        [NativeProperty]
        [ClientName("keyUpRef")]
        
        public string KeyUpRef
        {
            get
            {
                return _keyUp;
            }
            set
            {
                _keyUp = value;
                MarkDirty("KeyUpRef");
            }
        }
        string _keyPress;
        [NativeProperty]
        [ClientName("keyPressRef")]
        
        public string KeyPressRef
        {
            get
            {
                return _keyPress;
            }
            set
            {
                _keyPress = value;
                MarkDirty("KeyPressRef");
            }
        }
        /// <summary>
        /// This and ChangingRef follow the key refs' pattern: the client name carries the "Ref"
        /// suffix, while the metadata entry names the bare event ("change" or "changing") after
        /// "EventRef::".
        /// </summary>
        string _change;
        [NativeProperty]
        [ClientName("changeRef")]
        
        public string ChangeRef
        {
            get
            {
                return _change;
            }
            set
            {
                _change = value;
                MarkDirty("ChangeRef");
            }
        }
        string _changing;
        [NativeProperty]
        [ClientName("changingRef")]
        
        public string ChangingRef
        {
            get
            {
                return _changing;
            }
            set
            {
                _changing = value;
                MarkDirty("ChangingRef");
            }
        }
    }
    public class InputDescriptionMetadata
    {
        /// <summary>
        /// One map shared by every context that registers Input; the same dictionary instance is
        /// passed to each context.Register call.
        /// </summary>
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Everything inside this block runs only on the first call. As a result, the nested
            // registrations of the key-event and input-change-event types happen only with the
            // first context. A later Register with a different context adds only the Input entries
            // there.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
                KeyEventArgsDescriptionMetadata.Register(context);
                InputChangeEventArgsDescriptionMetadata.Register(context);
            }
        }
        /// <summary>
        /// The base entries are copied first, so any key that is also set below replaces the base's
        /// value, because indexer assignment overwrites.
        /// </summary>
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            InputGroupItemDescriptionMetadata.FillMetadata(context, metadata);
            // Both density properties share the same exported-type descriptor, so the declared
            // value and the actual value are typed identically.
            metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
            metadata["ActualDensity"] = "ExportedType:string:ControlDisplayDensity";
            metadata["Mask"] = "String";
            metadata["PromptChar"] = "String";
            metadata["IncludeLiterals"] = "Boolean";
            metadata["ActualTextColor"] = "Brush";
            metadata["ActualHoverTextColor"] = "Brush";
            metadata["TextColor"] = "Brush";
            metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,wf:FontFamily,web:textStyle/FontFamilyTransform)String";
            metadata["FontSize"] = "(w:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:double";
            // The FontStyle and FontWeight descriptors target FontFamily under wf, each through
            // its own transform, while their w and web targets follow the pattern of the other
            // font entries.
            metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
            metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
            metadata["InputType"] = "String";
            metadata["Placeholder"] = "String";
            metadata["HoverTextColor"] = "Brush";
            metadata["Id"] = "String";
            metadata["TabIndex"] = "Number:int";
            metadata["For"] = "(w:ForAttribute,wf:ForAttribute)String";
            metadata["AriaLabel"] = "String";
            metadata["IsHover"] = "Boolean";
            metadata["Value"] = "String";
            // This is the only plain-value entry besides For that carries a per-target name list;
            // the rest of the simple entries give only a type.
            metadata["Disabled"] = "(w:IsDisabled,wf:IsDisabled)Boolean";
            metadata["SelectionStart"] = "Number:int";
            metadata["SelectionEnd"] = "Number:int";
            // Event references use the form "EventRef::" followed by the event name, leaving the
            // part between the two colons empty.
            metadata["KeyDownRef"] = "EventRef::keyDown";
            metadata["KeyUpRef"] = "EventRef::keyUp";
            metadata["KeyPressRef"] = "EventRef::keyPress";
            metadata["ChangeRef"] = "EventRef::change";
            metadata["ChangingRef"] = "EventRef::changing";
        }
        public static void Register(TypeDescriptionContext context)
        {
            // This call must come first: on the very first Register, _metadata is still null until
            // EnsureMetadata builds it, and context.Register would otherwise receive null.
            EnsureMetadata(context);
            // Registers a factory rather than an instance, so each lookup can produce a fresh
            // InputDescription whose Type matches this key.
            context.RegisterDescriptionConstructor(
                "Input",
                () => new InputDescription());
            context.Register("Input", _metadata);
        }
    }
}
#region Doc Data
// InputDescription
// PROPERTY Density
// PROPERTY ActualDensity
// PROPERTY Mask
// PROPERTY PromptChar
// PROPERTY IncludeLiterals
// PROPERTY ActualTextColor
// PROPERTY ActualHoverTextColor
// PROPERTY TextColor
// PROPERTY FontFamily
// PROPERTY FontSize
// PROPERTY FontStyle
// PROPERTY FontWeight
// PROPERTY InputType
// PROPERTY Placeholder
// PROPERTY HoverTextColor
// PROPERTY Id
// PROPERTY TabIndex
// PROPERTY For
// PROPERTY AriaLabel
// PROPERTY IsHover
// PROPERTY Value
// PROPERTY Disabled
// PROPERTY SelectionStart
// PROPERTY SelectionEnd
// PROPERTY KeyDownRef
// PROPERTY KeyUpRef
// PROPERTY KeyPressRef
// PROPERTY ChangeRef
// PROPERTY ChangingRef
#endregion Doc Data
