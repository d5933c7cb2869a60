/*
 * Builds a table that maps each MultiColumnComboBox property name to a descriptor string, and
 * registers it with a context under the key "MultiColumnComboBox", together with a factory for
 * MultiColumnComboBoxDescription. Register is the entry point. It calls EnsureMetadata, which on
 * the first call creates the static dictionary, fills it through FillMetadata and registers four
 * event-argument metadata classes. Later calls skip all of that and reuse the same dictionary, so
 * through this path the fill and the nested registrations happen once per process.
 */
using Infragistics.Controls.Editors;
using Infragistics;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Controls;
using Infragistics.Controls.Menus;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Interactions;
using Infragistics.Virtualization;
using Infragistics.Controls.Charts.Routing;
using Infragistics.Themes;
using Infragistics.Controls.Maps;
using Infragistics.Themes.Office2013;
namespace Infragistics.Controls.Description
{
    
    public  class MultiColumnComboBoxDescriptionMetadata
    {
        /// <summary>
        /// Shared by every call and every context. It is null until the first Register call, then
        /// holds the same filled instance for the rest of the process.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> _metadata = null;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The null check is the only guard, so the block runs on the first call alone. A later
            // call with a different context gets neither a new fill nor the nested registrations
            // below.
            if (_metadata == null)
            {
                // The field is set before FillMetadata runs, so the dictionary is already non-null
                // while it is being filled.
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(context, _metadata);
                // These four registrations reach only the context passed on the first call. Their
                // type names correspond to the gotFocus, lostFocus, textChanged and valueChanged
                // EventRef entries at the end of FillMetadata.
                Infragistics.Controls.Description.GotFocusEventArgsDescriptionMetadata.Register(context);
                Infragistics.Controls.Description.LostFocusEventArgsDescriptionMetadata.Register(context);
                Infragistics.Controls.Description.MultiColumnComboBoxTextChangedEventArgsDescriptionMetadata.Register(context);
                Infragistics.Controls.Description.MultiColumnComboBoxValueChangedEventArgsDescriptionMetadata.Register(context);
            }
        }
        
        /// <summary>
        /// Writes each entry through the indexer, so a key already present in the passed dictionary
        /// is replaced rather than raising an error, and a key written twice keeps the later value.
        /// The context parameter is not read here. Each value is colon-separated: first a kind such
        /// as Boolean, Brush, Number or Array, then details such as double or string.
        /// </summary>
        internal static void FillMetadata(TypeDescriptionContext context, System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Keys are the description's property names, and the combo box's own table is built
            // from them alone, with no base-class fill first.
            metadata["ShowClearButton"] = "Boolean";
            
            metadata["Fields"] = "Array:string";
            
            // Most styling properties come as a pair, X and ActualX, and both members of a pair
            // carry the same descriptor string.
            metadata["BackgroundColor"] = "Brush";
            metadata["ActualBackgroundColor"] = "Brush";
            
            // ExportedType values have three parts: the kind, then string, then the type name,
            // here BaseControlTheme. The trailing comments mark these entries as enums.
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme"; // enum
            
            metadata["ActualBaseTheme"] = "ExportedType:string:BaseControlTheme"; // enum
            
            metadata["BorderColor"] = "Brush";
            metadata["ActualBorderColor"] = "Brush";
            
            metadata["BorderWidth"] = "Number:double";
            metadata["ActualBorderWidth"] = "Number:double";
            
            metadata["ColumnHeadersVisible"] = "Boolean";
            
            // A parenthesized prefix ahead of the descriptor lists alternative names labelled w
            // and wf. For example, ContentPaddingBottom maps to ContentPadding.Bottom under w and
            // to ContentPaddingBottom under wf, with Number:double as its type.
            metadata["ContentPaddingBottom"] = "(w:ContentPadding.Bottom,wf:ContentPaddingBottom)Number:double";
            
            metadata["ContentPaddingLeft"] = "(w:ContentPadding.Left,wf:ContentPaddingLeft)Number:double";
            
            metadata["ContentPaddingRight"] = "(w:ContentPadding.Right,wf:ContentPaddingRight)Number:double";
            
            metadata["ContentPaddingTop"] = "(w:ContentPadding.Top,wf:ContentPaddingTop)Number:double";
            
            metadata["ActualContentPaddingBottom"] = "(w:ActualContentPadding.Bottom,wf:ActualContentPaddingBottom)Number:double";
            
            metadata["ActualContentPaddingLeft"] = "(w:ActualContentPadding.Left,wf:ActualContentPaddingLeft)Number:double";
            
            metadata["ActualContentPaddingRight"] = "(w:ActualContentPadding.Right,wf:ActualContentPaddingRight)Number:double";
            
            metadata["ActualContentPaddingTop"] = "(w:ActualContentPadding.Top,wf:ActualContentPaddingTop)Number:double";
            
            // The corner radius entries follow the same pattern as the padding ones, with w naming
            // a dotted member of CornerRadius or ActualCornerRadius.
            metadata["CornerRadiusBottomRight"] = "(w:CornerRadius.BottomRight,wf:CornerRadiusBottomRight)Number:double";
            
            metadata["CornerRadiusBottomLeft"] = "(w:CornerRadius.BottomLeft,wf:CornerRadiusBottomLeft)Number:double";
            
            metadata["CornerRadiusTopLeft"] = "(w:CornerRadius.TopLeft,wf:CornerRadiusTopLeft)Number:double";
            
            metadata["CornerRadiusTopRight"] = "(w:CornerRadius.TopRight,wf:CornerRadiusTopRight)Number:double";
            
            metadata["ActualCornerRadiusBottomRight"] = "(w:ActualCornerRadius.BottomRight,wf:ActualCornerRadiusBottomRight)Number:double";
            
            metadata["ActualCornerRadiusBottomLeft"] = "(w:ActualCornerRadius.BottomLeft,wf:ActualCornerRadiusBottomLeft)Number:double";
            
            metadata["ActualCornerRadiusTopLeft"] = "(w:ActualCornerRadius.TopLeft,wf:ActualCornerRadiusTopLeft)Number:double";
            
            metadata["ActualCornerRadiusTopRight"] = "(w:ActualCornerRadius.TopRight,wf:ActualCornerRadiusTopRight)Number:double";
            
            // DataSourceDesiredProperties shares the Array:string descriptor used by Fields.
            metadata["DataSourceDesiredProperties"] = "Array:string";
            
            metadata["Density"] = "ExportedType:string:ControlDisplayDensity"; // enum
            
            metadata["ActualDensity"] = "ExportedType:string:ControlDisplayDensity"; // enum
            
            metadata["DropDownButtonVisible"] = "Boolean";
            
            metadata["FocusBorderColor"] = "Brush";
            metadata["ActualFocusBorderColor"] = "Brush";
            
            metadata["FocusBorderWidth"] = "Number:double";
            metadata["ActualFocusBorderWidth"] = "Number:double";
            
            metadata["FocusUnderlineColor"] = "Brush";
            metadata["ActualFocusUnderlineColor"] = "Brush";
            
            metadata["FocusUnderlineOpacity"] = "Number:double";
            metadata["ActualFocusUnderlineOpacity"] = "Number:double";
            
            metadata["FocusUnderlineRippleOpacity"] = "Number:double";
            metadata["ActualFocusUnderlineRippleOpacity"] = "Number:double";
            
            metadata["HoverUnderlineColor"] = "Brush";
            metadata["ActualHoverUnderlineColor"] = "Brush";
            
            metadata["HoverUnderlineOpacity"] = "Number:double";
            metadata["ActualHoverUnderlineOpacity"] = "Number:double";
            
            metadata["HoverUnderlineWidth"] = "Number:double";
            metadata["ActualHoverUnderlineWidth"] = "Number:double";
            
            // DataRef has nothing between its two colons, followed by object. Both w and wf map
            // DataSourceRef to ItemsSource.
            metadata["DataSourceRef"] = "(w:ItemsSource,wf:ItemsSource)DataRef::object"; // dataref
            
            metadata["Label"] = "String";
            
            metadata["LabelTextColor"] = "Brush";
            metadata["ActualLabelTextColor"] = "Brush";
            
            // Font entries add a third label, web, and some targets carry a slash and a suffix
            // such as FontFamilyTransform after the name. The web target here is labelTextStyle,
            // which all four label font entries share.
            metadata["LabelFontFamily"] = "(w:LabelFontFamily/FontFamilyTransform,wf:LabelFontFamily,web:labelTextStyle/FontFamilyTransform)String";
            
            metadata["LabelFontSize"] = "(w:LabelFontSize,wf:LabelFontSize,web:labelTextStyle/FontSizeTransform)Number:double";
            
            metadata["LabelFontStyle"] = "(w:LabelFontStyle/FontStyleTransform,wf:LabelFontFamily/FontStyleTransform,web:labelTextStyle/FontStyleTransform)String";
            
            metadata["LabelFontWeight"] = "(w:LabelFontWeight/FontWeightTransform,wf:LabelFontFamily/FontWeightTransform,web:labelTextStyle/FontWeightTransform)String";
            
            // Label visibility is described only in its Actual form; no plain LabelVisible key is
            // written.
            metadata["ActualLabelVisible"] = "Boolean";
            
            metadata["NoMatchesFoundLabel"] = "String";
            metadata["ActualNoMatchesFoundLabel"] = "String";
            
            metadata["NoMatchesFoundLabelBackgroundColor"] = "Brush";
            metadata["ActualNoMatchesFoundLabelBackgroundColor"] = "Brush";
            
            metadata["NoMatchesFoundLabelTextColor"] = "Brush";
            metadata["ActualNoMatchesFoundLabelTextColor"] = "Brush";
            
            // The no-matches label font entries repeat the label font layout, with
            // noMatchesFoundLabelTextStyle as their web target.
            metadata["NoMatchesFoundLabelFontFamily"] = "(w:NoMatchesFoundLabelFontFamily/FontFamilyTransform,wf:NoMatchesFoundLabelFontFamily,web:noMatchesFoundLabelTextStyle/FontFamilyTransform)String";
            
            metadata["NoMatchesFoundLabelFontSize"] = "(w:NoMatchesFoundLabelFontSize,wf:NoMatchesFoundLabelFontSize,web:noMatchesFoundLabelTextStyle/FontSizeTransform)Number:double";
            
            metadata["NoMatchesFoundLabelFontStyle"] = "(w:NoMatchesFoundLabelFontStyle/FontStyleTransform,wf:NoMatchesFoundLabelFontFamily/FontStyleTransform,web:noMatchesFoundLabelTextStyle/FontStyleTransform)String";
            
            metadata["NoMatchesFoundLabelFontWeight"] = "(w:NoMatchesFoundLabelFontWeight/FontWeightTransform,wf:NoMatchesFoundLabelFontFamily/FontWeightTransform,web:noMatchesFoundLabelTextStyle/FontWeightTransform)String";
            
            metadata["Placeholder"] = "String";
            
            metadata["RowSeparatorsVisible"] = "Boolean";
            
            metadata["TextColor"] = "Brush";
            metadata["ActualTextColor"] = "Brush";
            
            // The main text font entries use textStyle as their web target.
            metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,wf:FontFamily,web:textStyle/FontFamilyTransform)String";
            
            metadata["FontSize"] = "(w:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:double";
            
            metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
            
            metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
            
            metadata["UnderlineColor"] = "Brush";
            metadata["ActualUnderlineColor"] = "Brush";
            
            metadata["UnderlineOpacity"] = "Number:double";
            metadata["ActualUnderlineOpacity"] = "Number:double";
            
            metadata["UnderlineRippleColor"] = "Brush";
            metadata["ActualUnderlineRippleColor"] = "Brush";
            
            metadata["UnderlineRippleOpacity"] = "Number:double";
            metadata["ActualUnderlineRippleOpacity"] = "Number:double";
            
            metadata["UnderlineRippleWidth"] = "Number:double";
            metadata["ActualUnderlineRippleWidth"] = "Number:double";
            
            metadata["UnderlineWidth"] = "Number:double";
            metadata["ActualUnderlineWidth"] = "Number:double";
            
            metadata["AllowFilter"] = "Boolean";
            
            // SortMode names itself as its exported type.
            metadata["SortMode"] = "ExportedType:string:SortMode"; // enum
            
            metadata["TextField"] = "String";
            
            metadata["Text"] = "String";
            
            // ValueField and ActualValueField are described as string arrays, while TextField is a
            // single String.
            metadata["ValueField"] = "Array:string";
            metadata["ActualValueField"] = "Array:string";
            
            // Value is described only as Unknown, with no colon-separated details.
            metadata["Value"] = "Unknown"; // object
            
            // EventRef entries also have nothing between their two colons. The last part is the
            // camel-case event name.
            metadata["GotFocusRef"] = "EventRef::gotFocus"; // eventref
            
            metadata["LostFocusRef"] = "EventRef::lostFocus"; // eventref
            
            metadata["TextChangedRef"] = "EventRef::textChanged"; // eventref
            
            metadata["ValueChangedRef"] = "EventRef::valueChanged"; // eventref
        }
        
        
        #region Register
        /// <summary>
        /// MultiColumnComboBoxDescriptionModule calls this after it has registered its dependency
        /// modules.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // Must come before the two context calls, since _metadata is null until EnsureMetadata
            // has run.
            EnsureMetadata(context);
            // The factory returns a new MultiColumnComboBoxDescription on each invocation. It uses
            // the same key as the context.Register call below.
            context.RegisterDescriptionConstructor("MultiColumnComboBox", () =>
            {
                return new Infragistics.Controls.Description.MultiColumnComboBoxDescription();
            });
            // Passes the shared static dictionary itself; this method makes no copy of it.
            context.Register("MultiColumnComboBox", _metadata);
        }
        
        #endregion
    }
}
