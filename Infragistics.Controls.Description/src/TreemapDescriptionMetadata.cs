/*
 * Builds and registers the string-keyed property metadata for the Treemap description type.
 * Register calls EnsureMetadata first. On its first run only, EnsureMetadata creates the static
 * dictionary, has FillMetadata write one descriptor per property (RegisterOtherMetadata's entries
 * last), and registers the styling and pointer event-argument metadata classes. Register then
 * gives the context a factory for TreemapDescription and the cached dictionary under the name
 * "Treemap". The dictionary is shared by every later call, so its contents are fixed after the
 * first Register.
 */
using System;
using System.Xaml;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	public class TreemapDescriptionMetadata
	{// Metadata
		/// <summary>
		/// Lazily built cache shared by all calls and all contexts; it is null until the first
		/// EnsureMetadata and reused unchanged after that.
		/// </summary>
		static Dictionary<string, string> _metadata;
		/// <summary>
		/// Adds entries after the main property list: a qualified-name entry and three descriptors
		/// with mappings for w or wf only. FillMetadata calls it last, so any key it shared with
		/// the main list would end up with this value.
		/// </summary>
		private static void RegisterOtherMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{// RegisterOtherMetadata
			// Unlike the other keys, this one is not a property name; its value is a String: tag
			// followed by a type name.
			metadata["_qualifiedName"] = "String:Infragistics.Controls.Charts.XamTreemap";
			metadata["Width"] = "(w:Width/DimensionTransform)String";
			metadata["Height"] = "(w:Height/DimensionTransform)String";
			metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
		}// RegisterOtherMetadata
		/// <summary>
		/// The context is only used for filling on the first call. Later calls return at once, so
		/// the two event-argument registrations below reach only the context given first.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{// EnsureMetadata
			if (_metadata == null)
			{
				// The field is set before filling, so if FillMetadata throws, the partly filled
				// dictionary stays cached and later calls skip filling.
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
				TreemapNodeStylingEventArgsDescriptionMetadata.Register(context);
				TreemapNodePointerEventArgsDescriptionMetadata.Register(context);
			}
		}// EnsureMetadata
		/// <summary>
		/// Writes one entry per Treemap property, keyed by the property name. Each value is a type
		/// tag such as String, Brush, Boolean or Number:double, optionally led by a parenthesized
		/// list of prefix:Name/Transform mappings. It is internal and writes into whatever
		/// dictionary it is given.
		/// </summary>
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{// FillMetadata
			metadata["ValueMemberPath"] = "String";
			metadata["RootTitle"] = "String";
			metadata["BreadcrumbSequence"] = "String";
			metadata["ParentIdMemberPath"] = "String";
			metadata["LabelMemberPath"] = "String";
			metadata["CustomValueMemberPath"] = "String";
			metadata["IdMemberPath"] = "String";
			// Maps three prefixes, w, j and wf, to their member names, followed by the
			// DataRef::object tag.
			metadata["DataSourceRef"] = "(w:ItemsSource,j:dataSource,wf:ItemsSource)DataRef::object";
			metadata["FillBrushes"] = "BrushCollection:string";
			// Names TreemapNodeStyleMapping, whose metadata is registered by
			// TreemapNodeStyleMappingDescriptionModule, not by EnsureMetadata here.
			metadata["StyleMappings"] = "Collection:TreemapNodeStyleMapping:TreemapNodeStyleMappingCollection:TreemapNodeStyleMapping";
			metadata["FillScaleMode"] = "ExportedType:string:TreemapFillScaleMode";
			metadata["IsFillScaleLogarithmic"] = "Boolean";
			metadata["FillScaleLogarithmBase"] = "Number:int";
			metadata["FillScaleMinimumValue"] = "Number:double";
			metadata["FillScaleMaximumValue"] = "Number:double";
			metadata["LabelVerticalFitMode"] = "ExportedType:string:TreemapLabelVerticalFitMode";
			metadata["LabelHorizontalFitMode"] = "ExportedType:string:TreemapLabelHorizontalFitMode";
			metadata["OverlayHeaderHoverBackground"] = "Brush";
			metadata["HeaderHoverBackground"] = "Brush";
			metadata["HeaderBackground"] = "Brush";
			metadata["OverlayHeaderBackground"] = "Brush";
			metadata["HeaderTextColor"] = "Brush";
			metadata["HeaderDarkTextColor"] = "Brush";
			metadata["TextColor"] = "Brush";
			metadata["DarkTextColor"] = "Brush";
			metadata["HeaderHoverTextColor"] = "Brush";
			metadata["HeaderHoverDarkTextColor"] = "Brush";
			// All four text-font entries send their web mapping to textStyle, each through a
			// different transform, so one web member is fed by four properties; the header font
			// entries do the same with headerTextStyle.
			metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,wf:FontFamily,web:textStyle/FontFamilyTransform)String";
			metadata["FontSize"] = "(w:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:double";
			metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
			metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
			metadata["HeaderFontFamily"] = "(w:HeaderFontFamily/FontFamilyTransform,wf:HeaderFontFamily,web:headerTextStyle/FontFamilyTransform)String";
			metadata["HeaderFontSize"] = "(w:HeaderFontSize,wf:HeaderFontSize,web:headerTextStyle/FontSizeTransform)Number:double";
			metadata["HeaderFontStyle"] = "(w:HeaderFontStyle/FontStyleTransform,wf:HeaderFontFamily/FontStyleTransform,web:headerTextStyle/FontStyleTransform)String";
			metadata["HeaderFontWeight"] = "(w:HeaderFontWeight/FontWeightTransform,wf:HeaderFontFamily/FontWeightTransform,web:headerTextStyle/FontWeightTransform)String";
			metadata["HeaderDisplayMode"] = "ExportedType:string:TreemapHeaderDisplayMode";
			metadata["HeaderLabelLeftMargin"] = "Number:double";
			metadata["HeaderLabelTopMargin"] = "Number:double";
			metadata["HeaderLabelRightMargin"] = "Number:double";
			metadata["HeaderLabelBottomMargin"] = "Number:double";
			metadata["OverlayHeaderLabelLeftMargin"] = "Number:double";
			metadata["OverlayHeaderLabelTopMargin"] = "Number:double";
			metadata["OverlayHeaderLabelRightMargin"] = "Number:double";
			metadata["OverlayHeaderLabelBottomMargin"] = "Number:double";
			metadata["LabelLeftMargin"] = "Number:double";
			metadata["LabelTopMargin"] = "Number:double";
			metadata["LabelRightMargin"] = "Number:double";
			metadata["LabelBottomMargin"] = "Number:double";
			metadata["ParentNodeLeftMargin"] = "Number:double";
			metadata["ParentNodeTopMargin"] = "Number:double";
			metadata["ParentNodeRightMargin"] = "Number:double";
			metadata["ParentNodeBottomMargin"] = "Number:double";
			metadata["ParentNodeLeftPadding"] = "Number:double";
			metadata["ParentNodeTopPadding"] = "Number:double";
			metadata["ParentNodeRightPadding"] = "Number:double";
			metadata["ParentNodeBottomPadding"] = "Number:double";
			metadata["LabelHorizontalAlignment"] = "ExportedType:string:HorizontalAlignment";
			metadata["LabelVerticalAlignment"] = "ExportedType:string:VerticalAlignment";
			metadata["HeaderHeight"] = "Number:double";
			metadata["Outline"] = "Brush";
			metadata["StrokeThickness"] = "Number:double";
			metadata["LayoutOrientation"] = "ExportedType:string:TreemapOrientation";
			metadata["LayoutType"] = "ExportedType:string:TreemapLayoutType";
			metadata["MinimumDisplaySize"] = "Number:double";
			metadata["TransitionDuration"] = "Number:int";
			metadata["PixelScalingRatio"] = "Number:double";
			metadata["ActualPixelScalingRatio"] = "Number:double";
			metadata["InteractionPixelScalingRatio"] = "Number:double";
			metadata["ActualInteractionPixelScalingRatio"] = "Number:double";
			metadata["FocusItemRef"] = "(w:FocusItem,wf:FocusItem)DataRef";
			metadata["NodeStylingRef"] = "EventRef::nodeStyling";
			metadata["NodePointerOverRef"] = "EventRef::nodePointerOver";
			metadata["NodePointerEnterRef"] = "EventRef::nodePointerEnter";
			metadata["NodePointerLeaveRef"] = "EventRef::nodePointerLeave";
			metadata["NodePointerPressedRef"] = "EventRef::nodePointerPressed";
			metadata["NodePointerReleasedRef"] = "EventRef::nodePointerReleased";

			RegisterOtherMetadata(context, metadata);
}// FillMetadata
		/// <summary>
		/// Can be called more than once: the dictionary is built only the first time, but the
		/// constructor and dictionary go to the given context on every call.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{// Register
			EnsureMetadata(context);
			// The lambda makes a new TreemapDescription each time it is invoked; the name matches
			// the one used on the next line.
			context.RegisterDescriptionConstructor("Treemap", (() => new TreemapDescription()));
			context.Register("Treemap", _metadata);
		}// Register
	}// Metadata
}
