/*
 * Describes a label item of an input group as serializable string, double, int and Boolean
 * properties, and registers that description with a TypeDescriptionContext. LabelDescription
 * derives from InputGroupItemDescription, so it also carries Name, and it reports Label as its
 * Type. Every setter stores the value and then calls MarkDirty with the property's own name.
 * LabelDescriptionMetadata builds its descriptor table once: it seeds the table with the base Name
 * entry, adds the label keys, and registers a factory and the table under Label.
 * LabelDescriptionModule registers the ChildContent module first and then the label metadata.
 */
using Infragistics.Client.Framework;
#pragma warning disable CS1591

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Concrete input group item. Its metadata class registers a factory for it, unlike the
    /// abstract base.
    /// </summary>
    [Infragistics.Serializable]
    [Infragistics.Client.Framework.DontRenameAttribute]
    [Infragistics.Client.Framework.DontHideAttribute]
    [Infragistics.Client.Framework.DontObfuscateAttribute]
    public class LabelDescription : Infragistics.Controls.Description.InputGroupItemDescription
    {
        /// <summary>
        /// Values are stored exactly as given. Until a setter runs, strings read null, _fontSize
        /// and _tabIndex read 0, and the bools read false, and reading a default never calls
        /// MarkDirty.
        /// </summary>
        private string _baseTheme;
        private string _density;
        private string _actualDensity;
        /// <summary>
        /// Color fields are plain strings here, although the metadata describes every color key as
        /// Brush.
        /// </summary>
        private string _actualTextColor;
        private string _actualHighlightTextColor;
        private string _actualHoverHighlightTextColor;
        private string _actualHoverTextColor;
        private string _textColor;
        private string _highlightTextColor;
        private string _hoverHighlightTextColor;
        private string _fontFamily;
        private double _fontSize;
        private string _fontStyle;
        private string _fontWeight;
        private string _hoverTextColor;
        private string _id;
        private string _display;
        private string _flexDirection;
        private string _flexGrow;
        private string _alignItems;
        private int _tabIndex;
        private string _for;
        private string _ariaLabel;
        private string _text;
        private bool _isHover;
        private bool _value;
        private bool _disabled;

        
        /// <summary>
        /// Overrides the base InputGroupItem key. It returns the same Label string that
        /// LabelDescriptionMetadata.Register passes to both of its registration calls.
        /// </summary>
        public override string Type
        {
            get
            {
                return "Label";
            }
        }

        public LabelDescription()
        {
            
        }
        /// <summary>
        /// Exposed to the client as baseTheme. The metadata types it as
        /// ExportedType:string:BaseControlTheme, while the property itself stays a string.
        /// </summary>
        [Infragistics.Client.Framework.DontRenameAttribute]
        [Infragistics.Client.Framework.ClientNameAttribute("baseTheme")]
        public string BaseTheme
        {
            get
            {
                return this._baseTheme;
            }
            set
            {
                this._baseTheme = value;
                MarkDirty("BaseTheme");
            }
        }
        
        /// <summary>
        /// Density and ActualDensity are separate properties with the same ControlDisplayDensity
        /// descriptor. Setting one leaves the other unchanged and marks only its own name.
        /// </summary>
        [Infragistics.Client.Framework.DontRenameAttribute]
        [Infragistics.Client.Framework.ClientNameAttribute("density")]
        public string Density
        {
            get
            {
                return this._density;
            }
            set
            {
                this._density = value;
                MarkDirty("Density");
            }
        }
        
        /// <summary>
        /// Kept apart from Density. Nothing in this class derives one from the other.
        /// </summary>
        [Infragistics.Client.Framework.DontRenameAttribute]
        [Infragistics.Client.Framework.ClientNameAttribute("actualDensity")]
        public string ActualDensity
        {
            get
            {
                return this._actualDensity;
            }
            set
            {
                this._actualDensity = value;
                MarkDirty("ActualDensity");
            }
        }
        
        /// <summary>
        /// The Actual color properties are separate from TextColor, HighlightTextColor and the
        /// hover colors. Each setter marks only its own property name.
        /// </summary>
        [Infragistics.Client.Framework.DontRenameAttribute]
        [Infragistics.Client.Framework.ClientNameAttribute("actualTextColor")]
        public string ActualTextColor
        {
            get
            {
                return this._actualTextColor;
            }
            set
            {
                this._actualTextColor = value;
                MarkDirty("ActualTextColor");
            }
        }
        
        [Infragistics.Client.Framework.DontRenameAttribute]
        [Infragistics.Client.Framework.ClientNameAttribute("actualHighlightTextColor")]
        public string ActualHighlightTextColor
        {
            get
            {
                return this._actualHighlightTextColor;
            }
            set
            {
                this._actualHighlightTextColor = value;
                MarkDirty("ActualHighlightTextColor");
            }
        }
        
        [Infragistics.Client.Framework.DontRenameAttribute]
        [Infragistics.Client.Framework.ClientNameAttribute("actualHoverHighlightTextColor")]
        public string ActualHoverHighlightTextColor
        {
            get
            {
                return this._actualHoverHighlightTextColor;
            }
            set
            {
                this._actualHoverHighlightTextColor = value;
                MarkDirty("ActualHoverHighlightTextColor");
            }
        }
        
        [Infragistics.Client.Framework.DontRenameAttribute]
        [Infragistics.Client.Framework.ClientNameAttribute("actualHoverTextColor")]
        public string ActualHoverTextColor
        {
            get
            {
                return this._actualHoverTextColor;
            }
            set
            {
                this._actualHoverTextColor = value;
                MarkDirty("ActualHoverTextColor");
            }
        }
        
        /// <summary>
        /// Exposed to the client as textColor and described as Brush.
        /// </summary>
        [Infragistics.Client.Framework.DontRenameAttribute]
        [Infragistics.Client.Framework.ClientNameAttribute("textColor")]
        public string TextColor
        {
            get
            {
                return this._textColor;
            }
            set
            {
                this._textColor = value;
                MarkDirty("TextColor");
            }
        }
        
        /// <summary>
        /// Exposed to the client as highlightTextColor and described as Brush.
        /// </summary>
        [Infragistics.Client.Framework.DontRenameAttribute]
        [Infragistics.Client.Framework.ClientNameAttribute("highlightTextColor")]
        public string HighlightTextColor
        {
            get
            {
                return this._highlightTextColor;
            }
            set
            {
                this._highlightTextColor = value;
                MarkDirty("HighlightTextColor");
            }
        }
        
        [Infragistics.Client.Framework.DontRenameAttribute]
        [Infragistics.Client.Framework.ClientNameAttribute("hoverHighlightTextColor")]
        public string HoverHighlightTextColor
        {
            get
            {
                return this._hoverHighlightTextColor;
            }
            set
            {
                this._hoverHighlightTextColor = value;
                MarkDirty("HoverHighlightTextColor");
            }
        }
        /// <summary>
        /// The font properties also carry NativePropertyAttribute, and their metadata entries add a
        /// web name as well as w and wf.
        /// </summary>
        [Infragistics.Client.Framework.DontRenameAttribute]
        [Infragistics.Client.Framework.ClientNameAttribute("fontFamily")]
        [Infragistics.Client.Framework.NativePropertyAttribute]
        public string FontFamily
        {
            get
            {
                return this._fontFamily;
            }
            set
            {
                this._fontFamily = value;
                MarkDirty("FontFamily");
            }
        }
        /// <summary>
        /// A double that reads 0 before any assignment. It is described as Number:double, which
        /// matches the field type.
        /// </summary>
        [Infragistics.Client.Framework.DontRenameAttribute]
        [Infragistics.Client.Framework.ClientNameAttribute("fontSize")]
        [Infragistics.Client.Framework.NativePropertyAttribute]
        public double FontSize
        {
            get
            {
                return this._fontSize;
            }
            set
            {
                this._fontSize = value;
                MarkDirty("FontSize");
            }
        }
        /// <summary>
        /// A string. Its metadata entry routes it through FontStyleTransform.
        /// </summary>
        [Infragistics.Client.Framework.DontRenameAttribute]
        [Infragistics.Client.Framework.ClientNameAttribute("fontStyle")]
        [Infragistics.Client.Framework.NativePropertyAttribute]
        public string FontStyle
        {
            get
            {
                return this._fontStyle;
            }
            set
            {
                this._fontStyle = value;
                MarkDirty("FontStyle");
            }
        }
        /// <summary>
        /// A string. Its metadata entry routes it through FontWeightTransform.
        /// </summary>
        [Infragistics.Client.Framework.DontRenameAttribute]
        [Infragistics.Client.Framework.ClientNameAttribute("fontWeight")]
        [Infragistics.Client.Framework.NativePropertyAttribute]
        public string FontWeight
        {
            get
            {
                return this._fontWeight;
            }
            set
            {
                this._fontWeight = value;
                MarkDirty("FontWeight");
            }
        }
        
        /// <summary>
        /// Exposed to the client as hoverTextColor. It is separate from ActualHoverTextColor.
        /// </summary>
        [Infragistics.Client.Framework.DontRenameAttribute]
        [Infragistics.Client.Framework.ClientNameAttribute("hoverTextColor")]
        public string HoverTextColor
        {
            get
            {
                return this._hoverTextColor;
            }
            set
            {
                this._hoverTextColor = value;
                MarkDirty("HoverTextColor");
            }
        }
        
        /// <summary>
        /// Exposed to the client as id. It is stored as given, with no format or uniqueness check.
        /// </summary>
        [Infragistics.Client.Framework.DontRenameAttribute]
        [Infragistics.Client.Framework.ClientNameAttribute("id")]
        public string Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
                MarkDirty("Id");
            }
        }
        
        /// <summary>
        /// Display, FlexDirection, FlexGrow and AlignItems are all strings, FlexGrow included, and
        /// all are described as String.
        /// </summary>
        [Infragistics.Client.Framework.DontRenameAttribute]
        [Infragistics.Client.Framework.ClientNameAttribute("display")]
        public string Display
        {
            get
            {
                return this._display;
            }
            set
            {
                this._display = value;
                MarkDirty("Display");
            }
        }
        
        [Infragistics.Client.Framework.DontRenameAttribute]
        [Infragistics.Client.Framework.ClientNameAttribute("flexDirection")]
        public string FlexDirection
        {
            get
            {
                return this._flexDirection;
            }
            set
            {
                this._flexDirection = value;
                MarkDirty("FlexDirection");
            }
        }
        
        [Infragistics.Client.Framework.DontRenameAttribute]
        [Infragistics.Client.Framework.ClientNameAttribute("flexGrow")]
        public string FlexGrow
        {
            get
            {
                return this._flexGrow;
            }
            set
            {
                this._flexGrow = value;
                MarkDirty("FlexGrow");
            }
        }
        
        [Infragistics.Client.Framework.DontRenameAttribute]
        [Infragistics.Client.Framework.ClientNameAttribute("alignItems")]
        public string AlignItems
        {
            get
            {
                return this._alignItems;
            }
            set
            {
                this._alignItems = value;
                MarkDirty("AlignItems");
            }
        }
        
        /// <summary>
        /// An int that reads 0 before any assignment. Its descriptor is Number:int, not the
        /// Number:double used for FontSize.
        /// </summary>
        [Infragistics.Client.Framework.DontRenameAttribute]
        [Infragistics.Client.Framework.ClientNameAttribute("tabIndex")]
        public int TabIndex
        {
            get
            {
                return this._tabIndex;
            }
            set
            {
                this._tabIndex = value;
                MarkDirty("TabIndex");
            }
        }
        
        /// <summary>
        /// Exposed to the client as for. In the metadata, the key For has ForAttribute as its w and
        /// wf names.
        /// </summary>
        [Infragistics.Client.Framework.DontRenameAttribute]
        [Infragistics.Client.Framework.ClientNameAttribute("for")]
        public string For
        {
            get
            {
                return this._for;
            }
            set
            {
                this._for = value;
                MarkDirty("For");
            }
        }
        
        /// <summary>
        /// Exposed to the client as ariaLabel. It is a string described as String.
        /// </summary>
        [Infragistics.Client.Framework.DontRenameAttribute]
        [Infragistics.Client.Framework.ClientNameAttribute("ariaLabel")]
        public string AriaLabel
        {
            get
            {
                return this._ariaLabel;
            }
            set
            {
                this._ariaLabel = value;
                MarkDirty("AriaLabel");
            }
        }
        
        /// <summary>
        /// Exposed to the client as text. It is a string described as String.
        /// </summary>
        [Infragistics.Client.Framework.DontRenameAttribute]
        [Infragistics.Client.Framework.ClientNameAttribute("text")]
        public string Text
        {
            get
            {
                return this._text;
            }
            set
            {
                this._text = value;
                MarkDirty("Text");
            }
        }
        
        /// <summary>
        /// A bool that reads false until assigned. It is described as Boolean.
        /// </summary>
        [Infragistics.Client.Framework.DontRenameAttribute]
        [Infragistics.Client.Framework.ClientNameAttribute("isHover")]
        public bool IsHover
        {
            get
            {
                return this._isHover;
            }
            set
            {
                this._isHover = value;
                MarkDirty("IsHover");
            }
        }
        
        /// <summary>
        /// Value is a bool here, not a string, and is described as Boolean.
        /// </summary>
        [Infragistics.Client.Framework.DontRenameAttribute]
        [Infragistics.Client.Framework.ClientNameAttribute("value")]
        public bool Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
                MarkDirty("Value");
            }
        }
        
        /// <summary>
        /// Exposed to the client as disabled. The metadata maps it to IsDisabled for w and wf, the
        /// same mapping as the InputGroup Disabled entry.
        /// </summary>
        [Infragistics.Client.Framework.DontRenameAttribute]
        [Infragistics.Client.Framework.ClientNameAttribute("disabled")]
        public bool Disabled
        {
            get
            {
                return this._disabled;
            }
            set
            {
                this._disabled = value;
                MarkDirty("Disabled");
            }
        }
        
    }
    /// <summary>
    /// Descriptor table and registration for Label. It follows the same lazy-cache pattern as the
    /// other metadata classes.
    /// </summary>
    public class LabelDescriptionMetadata
    {
        /// <summary>
        /// Null until EnsureMetadata first runs. After that, the one dictionary is reused by every
        /// Register call.
        /// </summary>
        static System.Collections.Generic.Dictionary<string, string> _metadata = null;
        /// <summary>
        /// Allocates and fills the table only when the field is null, so later calls reuse the
        /// first result.
        /// </summary>
        private static void EnsureMetadata(Infragistics.Client.Framework.TypeDescriptionContext context)
        {
            if (LabelDescriptionMetadata._metadata == null)
            {
                LabelDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<string, string>();

                LabelDescriptionMetadata.FillMetadata(context, LabelDescriptionMetadata._metadata);
            }
        }

        /// <summary>
        /// Calls the item base's FillMetadata first so that Name is present, then writes 27 label
        /// keys, 28 in all. Because entries are written with the indexer, a label key equal to a
        /// base key would replace the base descriptor.
        /// </summary>
        internal static void FillMetadata(Infragistics.Client.Framework.TypeDescriptionContext context, System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Must run before the label entries so that they are the ones that persist.
            Infragistics.Controls.Description.InputGroupItemDescriptionMetadata.FillMetadata(context, metadata);
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
            metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
            metadata["ActualDensity"] = "ExportedType:string:ControlDisplayDensity";
            metadata["ActualTextColor"] = "Brush";
            metadata["ActualHighlightTextColor"] = "Brush";
            metadata["ActualHoverHighlightTextColor"] = "Brush";
            metadata["ActualHoverTextColor"] = "Brush";
            metadata["TextColor"] = "Brush";
            metadata["HighlightTextColor"] = "Brush";
            metadata["HoverHighlightTextColor"] = "Brush";
            // Each font entry adds a web name, textStyle, followed by a slash segment naming a
            // transform such as FontFamilyTransform. The w entries of FontStyle and FontWeight
            // also carry a transform, while FontSize's w and wf names carry none.
            metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,wf:FontFamily,web:textStyle/FontFamilyTransform)String";
            metadata["FontSize"] = "(w:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:double";
            metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
            metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
            metadata["HoverTextColor"] = "Brush";
            metadata["Id"] = "String";
            metadata["Display"] = "String";
            metadata["FlexDirection"] = "String";
            metadata["FlexGrow"] = "String";
            metadata["AlignItems"] = "String";
            // Number:int matches the int TabIndex property. The double properties elsewhere use
            // Number:double.
            metadata["TabIndex"] = "Number:int";
            // For is given the alternate name ForAttribute under both w and wf.
            metadata["For"] = "(w:ForAttribute,wf:ForAttribute)String";
            metadata["AriaLabel"] = "String";
            metadata["Text"] = "String";
            metadata["IsHover"] = "Boolean";
            metadata["Value"] = "Boolean";
            // Same Disabled-to-IsDisabled mapping as in the InputGroup table.
            metadata["Disabled"] = "(w:IsDisabled,wf:IsDisabled)Boolean";
		}

        /// <summary>
        /// Calls EnsureMetadata first so the table exists before it is handed to the context. Then
        /// it registers the factory and the table under Label.
        /// </summary>
        public static void Register(Infragistics.Client.Framework.TypeDescriptionContext context)
        {
            LabelDescriptionMetadata.EnsureMetadata(context);
            // Each invocation creates a new LabelDescription, so created descriptions never share
            // backing fields.
            context.RegisterDescriptionConstructor("Label", () =>
            {
                return new LabelDescription();
            });
            context.Register("Label", LabelDescriptionMetadata._metadata);
        }
    }

    /// <summary>
    /// Module entry point for Label. InputGroupDescriptionModule calls it as one of its
    /// dependencies.
    /// </summary>
    [Infragistics.Client.Framework.DontObfuscateAttribute]
    public class LabelDescriptionModule
    {
        /// <summary>
        /// Register all client types with a <see cref="TypeDescriptionContext"/>
        /// </summary>
        /// <param name="context">The context.</param>
        public static void Register(Infragistics.Client.Framework.TypeDescriptionContext context)
        {
            // The ChildContent module is registered first, then the label metadata.
            ChildContentDescriptionModule.Register(context);
			Infragistics.Controls.Description.LabelDescriptionMetadata.Register(context);
        }
    }

} 
#pragma warning restore CS1591
