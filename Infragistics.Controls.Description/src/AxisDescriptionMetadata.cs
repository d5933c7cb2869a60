/*
 * Builds the table from property name to type string for axis descriptions and registers it under
 * the name Axis in a TypeDescriptionContext. Register calls EnsureMetadata, which creates the
 * shared static dictionary on first use, fills it through FillMetadata and then
 * RegisterOtherMetadata, and registers AxisRangeChangedEventArgs and RenderRequestedEventArgs
 * metadata; later calls reuse that dictionary. Each key is an AxisDescription property name and
 * each value is a type string, optionally prefixed by a parenthesised list of per-platform targets
 * such as w, wf and web. Unlike AxisAnnotationDescriptionMetadata, Register adds no description
 * constructor, and AxisDescription is abstract.
 */
using System;
using System.Collections.Generic;
using Infragistics.Framework.Description;
using System.Windows;
using System.Windows.Media;
using Infragistics.Controls.Charts;
using Infragistics.Framework.Platform.WPF4;
using System.Windows.Threading;


namespace Infragistics.Controls.Description 
{
	#region AxisDescriptionMetadata CLASS

	/// <summary>
	/// A class for registering the metadata.
	/// </summary>
	public class AxisDescriptionMetadata
	{
		// NATIVE PROPERTY MAPPINGS
		//
		// FormatLabel=FormatLabelRef:(w:FormatLabel,wf:FormatLabel)MethodRef

		// DATA
		private static Dictionary<string, string> _metadata = null; // this is used for each derived type

		/// <summary>
		/// Adds the entries for the properties without ClientName attributes; it runs last from
		/// FillMetadata, and none of its keys repeat one FillMetadata sets, so nothing is
		/// overwritten.
		/// </summary>
		private static void RegisterOtherMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// Label has only a w target, with the value passing through the name
			// AxisLabelTransform; wf and web have no entry in this string.
			metadata["Label"] = "(w:Label/AxisLabelTransform)String";

			// Each font entry lists three targets: on w a member of LabelSettings, on wf a flat
			// Label property or LabelTextStyle, and on web LabelTextStyle, with a Transform name
			// after the slash on most of them.
			metadata["LabelFontFamily"] = "(w:LabelSettings.FontFamily/FontFamilyTransform,wf:LabelFontFamily,web:LabelTextStyle/FontFamilyTransform)String";
			metadata["LabelFontSize"] = "(w:LabelSettings.FontSize,wf:LabelFontSize,web:LabelTextStyle/FontSizeTransform)Number:double";
			metadata["LabelFontStyle"] = "(w:LabelSettings.FontStyle/FontStyleTransform,wf:LabelTextStyle/FontStyleTransform,web:LabelTextStyle/FontStyleTransform)String";
			metadata["LabelFontWeight"] = "(w:LabelSettings.FontWeight/FontWeightTransform,wf:LabelTextStyle/FontWeightTransform,web:LabelTextStyle/FontWeightTransform)String";


			// Same layout as the label font entries, with TitleSettings, TitleFont names and
			// TitleTextStyle in place of their Label counterparts.
			metadata["TitleFontFamily"] = "(w:TitleSettings.FontFamily/FontFamilyTransform,wf:TitleFontFamily,web:TitleTextStyle/FontFamilyTransform)String";
			metadata["TitleFontSize"] = "(w:TitleSettings.FontSize,wf:TitleFontSize,web:TitleTextStyle/FontSizeTransform)Number:double";
			metadata["TitleFontStyle"] = "(w:TitleSettings.FontStyle/FontStyleTransform,wf:TitleTextStyle/FontStyleTransform,web:TitleTextStyle/FontStyleTransform)String";
			metadata["TitleFontWeight"] = "(w:TitleSettings.FontWeight/FontWeightTransform,wf:TitleTextStyle/FontWeightTransform,web:TitleTextStyle/FontWeightTransform)String";

			// The description stores a string, registered as the exported Visibility type; wf
			// targets LabelsVisible through VisibilityToBooleanTransform, while w targets
			// LabelSettings.Visibility with no transform.
			metadata["LabelVisibility"] = "(w:LabelSettings.Visibility,wf:LabelsVisible/VisibilityToBooleanTransform)ExportedType:string:Visibility";

		}

		/// <summary>
		/// Lazily builds the shared table: only the first call fills it and registers the two
		/// event-args types, in whichever context that call passes; later calls, even with another
		/// context, do nothing.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// _metadata is assigned before it is filled, so if FillMetadata or either Register
			// call throws, later calls see a non-null dictionary and do not retry.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
				// Event-args metadata is registered here rather than in Register, so it follows
				// the same first-call-only rule as the table.
				AxisRangeChangedEventArgsDescriptionMetadata.Register(context);
				RenderRequestedEventArgsDescriptionMetadata.Register(context);
			}
		}

		/// <summary>
		/// Writes by indexer, so each key keeps the last value assigned to it; together with
		/// RegisterOtherMetadata it sets one entry for each settable AxisDescription property,
		/// under the same name that property's setter passes to MarkDirty.
		/// </summary>
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// Same MethodRef entry that AxisAnnotationDescriptionMetadata uses for its own
			// FormatLabelRef.
			metadata["FormatLabelRef"] = "(w:FormatLabel,wf:FormatLabel)MethodRef";  // nested properties (FormatLabelRef/FormatLabel/DataRef/CachingFormatter.Format(object):string/MethodRef)
			metadata["Title"] = "String"; 
			metadata["Stroke"] = "Brush"; 
			metadata["ActualStroke"] = "Brush"; 
			metadata["StrokeThickness"] = "Number:double"; 
			metadata["Strip"] = "Brush"; 
			metadata["MajorStroke"] = "Brush"; 
			metadata["ActualMajorStroke"] = "Brush"; 
			metadata["MajorStrokeThickness"] = "Number:double"; 
			metadata["MinorStroke"] = "Brush"; 
			metadata["ActualMinorStroke"] = "Brush"; 
			metadata["MinorStrokeThickness"] = "Number:double"; 
			metadata["TickStroke"] = "Brush"; 
			metadata["TickStrokeThickness"] = "Number:double"; 
			metadata["TickLength"] = "Number:double"; 
			// Entries without a parenthesised prefix give only a type, with no per-platform target
			// names.
			metadata["IsDisabled"] = "Boolean"; 
			metadata["IsInverted"] = "Boolean"; 
			metadata["UseEnhancedIntervalManagement"] = "Boolean"; 
			metadata["EnhancedIntervalMinimumCharacters"] = "Number:int"; 
			metadata["LabelTextColor"] = "(w:LabelSettings.TextColor,wf:LabelTextColor)Brush"; // nested properties (LabelTextColor/TextColor)
			// The description side holds a string, and the last segment names the exported enum
			// type, here AxisLabelsLocation.
			metadata["LabelLocation"] = "(w:LabelSettings.Location,wf:LabelLocation)ExportedType:string:AxisLabelsLocation"; // nested properties (LabelLocation/Location)
			metadata["LabelShowFirstLabel"] = "(w:LabelSettings.ShowFirstLabel,wf:LabelShowFirstLabel)Boolean"; // nested properties (LabelShowFirstLabel/ShowFirstLabel)
			metadata["LabelAngle"] = "(w:LabelSettings.Angle,wf:LabelAngle)Number:double"; // nested properties (LabelAngle/Angle)
			metadata["LabelExtent"] = "(w:LabelSettings.Extent,wf:LabelExtent)Number:double"; // nested properties (LabelExtent/Extent)
			metadata["LabelLeftMargin"] = "(w:LabelSettings.LeftMargin,wf:LabelLeftMargin)Number:double"; // nested properties (LabelLeftMargin/LeftMargin)
			metadata["LabelRightMargin"] = "(w:LabelSettings.RightMargin,wf:LabelRightMargin)Number:double"; // nested properties (LabelRightMargin/RightMargin)
			metadata["LabelTopMargin"] = "(w:LabelSettings.TopMargin,wf:LabelTopMargin)Number:double"; // nested properties (LabelTopMargin/TopMargin)
			metadata["LabelBottomMargin"] = "(w:LabelSettings.BottomMargin,wf:LabelBottomMargin)Number:double"; // nested properties (LabelBottomMargin/BottomMargin)
			metadata["LabelHorizontalAlignment"] = "(w:LabelSettings.HorizontalAlignment,wf:LabelHorizontalAlignment)ExportedType:string:HorizontalAlignment"; // nested properties (LabelHorizontalAlignment/HorizontalAlignment)
			metadata["LabelVerticalAlignment"] = "(w:LabelSettings.VerticalAlignment,wf:LabelVerticalAlignment)ExportedType:string:VerticalAlignment"; // nested properties (LabelVerticalAlignment/VerticalAlignment)
			metadata["CrossingAxisRef"] = "(w:CrossingAxis,wf:CrossingAxis)DataRef::object";  // nested properties (CrossingAxisRef/CrossingAxis/DataRef)
			// Unknown pairs with the object-typed CrossingValue; it is the only entry here without
			// a fixed type name.
			metadata["CrossingValue"] = "Unknown";  // dynamically typed property
			metadata["TitlePosition"] = "(w:TitleSettings.Position,wf:TitlePosition)ExportedType:string:AxisTitlePosition"; // nested properties (TitlePosition/Position)
			metadata["TitleTextColor"] = "(w:TitleSettings.TextColor,wf:TitleTextColor)Brush"; // nested properties (TitleTextColor/TextColor)
			metadata["TitleLocation"] = "(w:TitleSettings.Location,wf:TitleLocation)ExportedType:string:AxisLabelsLocation"; // nested properties (TitleLocation/Location)
			metadata["TitleShowFirstLabel"] = "(w:TitleSettings.ShowFirstLabel,wf:TitleShowFirstLabel)Boolean"; // nested properties (TitleShowFirstLabel/ShowFirstLabel)
			metadata["TitleAngle"] = "(w:TitleSettings.Angle,wf:TitleAngle)Number:double"; // nested properties (TitleAngle/Angle)
			metadata["TitleExtent"] = "(w:TitleSettings.Extent,wf:TitleExtent)Number:double"; // nested properties (TitleExtent/Extent)
			metadata["TitleLeftMargin"] = "(w:TitleSettings.LeftMargin,wf:TitleLeftMargin)Number:double"; // nested properties (TitleLeftMargin/LeftMargin)
			metadata["TitleRightMargin"] = "(w:TitleSettings.RightMargin,wf:TitleRightMargin)Number:double"; // nested properties (TitleRightMargin/RightMargin)
			metadata["TitleTopMargin"] = "(w:TitleSettings.TopMargin,wf:TitleTopMargin)Number:double"; // nested properties (TitleTopMargin/TopMargin)
			metadata["TitleBottomMargin"] = "(w:TitleSettings.BottomMargin,wf:TitleBottomMargin)Number:double"; // nested properties (TitleBottomMargin/BottomMargin)
			metadata["TitleHorizontalAlignment"] = "(w:TitleSettings.HorizontalAlignment,wf:TitleHorizontalAlignment)ExportedType:string:HorizontalAlignment"; // nested properties (TitleHorizontalAlignment/HorizontalAlignment)
			metadata["TitleVerticalAlignment"] = "(w:TitleSettings.VerticalAlignment,wf:TitleVerticalAlignment)ExportedType:string:VerticalAlignment"; // nested properties (TitleVerticalAlignment/VerticalAlignment)
			// Elements use the name AxisAnnotation, which AxisAnnotationDescriptionMetadata
			// registers, and the last segment names IAxisAnnotation.
			metadata["Annotations"] = "Collection:AxisAnnotation:AxisAnnotationCollection:IAxisAnnotation"; 
			metadata["CoercionMethodsRef"] = "(w:CoercionMethods,wf:CoercionMethods)DataRef"; 
			metadata["ExpectFunctions"] = "Boolean"; 
			metadata["LabelFormat"] = "String";
			metadata["LabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier"; 


			// Event entries use EventRef:: followed by a lowercase name; their event-args metadata
			// is registered in EnsureMetadata.
			metadata["RangeChangedRef"] = "EventRef::rangeChanged";
			metadata["RenderRequestedRef"] = "EventRef::renderRequested";

			// Runs after the base entries, so the same dictionary also ends up holding the label,
			// title font and visibility entries.
			RegisterOtherMetadata(context, metadata);

		}

		/// <summary>
		/// Registers the metadata in the given context.
		/// </summary>
		/// <param name="context">The registration context.</param>
		public static void Register(TypeDescriptionContext context)
		{
			// Must run before the Register below, since _metadata is null until EnsureMetadata
			// builds it.
			EnsureMetadata(context); 
			// Registers under Axis, the same string AxisDescription.Type returns, and every call
			// passes the same shared dictionary instance.
			context.Register("Axis", _metadata);   
		}
	}
	#endregion // AxisDescriptionMetadata CLASS



}
