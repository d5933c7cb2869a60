/*
 * Describes the Button type to a TypeDescriptionContext as a flat map from property name to type
 * string, paired with a factory for ButtonDescription objects. Register is the entry point. It
 * calls EnsureMetadata, which on its first run allocates the static dictionary, fills it through
 * FillMetadata and registers ButtonClickEventArgs, so the event-argument type reaches the context
 * before Button does. Later Register calls reuse the same dictionary and skip both the filling and
 * the nested registration.
 */
using Infragistics.Controls.Layouts;
using Infragistics.Controls.Primitives;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
    public class ButtonDescriptionMetadata
    {
        /// <summary>
        /// Null until the first EnsureMetadata call. After that this one instance is handed to
        /// every context passed to Register, and nothing here rebuilds or clears it.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// The null check is the only guard, so only the first caller's context gets the nested
        /// ButtonClickEventArgs registration. A context passed later receives the existing
        /// dictionary without that registration being repeated for it.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                // The field is assigned before it is filled. If FillMetadata or the nested
                // Register throws, later calls see a non-null, possibly partial dictionary and do
                // not retry.
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
                // Runs after Button's entries are filled but before Register below registers
                // Button, so ButtonClickEventArgs is registered with the context first.
                ButtonClickEventArgsDescriptionMetadata.Register(context);
            }
        }

        /// <summary>
        /// Each assignment maps a property name to a type string, and the context parameter is not
        /// read. Because indexer assignment is used, a repeated key overwrites the earlier value
        /// instead of throwing. Type strings take a few shapes: a bare kind such as Brush, String
        /// or Boolean; Number with an int or double subtype; ExportedType:string:Name; or any of
        /// these after a parenthesized, comma-separated list of key:path entries.
        /// </summary>
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
			metadata["MinWidth"] = "Number:double";
			metadata["MinHeight"] = "Number:double";
			// ExportedType entries have three colon-separated parts. DisplayType, for example,
			// gives the representation string and the type name ButtonDisplayStyle.
			metadata["DisplayType"] = "ExportedType:string:ButtonDisplayStyle";
			metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
			metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
			// Actual-prefixed keys mirror settable keys listed further down, such as ActualDensity
			// and Density, and share their base kind, though their parenthesized paths differ.
			metadata["ActualDensity"] = "ExportedType:string:ControlDisplayDensity";
			metadata["ActualBorderColor"] = "Brush";
			metadata["ActualUmbraShadowColor"] = "Brush";
			metadata["ActualPenumbraShadowColor"] = "Brush";
			metadata["ActualAmbientShadowColor"] = "Brush";
			metadata["ActualRestingElevation"] = "Number:int";
			metadata["ActualFocusElevation"] = "Number:int";
			metadata["ActualHoverElevation"] = "Number:int";
			metadata["ActualRippleColor"] = "Brush";
			// The parenthesized prefix gives per-key paths for one property. Here w points at the
			// BottomRight member of a single ActualCornerRadius value, wf repeats the flat
			// dictionary key, and Number:double follows the parenthesis.
			metadata["ActualCornerRadiusBottomRight"] = "(w:ActualCornerRadius.BottomRight,wf:ActualCornerRadiusBottomRight)Number:double";
			metadata["ActualCornerRadiusBottomLeft"] = "(w:ActualCornerRadius.BottomLeft,wf:ActualCornerRadiusBottomLeft)Number:double";
			metadata["ActualCornerRadiusTopLeft"] = "(w:ActualCornerRadius.TopLeft,wf:ActualCornerRadiusTopLeft)Number:double";
			metadata["ActualCornerRadiusTopRight"] = "(w:ActualCornerRadius.TopRight,wf:ActualCornerRadiusTopRight)Number:double";
			metadata["ActualBackgroundColor"] = "Brush";
			metadata["ActualDisabledBackgroundColor"] = "Brush";
			metadata["ActualDisabledBorderColor"] = "Brush";
			metadata["ActualDisabledTextColor"] = "Brush";
			metadata["ActualDisabledElevation"] = "Number:int";
			metadata["ActualElevationMode"] = "ExportedType:string:ElevationMode";
			metadata["ActualTextColor"] = "Brush";
			metadata["ActualHoverTextColor"] = "Brush";
			metadata["ActualFocusBackgroundColor"] = "Brush";
			metadata["ActualFocusTextColor"] = "Brush";
			metadata["ActualHoverBackgroundColor"] = "Brush";
			metadata["ActualBorderWidth"] = "Number:double";
			// The Raised, Flat, Outlined, Fab and Icon groups each hold the same set of colour,
			// elevation, border width, corner radius and ripple keys under their own prefix.
			// Keeping them parallel means adding a new key to every group.
			metadata["RaisedBackgroundColor"] = "Brush";
			metadata["RaisedDisabledBackgroundColor"] = "Brush";
			metadata["RaisedDisabledBorderColor"] = "Brush";
			metadata["RaisedDisabledTextColor"] = "Brush";
			metadata["RaisedDisabledElevation"] = "Number:int";
			metadata["RaisedHoverBackgroundColor"] = "Brush";
			metadata["RaisedBorderColor"] = "Brush";
			metadata["RaisedRestingElevation"] = "Number:int";
			metadata["RaisedHoverElevation"] = "Number:int";
			metadata["RaisedFocusElevation"] = "Number:int";
			metadata["RaisedBorderWidth"] = "Number:double";
			metadata["RaisedCornerRadiusBottomRight"] = "(w:RaisedCornerRadius.BottomRight,wf:RaisedCornerRadiusBottomRight)Number:double";
			metadata["RaisedCornerRadiusBottomLeft"] = "(w:RaisedCornerRadius.BottomLeft,wf:RaisedCornerRadiusBottomLeft)Number:double";
			metadata["RaisedCornerRadiusTopLeft"] = "(w:RaisedCornerRadius.TopLeft,wf:RaisedCornerRadiusTopLeft)Number:double";
			metadata["RaisedCornerRadiusTopRight"] = "(w:RaisedCornerRadius.TopRight,wf:RaisedCornerRadiusTopRight)Number:double";
			metadata["RaisedRippleColor"] = "Brush";
			metadata["FlatBackgroundColor"] = "Brush";
			metadata["FlatDisabledBackgroundColor"] = "Brush";
			metadata["FlatDisabledBorderColor"] = "Brush";
			metadata["FlatDisabledTextColor"] = "Brush";
			metadata["FlatDisabledElevation"] = "Number:int";
			metadata["FlatHoverBackgroundColor"] = "Brush";
			metadata["FlatBorderColor"] = "Brush";
			metadata["FlatRestingElevation"] = "Number:int";
			metadata["FlatHoverElevation"] = "Number:int";
			metadata["FlatFocusElevation"] = "Number:int";
			metadata["FlatRippleColor"] = "Brush";
			metadata["FlatTextColor"] = "Brush";
			metadata["FlatHoverTextColor"] = "Brush";
			metadata["FlatFocusBackgroundColor"] = "Brush";
			metadata["FlatFocusTextColor"] = "Brush";
			metadata["FlatBorderWidth"] = "Number:double";
			metadata["FlatCornerRadiusBottomRight"] = "(w:FlatCornerRadius.BottomRight,wf:FlatCornerRadiusBottomRight)Number:double";
			metadata["FlatCornerRadiusBottomLeft"] = "(w:FlatCornerRadius.BottomLeft,wf:FlatCornerRadiusBottomLeft)Number:double";
			metadata["FlatCornerRadiusTopLeft"] = "(w:FlatCornerRadius.TopLeft,wf:FlatCornerRadiusTopLeft)Number:double";
			metadata["FlatCornerRadiusTopRight"] = "(w:FlatCornerRadius.TopRight,wf:FlatCornerRadiusTopRight)Number:double";
			metadata["BackgroundColor"] = "Brush";
			metadata["DisabledBackgroundColor"] = "Brush";
			metadata["DisabledBorderColor"] = "Brush";
			metadata["DisabledTextColor"] = "Brush";
			metadata["DisabledElevation"] = "Number:int";
			// ElevationMode appears only in the base and Actual groups, not in the per-variant
			// groups.
			metadata["ElevationMode"] = "ExportedType:string:ElevationMode";
			metadata["HoverBackgroundColor"] = "Brush";
			metadata["BorderColor"] = "Brush";
			metadata["RestingElevation"] = "Number:int";
			metadata["HoverElevation"] = "Number:int";
			metadata["FocusElevation"] = "Number:int";
			// Font entries add a web key, and a path may end in a slash and a transform name.
			// FontStyle and FontWeight, for example, both list FontFamily under wf and textStyle
			// under web, each with its own transform.
			metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,wf:FontFamily,web:textStyle/FontFamilyTransform)String";
			metadata["FontSize"] = "(w:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:double";
			metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
			metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
			metadata["TextColor"] = "Brush";
			metadata["HoverTextColor"] = "Brush";
			metadata["RippleColor"] = "Brush";
			// The Raised text and focus keys sit here, apart from the Raised block above.
			// Insertion order does not affect lookup by key.
			metadata["RaisedTextColor"] = "Brush";
			metadata["RaisedHoverTextColor"] = "Brush";
			metadata["RaisedFocusBackgroundColor"] = "Brush";
			metadata["RaisedFocusTextColor"] = "Brush";
			metadata["FocusBackgroundColor"] = "Brush";
			metadata["FocusTextColor"] = "Brush";
			metadata["BorderWidth"] = "Number:double";
			metadata["CornerRadiusBottomRight"] = "(w:CornerRadius.BottomRight,wf:CornerRadiusBottomRight)Number:double";
			metadata["CornerRadiusBottomLeft"] = "(w:CornerRadius.BottomLeft,wf:CornerRadiusBottomLeft)Number:double";
			metadata["CornerRadiusTopLeft"] = "(w:CornerRadius.TopLeft,wf:CornerRadiusTopLeft)Number:double";
			metadata["CornerRadiusTopRight"] = "(w:CornerRadius.TopRight,wf:CornerRadiusTopRight)Number:double";
			metadata["OutlinedBackgroundColor"] = "Brush";
			metadata["OutlinedDisabledBackgroundColor"] = "Brush";
			metadata["OutlinedDisabledBorderColor"] = "Brush";
			metadata["OutlinedDisabledTextColor"] = "Brush";
			metadata["OutlinedDisabledElevation"] = "Number:int";
			metadata["OutlinedHoverBackgroundColor"] = "Brush";
			metadata["OutlinedBorderColor"] = "Brush";
			metadata["OutlinedRestingElevation"] = "Number:int";
			metadata["OutlinedHoverElevation"] = "Number:int";
			metadata["OutlinedFocusElevation"] = "Number:int";
			metadata["OutlinedBorderWidth"] = "Number:double";
			metadata["OutlinedCornerRadiusBottomRight"] = "(w:OutlinedCornerRadius.BottomRight,wf:OutlinedCornerRadiusBottomRight)Number:double";
			metadata["OutlinedCornerRadiusBottomLeft"] = "(w:OutlinedCornerRadius.BottomLeft,wf:OutlinedCornerRadiusBottomLeft)Number:double";
			metadata["OutlinedCornerRadiusTopLeft"] = "(w:OutlinedCornerRadius.TopLeft,wf:OutlinedCornerRadiusTopLeft)Number:double";
			metadata["OutlinedCornerRadiusTopRight"] = "(w:OutlinedCornerRadius.TopRight,wf:OutlinedCornerRadiusTopRight)Number:double";
			metadata["OutlinedRippleColor"] = "Brush";
			metadata["OutlinedTextColor"] = "Brush";
			metadata["OutlinedHoverTextColor"] = "Brush";
			metadata["OutlinedFocusBackgroundColor"] = "Brush";
			metadata["OutlinedFocusTextColor"] = "Brush";
			metadata["FabBackgroundColor"] = "Brush";
			metadata["FabDisabledBackgroundColor"] = "Brush";
			metadata["FabDisabledBorderColor"] = "Brush";
			metadata["FabDisabledTextColor"] = "Brush";
			metadata["FabDisabledElevation"] = "Number:int";
			metadata["FabHoverBackgroundColor"] = "Brush";
			metadata["FabBorderColor"] = "Brush";
			metadata["FabRestingElevation"] = "Number:int";
			metadata["FabHoverElevation"] = "Number:int";
			metadata["FabFocusElevation"] = "Number:int";
			metadata["FabBorderWidth"] = "Number:double";
			metadata["FabCornerRadiusBottomRight"] = "(w:FabCornerRadius.BottomRight,wf:FabCornerRadiusBottomRight)Number:double";
			metadata["FabCornerRadiusBottomLeft"] = "(w:FabCornerRadius.BottomLeft,wf:FabCornerRadiusBottomLeft)Number:double";
			metadata["FabCornerRadiusTopLeft"] = "(w:FabCornerRadius.TopLeft,wf:FabCornerRadiusTopLeft)Number:double";
			metadata["FabCornerRadiusTopRight"] = "(w:FabCornerRadius.TopRight,wf:FabCornerRadiusTopRight)Number:double";
			metadata["FabRippleColor"] = "Brush";
			metadata["FabTextColor"] = "Brush";
			metadata["FabHoverTextColor"] = "Brush";
			metadata["FabFocusBackgroundColor"] = "Brush";
			metadata["FabFocusTextColor"] = "Brush";
			metadata["IconBackgroundColor"] = "Brush";
			metadata["IconDisabledBackgroundColor"] = "Brush";
			metadata["IconDisabledBorderColor"] = "Brush";
			metadata["IconDisabledTextColor"] = "Brush";
			metadata["IconDisabledElevation"] = "Number:int";
			metadata["IconHoverBackgroundColor"] = "Brush";
			metadata["IconBorderColor"] = "Brush";
			metadata["IconRestingElevation"] = "Number:int";
			metadata["IconHoverElevation"] = "Number:int";
			metadata["IconFocusElevation"] = "Number:int";
			metadata["IconBorderWidth"] = "Number:double";
			metadata["IconCornerRadiusBottomRight"] = "(w:IconCornerRadius.BottomRight,wf:IconCornerRadiusBottomRight)Number:double";
			metadata["IconCornerRadiusBottomLeft"] = "(w:IconCornerRadius.BottomLeft,wf:IconCornerRadiusBottomLeft)Number:double";
			metadata["IconCornerRadiusTopLeft"] = "(w:IconCornerRadius.TopLeft,wf:IconCornerRadiusTopLeft)Number:double";
			metadata["IconCornerRadiusTopRight"] = "(w:IconCornerRadius.TopRight,wf:IconCornerRadiusTopRight)Number:double";
			metadata["IconRippleColor"] = "Brush";
			metadata["IconTextColor"] = "Brush";
			metadata["IconHoverTextColor"] = "Brush";
			metadata["IconFocusBackgroundColor"] = "Brush";
			metadata["IconFocusTextColor"] = "Brush";
			metadata["InputId"] = "String";
			metadata["Id"] = "String";
			metadata["Display"] = "String";
			metadata["FlexDirection"] = "String";
			metadata["FlexGrow"] = "String";
			metadata["AlignItems"] = "String";
			// ValueRef is a DataRef whose w and wf paths both name Value. Focused and Disabled
			// follow the same renaming, to IsFocused and IsDisabled.
			metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";
			metadata["Name"] = "String";
			metadata["TabIndex"] = "Number:int";
			metadata["Focused"] = "(w:IsFocused,wf:IsFocused)Boolean";
			metadata["IsFocusStyleEnabled"] = "Boolean";
			metadata["AriaLabel"] = "String";
			metadata["DisableRipple"] = "Boolean";
			metadata["ActualDisableRipple"] = "Boolean";
			metadata["IsHover"] = "Boolean";
			metadata["Disabled"] = "(w:IsDisabled,wf:IsDisabled)Boolean";
			metadata[ "DisableTransitions"] = "Boolean";
			// The EventRef string has three colon-separated parts, with an empty middle part and
			// clicked last.
			metadata[ "ClickedRef"] = "EventRef::clicked";
        }

        /// <summary>
        /// EnsureMetadata runs first, so _metadata is non-null when passed to context.Register.
        /// Each call registers a factory and the same dictionary reference under the key Button.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The lambda creates a new ButtonDescription on each invocation instead of sharing one
            // instance.
            context.RegisterDescriptionConstructor("Button", () => new ButtonDescription());

            context.Register("Button", _metadata);
        }
    }
}
