/*
 * Builds the property-descriptor tables for the InputGroup description and for its abstract
 * InputGroupItem base, and registers them with a TypeDescriptionContext. Each metadata class keeps
 * one static dictionary. Its private EnsureMetadata fills that dictionary through FillMetadata the
 * first time it runs, and Register then passes the same dictionary to the context under the type's
 * string key. InputGroupDescriptionModule.Register runs the ChildContent, Input and Label modules
 * before it registers InputGroup itself. InputGroupItemDescription holds a single Name property
 * whose setter records each assignment with MarkDirty.
 */
using Infragistics.Client.Framework;
#pragma warning disable CS1591

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Maps each InputGroup property name to a descriptor string. The class has no instance state
    /// and is used only through its static methods.
    /// </summary>
    public class InputGroupDescriptionMetadata
    {
        /// <summary>
        /// Shared by every later Register call. It stays null until EnsureMetadata first runs, so
        /// any code that reads it must call EnsureMetadata first.
        /// </summary>
        static System.Collections.Generic.Dictionary<string, string> _metadata = null;
        /// <summary>
        /// On the first call it allocates and fills the table. On later calls the null check fails
        /// and nothing is rebuilt, so FillMetadata only ever sees the context from that first call.
        /// </summary>
        private static void EnsureMetadata(Infragistics.Client.Framework.TypeDescriptionContext context)
        {
            if (InputGroupDescriptionMetadata._metadata == null)
            {
                // The field is assigned before FillMetadata runs, so the dictionary is already
                // reachable through the field while it is still being populated.
                InputGroupDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<string, string>();

                InputGroupDescriptionMetadata.FillMetadata(context, InputGroupDescriptionMetadata._metadata);
            }
        }

        /// <summary>
        /// Writes 161 keys with indexer assignment. A key that is already present is overwritten,
        /// not rejected, and none of the writes reads context.
        /// </summary>
        internal static void FillMetadata(Infragistics.Client.Framework.TypeDescriptionContext context, System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // The descriptor forms used below are ExportedType:string followed by a type name,
            // Brush, Number:double, Boolean, String and Collection, and some of them carry a
            // parenthesized prefix.
            metadata["DisplayType"] = "ExportedType:string:InputGroupDisplayType";
            metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
            metadata["ActualDensity"] = "ExportedType:string:ControlDisplayDensity";
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
            // The 25 Actual-prefixed keys, from ActualBorderColor through ActualBackgroundColor,
            // are listed apart from the unprefixed settable keys, which start at BorderWidth.
            metadata["ActualBorderColor"] = "Brush";
            metadata["ActualFocusBorderColor"] = "Brush";
            metadata["ActualBorderWidth"] = "Number:double";
            metadata["ActualFocusBorderWidth"] = "Number:double";
            // The prefix gives the flat key two alternate names. Under w it is a dotted member
            // path, here ActualCornerRadius.BottomRight, and under wf it is the flat name again.
            // The type descriptor follows the closing parenthesis, so the four corner and four
            // padding keys of each group all resolve to Number:double.
            metadata["ActualCornerRadiusBottomRight"] = "(w:ActualCornerRadius.BottomRight,wf:ActualCornerRadiusBottomRight)Number:double";
            metadata["ActualCornerRadiusBottomLeft"] = "(w:ActualCornerRadius.BottomLeft,wf:ActualCornerRadiusBottomLeft)Number:double";
            metadata["ActualCornerRadiusTopLeft"] = "(w:ActualCornerRadius.TopLeft,wf:ActualCornerRadiusTopLeft)Number:double";
            metadata["ActualCornerRadiusTopRight"] = "(w:ActualCornerRadius.TopRight,wf:ActualCornerRadiusTopRight)Number:double";
            metadata["ActualContentPaddingBottom"] = "(w:ActualContentPadding.Bottom,wf:ActualContentPaddingBottom)Number:double";
            metadata["ActualContentPaddingLeft"] = "(w:ActualContentPadding.Left,wf:ActualContentPaddingLeft)Number:double";
            metadata["ActualContentPaddingRight"] = "(w:ActualContentPadding.Right,wf:ActualContentPaddingRight)Number:double";
            metadata["ActualContentPaddingTop"] = "(w:ActualContentPadding.Top,wf:ActualContentPaddingTop)Number:double";
            metadata["ActualUnderlineWidth"] = "Number:double";
            metadata["ActualUnderlineRippleWidth"] = "Number:double";
            metadata["ActualHoverUnderlineWidth"] = "Number:double";
            metadata["ActualUnderlineColor"] = "Brush";
            metadata["ActualUnderlineRippleColor"] = "Brush";
            metadata["ActualHoverUnderlineColor"] = "Brush";
            metadata["ActualFocusUnderlineColor"] = "Brush";
            metadata["ActualUnderlineOpacity"] = "Number:double";
            metadata["ActualHoverUnderlineOpacity"] = "Number:double";
            metadata["ActualFocusUnderlineOpacity"] = "Number:double";
            metadata["ActualFocusUnderlineRippleOpacity"] = "Number:double";
            metadata["ActualUnderlineRippleOpacity"] = "Number:double";
            metadata["ActualBackgroundColor"] = "Brush";
            // These unprefixed keys mirror the Actual group with the same descriptors.
            // FocusBorderColor is not in this run and is added further down.
            metadata["BorderWidth"] = "Number:double";
            metadata["FocusBorderWidth"] = "Number:double";
            metadata["BorderColor"] = "Brush";
            metadata["CornerRadiusBottomRight"] = "(w:CornerRadius.BottomRight,wf:CornerRadiusBottomRight)Number:double";
            metadata["CornerRadiusBottomLeft"] = "(w:CornerRadius.BottomLeft,wf:CornerRadiusBottomLeft)Number:double";
            metadata["CornerRadiusTopLeft"] = "(w:CornerRadius.TopLeft,wf:CornerRadiusTopLeft)Number:double";
            metadata["CornerRadiusTopRight"] = "(w:CornerRadius.TopRight,wf:CornerRadiusTopRight)Number:double";
            metadata["ContentPaddingBottom"] = "(w:ContentPadding.Bottom,wf:ContentPaddingBottom)Number:double";
            metadata["ContentPaddingLeft"] = "(w:ContentPadding.Left,wf:ContentPaddingLeft)Number:double";
            metadata["ContentPaddingRight"] = "(w:ContentPadding.Right,wf:ContentPaddingRight)Number:double";
            metadata["ContentPaddingTop"] = "(w:ContentPadding.Top,wf:ContentPaddingTop)Number:double";
            metadata["UnderlineWidth"] = "Number:double";
            metadata["UnderlineRippleWidth"] = "Number:double";
            metadata["HoverUnderlineWidth"] = "Number:double";
            metadata["UnderlineColor"] = "Brush";
            metadata["UnderlineRippleColor"] = "Brush";
            metadata["HoverUnderlineColor"] = "Brush";
            metadata["FocusUnderlineColor"] = "Brush";
            metadata["UnderlineOpacity"] = "Number:double";
            metadata["HoverUnderlineOpacity"] = "Number:double";
            metadata["FocusUnderlineOpacity"] = "Number:double";
            metadata["FocusUnderlineRippleOpacity"] = "Number:double";
            metadata["UnderlineRippleOpacity"] = "Number:double";
            metadata["BackgroundColor"] = "Brush";
            // From here the same 25-property set repeats four times, with the prefixes LineType,
            // BoxType, BorderType and SearchType. Each group has the same order and the same
            // descriptors: four border entries, four corner radii, four paddings, three underline
            // widths, four underline colors, five opacities and a background color.
            metadata["LineTypeBorderWidth"] = "Number:double";
            metadata["LineTypeFocusBorderWidth"] = "Number:double";
            metadata["LineTypeFocusBorderColor"] = "Brush";
            metadata["LineTypeBorderColor"] = "Brush";
            metadata["LineTypeCornerRadiusBottomRight"] = "(w:LineTypeCornerRadius.BottomRight,wf:LineTypeCornerRadiusBottomRight)Number:double";
            metadata["LineTypeCornerRadiusBottomLeft"] = "(w:LineTypeCornerRadius.BottomLeft,wf:LineTypeCornerRadiusBottomLeft)Number:double";
            metadata["LineTypeCornerRadiusTopLeft"] = "(w:LineTypeCornerRadius.TopLeft,wf:LineTypeCornerRadiusTopLeft)Number:double";
            metadata["LineTypeCornerRadiusTopRight"] = "(w:LineTypeCornerRadius.TopRight,wf:LineTypeCornerRadiusTopRight)Number:double";
            metadata["LineTypeContentPaddingBottom"] = "(w:LineTypeContentPadding.Bottom,wf:LineTypeContentPaddingBottom)Number:double";
            metadata["LineTypeContentPaddingLeft"] = "(w:LineTypeContentPadding.Left,wf:LineTypeContentPaddingLeft)Number:double";
            metadata["LineTypeContentPaddingRight"] = "(w:LineTypeContentPadding.Right,wf:LineTypeContentPaddingRight)Number:double";
            metadata["LineTypeContentPaddingTop"] = "(w:LineTypeContentPadding.Top,wf:LineTypeContentPaddingTop)Number:double";
            metadata["LineTypeUnderlineWidth"] = "Number:double";
            metadata["LineTypeUnderlineRippleWidth"] = "Number:double";
            metadata["LineTypeHoverUnderlineWidth"] = "Number:double";
            metadata["LineTypeUnderlineColor"] = "Brush";
            metadata["LineTypeUnderlineRippleColor"] = "Brush";
            metadata["LineTypeHoverUnderlineColor"] = "Brush";
            metadata["LineTypeFocusUnderlineColor"] = "Brush";
            metadata["LineTypeUnderlineOpacity"] = "Number:double";
            metadata["LineTypeHoverUnderlineOpacity"] = "Number:double";
            metadata["LineTypeFocusUnderlineOpacity"] = "Number:double";
            metadata["LineTypeFocusUnderlineRippleOpacity"] = "Number:double";
            metadata["LineTypeUnderlineRippleOpacity"] = "Number:double";
            metadata["LineTypeBackgroundColor"] = "Brush";
            // BoxType group, parallel to the LineType entries above.
            metadata["BoxTypeBorderWidth"] = "Number:double";
            metadata["BoxTypeFocusBorderWidth"] = "Number:double";
            metadata["BoxTypeFocusBorderColor"] = "Brush";
            metadata["BoxTypeBorderColor"] = "Brush";
            metadata["BoxTypeCornerRadiusBottomRight"] = "(w:BoxTypeCornerRadius.BottomRight,wf:BoxTypeCornerRadiusBottomRight)Number:double";
            metadata["BoxTypeCornerRadiusBottomLeft"] = "(w:BoxTypeCornerRadius.BottomLeft,wf:BoxTypeCornerRadiusBottomLeft)Number:double";
            metadata["BoxTypeCornerRadiusTopLeft"] = "(w:BoxTypeCornerRadius.TopLeft,wf:BoxTypeCornerRadiusTopLeft)Number:double";
            metadata["BoxTypeCornerRadiusTopRight"] = "(w:BoxTypeCornerRadius.TopRight,wf:BoxTypeCornerRadiusTopRight)Number:double";
            metadata["BoxTypeContentPaddingBottom"] = "(w:BoxTypeContentPadding.Bottom,wf:BoxTypeContentPaddingBottom)Number:double";
            metadata["BoxTypeContentPaddingLeft"] = "(w:BoxTypeContentPadding.Left,wf:BoxTypeContentPaddingLeft)Number:double";
            metadata["BoxTypeContentPaddingRight"] = "(w:BoxTypeContentPadding.Right,wf:BoxTypeContentPaddingRight)Number:double";
            metadata["BoxTypeContentPaddingTop"] = "(w:BoxTypeContentPadding.Top,wf:BoxTypeContentPaddingTop)Number:double";
            metadata["BoxTypeUnderlineWidth"] = "Number:double";
            metadata["BoxTypeUnderlineRippleWidth"] = "Number:double";
            metadata["BoxTypeHoverUnderlineWidth"] = "Number:double";
            metadata["BoxTypeUnderlineColor"] = "Brush";
            metadata["BoxTypeUnderlineRippleColor"] = "Brush";
            metadata["BoxTypeHoverUnderlineColor"] = "Brush";
            metadata["BoxTypeFocusUnderlineColor"] = "Brush";
            metadata["BoxTypeUnderlineOpacity"] = "Number:double";
            metadata["BoxTypeHoverUnderlineOpacity"] = "Number:double";
            metadata["BoxTypeFocusUnderlineOpacity"] = "Number:double";
            metadata["BoxTypeFocusUnderlineRippleOpacity"] = "Number:double";
            metadata["BoxTypeUnderlineRippleOpacity"] = "Number:double";
            metadata["BoxTypeBackgroundColor"] = "Brush";
            // BorderType group, parallel to the LineType entries above.
            metadata["BorderTypeBorderWidth"] = "Number:double";
            metadata["BorderTypeFocusBorderWidth"] = "Number:double";
            metadata["BorderTypeFocusBorderColor"] = "Brush";
            metadata["BorderTypeBorderColor"] = "Brush";
            metadata["BorderTypeCornerRadiusBottomRight"] = "(w:BorderTypeCornerRadius.BottomRight,wf:BorderTypeCornerRadiusBottomRight)Number:double";
            metadata["BorderTypeCornerRadiusBottomLeft"] = "(w:BorderTypeCornerRadius.BottomLeft,wf:BorderTypeCornerRadiusBottomLeft)Number:double";
            metadata["BorderTypeCornerRadiusTopLeft"] = "(w:BorderTypeCornerRadius.TopLeft,wf:BorderTypeCornerRadiusTopLeft)Number:double";
            metadata["BorderTypeCornerRadiusTopRight"] = "(w:BorderTypeCornerRadius.TopRight,wf:BorderTypeCornerRadiusTopRight)Number:double";
            metadata["BorderTypeContentPaddingBottom"] = "(w:BorderTypeContentPadding.Bottom,wf:BorderTypeContentPaddingBottom)Number:double";
            metadata["BorderTypeContentPaddingLeft"] = "(w:BorderTypeContentPadding.Left,wf:BorderTypeContentPaddingLeft)Number:double";
            metadata["BorderTypeContentPaddingRight"] = "(w:BorderTypeContentPadding.Right,wf:BorderTypeContentPaddingRight)Number:double";
            metadata["BorderTypeContentPaddingTop"] = "(w:BorderTypeContentPadding.Top,wf:BorderTypeContentPaddingTop)Number:double";
            metadata["BorderTypeUnderlineWidth"] = "Number:double";
            metadata["BorderTypeUnderlineRippleWidth"] = "Number:double";
            metadata["BorderTypeHoverUnderlineWidth"] = "Number:double";
            metadata["BorderTypeUnderlineColor"] = "Brush";
            metadata["BorderTypeUnderlineRippleColor"] = "Brush";
            metadata["BorderTypeHoverUnderlineColor"] = "Brush";
            metadata["BorderTypeFocusUnderlineColor"] = "Brush";
            metadata["BorderTypeUnderlineOpacity"] = "Number:double";
            metadata["BorderTypeHoverUnderlineOpacity"] = "Number:double";
            metadata["BorderTypeFocusUnderlineOpacity"] = "Number:double";
            metadata["BorderTypeFocusUnderlineRippleOpacity"] = "Number:double";
            metadata["BorderTypeUnderlineRippleOpacity"] = "Number:double";
            metadata["BorderTypeBackgroundColor"] = "Brush";
            // SearchType group, the last of the four prefixed groups.
            metadata["SearchTypeBorderWidth"] = "Number:double";
            metadata["SearchTypeFocusBorderWidth"] = "Number:double";
            metadata["SearchTypeFocusBorderColor"] = "Brush";
            metadata["SearchTypeBorderColor"] = "Brush";
            metadata["SearchTypeCornerRadiusBottomRight"] = "(w:SearchTypeCornerRadius.BottomRight,wf:SearchTypeCornerRadiusBottomRight)Number:double";
            metadata["SearchTypeCornerRadiusBottomLeft"] = "(w:SearchTypeCornerRadius.BottomLeft,wf:SearchTypeCornerRadiusBottomLeft)Number:double";
            metadata["SearchTypeCornerRadiusTopLeft"] = "(w:SearchTypeCornerRadius.TopLeft,wf:SearchTypeCornerRadiusTopLeft)Number:double";
            metadata["SearchTypeCornerRadiusTopRight"] = "(w:SearchTypeCornerRadius.TopRight,wf:SearchTypeCornerRadiusTopRight)Number:double";
            metadata["SearchTypeContentPaddingBottom"] = "(w:SearchTypeContentPadding.Bottom,wf:SearchTypeContentPaddingBottom)Number:double";
            metadata["SearchTypeContentPaddingLeft"] = "(w:SearchTypeContentPadding.Left,wf:SearchTypeContentPaddingLeft)Number:double";
            metadata["SearchTypeContentPaddingRight"] = "(w:SearchTypeContentPadding.Right,wf:SearchTypeContentPaddingRight)Number:double";
            metadata["SearchTypeContentPaddingTop"] = "(w:SearchTypeContentPadding.Top,wf:SearchTypeContentPaddingTop)Number:double";
            metadata["SearchTypeUnderlineWidth"] = "Number:double";
            metadata["SearchTypeUnderlineRippleWidth"] = "Number:double";
            metadata["SearchTypeHoverUnderlineWidth"] = "Number:double";
            metadata["SearchTypeUnderlineColor"] = "Brush";
            metadata["SearchTypeUnderlineRippleColor"] = "Brush";
            metadata["SearchTypeHoverUnderlineColor"] = "Brush";
            metadata["SearchTypeFocusUnderlineColor"] = "Brush";
            metadata["SearchTypeUnderlineOpacity"] = "Number:double";
            metadata["SearchTypeHoverUnderlineOpacity"] = "Number:double";
            metadata["SearchTypeFocusUnderlineOpacity"] = "Number:double";
            metadata["SearchTypeFocusUnderlineRippleOpacity"] = "Number:double";
            metadata["SearchTypeUnderlineRippleOpacity"] = "Number:double";
            metadata["SearchTypeBackgroundColor"] = "Brush";
            // State flags are described as Boolean. IsExpanded and ActualIsExpanded are separate
            // keys, the same way the other Actual pairs are.
            metadata["IsExpanded"] = "Boolean";
            metadata["IsHovered"] = "Boolean";
            metadata["IsFocused"] = "Boolean";
            metadata["ActualIsExpanded"] = "Boolean";
            metadata["FocusBorderColor"] = "Brush";
            metadata["Id"] = "String";
            // The key is Disabled, while the prefix names IsDisabled under both w and wf, so the
            // key differs from its alternate names.
            metadata["Disabled"] = "(w:IsDisabled,wf:IsDisabled)Boolean";
            // Inputs is a collection whose element descriptor names InputGroupItem, the abstract
            // base registered by InputGroupItemDescriptionMetadata. LabelDescription is one
            // description deriving from that base.
            metadata["Inputs"] = "Collection:InputGroupItem:InputGroupInputCollection:InputGroupItem";
        }

        /// <summary>
        /// Calls EnsureMetadata first, because _metadata is null until then and the context would
        /// otherwise be given null. It then registers a factory and the table under the same
        /// InputGroup key. A repeated call adds nothing to the cache and passes the same dictionary
        /// object again.
        /// </summary>
        public static void Register(Infragistics.Client.Framework.TypeDescriptionContext context)
        {
            InputGroupDescriptionMetadata.EnsureMetadata(context);
            // The lambda creates a new InputGroupDescription on each invocation, so no two created
            // descriptions share state.
            context.RegisterDescriptionConstructor("InputGroup", () =>
            {
                return new InputGroupDescription();
            });
            context.Register("InputGroup", InputGroupDescriptionMetadata._metadata);
        }
    }

    /// <summary>
    /// Abstract base for input group entries. It cannot be instantiated, which is why its metadata
    /// class registers no factory for it. Subclasses override Type to report their own registration
    /// key.
    /// </summary>
    [Infragistics.Serializable]
    [Infragistics.Client.Framework.DontRenameAttribute]
    [Infragistics.Client.Framework.DontHideAttribute]
    [Infragistics.Client.Framework.DontObfuscateAttribute]
    public abstract class InputGroupItemDescription : Infragistics.Controls.Description.Description
    {
        /// <summary>
        /// Backing field for Name. It is null until the setter runs.
        /// </summary>
        private string _name;

        
        /// <summary>
        /// Reports the key this description is registered under. LabelDescription overrides it with
        /// Label, the same string its metadata class uses for both of its registration calls.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "InputGroupItem";
            }
        }

        public InputGroupItemDescription()
        {
            
        }
        /// <summary>
        /// Exposed to the client as name. The setter stores the value and then calls MarkDirty with
        /// Name. There is no equality check, so assigning the current value again still marks it.
        /// </summary>
        [Infragistics.Client.Framework.DontRenameAttribute]
        [Infragistics.Client.Framework.ClientNameAttribute("name")]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
                MarkDirty("Name");
            }
        }
        
    }
    /// <summary>
    /// Descriptor table for the abstract item base. It holds one entry and is registered without a
    /// factory.
    /// </summary>
    public class InputGroupItemDescriptionMetadata
    {
        /// <summary>
        /// Uses the same lazy cache as the InputGroup table: null until the first EnsureMetadata
        /// call.
        /// </summary>
        static System.Collections.Generic.Dictionary<string, string> _metadata = null;
        private static void EnsureMetadata(Infragistics.Client.Framework.TypeDescriptionContext context)
        {
            if (InputGroupItemDescriptionMetadata._metadata == null)
            {
                InputGroupItemDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<string, string>();

                InputGroupItemDescriptionMetadata.FillMetadata(context, InputGroupItemDescriptionMetadata._metadata);
            }
        }

        /// <summary>
        /// Writes only the Name key. LabelDescriptionMetadata.FillMetadata calls this first to seed
        /// its own table, so the label entries are written on top of Name.
        /// </summary>
        internal static void FillMetadata(Infragistics.Client.Framework.TypeDescriptionContext context, System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["Name"] = "String";
		}

        /// <summary>
        /// Registers metadata only, under InputGroupItem. No constructor is registered because
        /// InputGroupItemDescription is abstract.
        /// </summary>
        public static void Register(Infragistics.Client.Framework.TypeDescriptionContext context)
        {
            InputGroupItemDescriptionMetadata.EnsureMetadata(context);
            context.Register("InputGroupItem", InputGroupItemDescriptionMetadata._metadata);
        }
    }

    /// <summary>
    /// Entry point that registers InputGroup together with the modules run ahead of it.
    /// </summary>
    [Infragistics.Client.Framework.DontObfuscateAttribute]
    public class InputGroupDescriptionModule
    {
        /// <summary>
        /// Register all client types with a <see cref="TypeDescriptionContext"/>
        /// </summary>
        /// <param name="context">The context.</param>
        public static void Register(Infragistics.Client.Framework.TypeDescriptionContext context)
        {
            // The dependent modules run before InputGroup's own metadata is registered. One call
            // here reaches ChildContentDescriptionModule.Register three times: directly, through
            // InputDescriptionModule and through LabelDescriptionModule.
            ChildContentDescriptionModule.Register(context);
			InputDescriptionModule.Register(context);
			LabelDescriptionModule.Register(context);
            Infragistics.Controls.Description.InputGroupDescriptionMetadata.Register(context);
        }
    }

    /// <summary>
    /// Registers Input after the ChildContent module. InputGroupDescriptionModule calls it as one
    /// of its dependencies.
    /// </summary>
    [Infragistics.Client.Framework.DontObfuscateAttribute]
    public class InputDescriptionModule
    {
        /// <summary>
        /// Register all client types with a <see cref="TypeDescriptionContext"/>
        /// </summary>
        /// <param name="context">The context.</param>
        public static void Register(Infragistics.Client.Framework.TypeDescriptionContext context)
        {
            // The ChildContent module is registered first, then the Input metadata.
            ChildContentDescriptionModule.Register(context);
			Infragistics.Controls.Description.InputDescriptionMetadata.Register(context);
        }
    }

} 
#pragma warning restore CS1591
