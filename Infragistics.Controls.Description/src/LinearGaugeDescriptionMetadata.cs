/*
 * Builds the metadata for linear gauge descriptions and registers it under the name "LinearGauge",
 * mapping each property name to a type string. Unlike the category chart metadata, FillMetadata
 * starts from an empty dictionary with no inherited entries. The first time EnsureMetadata runs,
 * it also registers three event-argument metadata classes. Register must go through EnsureMetadata
 * before it passes the static dictionary to the context, because that dictionary stays null until
 * then.
 */
using Infragistics.Controls.Description;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	public class LinearGaugeDescriptionMetadata
	{
		/// <summary>
		/// Built once and shared; a later Register call, even with another context, neither refills
		/// the dictionary nor registers the event-argument classes again.
		/// </summary>
		private static Dictionary<string, string> _metadata;
        private static void RegisterOtherMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// These values open with a parenthesized list that pairs the keys w, wf and web with
			// target names, some of them followed by a slash and a transform name.
			metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,wf:FontFamily,web:TextStyle/FontFamilyTransform)String";
			metadata["FontSize"] = "(w:FontSize,wf:FontSize,web:TextStyle/FontSizeTransform)Number:double";
			metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,wf:FontStyle/FontStyleTransform,web:TextStyle/FontStyleTransform)String";
			metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,wf:FontStyle/FontWeightTransform,web:TextStyle/FontWeightTransform)String";
			metadata["_qualifiedName"] = "String:Infragistics.Controls.Gauges.XamLinearGauge";
			metadata["Width"] = "(w:Width/DimensionTransform)String";
			metadata["Height"] = "(w:Height/DimensionTransform)String";
			metadata["LegendRef"] = "(w:Legend)DataRef:String";
			metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
		}

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
				// Runs only on the first EnsureMetadata call, after the gauge dictionary is filled
				// but before Register hands that dictionary to the context.
				FormatLinearGraphLabelEventArgsDescriptionMetadata.Register(context);
				AlignLinearGraphLabelEventArgsDescriptionMetadata.Register(context);
				DoubleValueChangedEventArgsDescriptionMetadata.Register(context);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			metadata["TransitionProgress"] = "Number:double";
			metadata["Orientation"] = "ExportedType:string:LinearScaleOrientation";
			// Collection entries list colon-separated type names for the items and the collection
			// instead of a scalar type.
			metadata["Ranges"] = "Collection:LinearGraphRange:LinearGraphRangeCollection:LinearGraphRange";
			metadata["RangeBrushes"] = "BrushCollection:string";
			metadata["RangeOutlines"] = "BrushCollection:string";
			metadata["MinimumValue"] = "Number:double";
			// ActualMinimumValue and ActualMaximumValue sit beside MinimumValue and MaximumValue
			// with the same "Number:double" type; the metadata records no link between the pairs.
			metadata["ActualMinimumValue"] = "Number:double";
			metadata["MaximumValue"] = "Number:double";
			metadata["ActualMaximumValue"] = "Number:double";
			metadata["Value"] = "Number:double";
			metadata["NeedleShape"] = "ExportedType:string:LinearGraphNeedleShape";
			metadata["NeedleName"] = "String";
			metadata["RangeInnerExtent"] = "Number:double";
			metadata["ScaleInnerExtent"] = "Number:double";
			metadata["RangeOuterExtent"] = "Number:double";
			metadata["ScaleOuterExtent"] = "Number:double";
			metadata["NeedleInnerExtent"] = "Number:double";
			metadata["NeedleOuterExtent"] = "Number:double";
			metadata["NeedleInnerBaseWidth"] = "Number:double";
			metadata["NeedleOuterBaseWidth"] = "Number:double";
			metadata["NeedleInnerPointWidth"] = "Number:double";
			metadata["NeedleOuterPointWidth"] = "Number:double";
			metadata["NeedleInnerPointExtent"] = "Number:double";
			metadata["NeedleOuterPointExtent"] = "Number:double";
			metadata["Interval"] = "Number:double";
			metadata["TicksPostInitial"] = "Number:double";
			metadata["TicksPreTerminal"] = "Number:double";
			metadata["LabelInterval"] = "Number:double";
			metadata["LabelExtent"] = "Number:double";
			metadata["LabelsPostInitial"] = "Number:double";
			metadata["LabelsPreTerminal"] = "Number:double";
			metadata["MinorTickCount"] = "Number:double";
			metadata["TickStartExtent"] = "Number:double";
			metadata["TickEndExtent"] = "Number:double";
			metadata["TickStrokeThickness"] = "Number:double";
			metadata["TickBrush"] = "Brush";
			metadata["FontBrush"] = "Brush";
			metadata["NeedleBreadth"] = "Number:double";
			metadata["NeedleBrush"] = "Brush";
			metadata["NeedleOutline"] = "Brush";
			metadata["NeedleStrokeThickness"] = "Number:double";
			metadata["MinorTickStartExtent"] = "Number:double";
			metadata["MinorTickEndExtent"] = "Number:double";
			metadata["MinorTickStrokeThickness"] = "Number:double";
			metadata["MinorTickBrush"] = "Brush";
			metadata["IsScaleInverted"] = "Boolean";
			metadata["BackingBrush"] = "Brush";
			metadata["BackingOutline"] = "Brush";
			metadata["BackingStrokeThickness"] = "Number:double";
			metadata["BackingInnerExtent"] = "Number:double";
			metadata["BackingOuterExtent"] = "Number:double";
			metadata["ScaleStartExtent"] = "Number:double";
			metadata["ScaleEndExtent"] = "Number:double";
			metadata["ScaleBrush"] = "Brush";
			metadata["ScaleOutline"] = "Brush";
			metadata["ScaleStrokeThickness"] = "Number:double";
			metadata["IsNeedleDraggingEnabled"] = "Boolean";
			metadata["LabelFormat"] = "String";
			metadata["LabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
			metadata["TransitionDuration"] = "Number:int";
			metadata["ShowToolTipTimeout"] = "Number:int";
			metadata["ShowToolTip"] = "Boolean";
			metadata["Font"] = "String";
			metadata["PixelScalingRatio"] = "Number:double";
			metadata["ActualPixelScalingRatio"] = "Number:double";
			// The five EventRef entries leave the middle field empty and end with a lowercase
			// event name instead of a type name.
			metadata["FormatLabelRef"] = "EventRef::formatLabel";
			metadata["AlignLabelRef"] = "EventRef::alignLabel";
			metadata["ValueChangedRef"] = "EventRef::valueChanged";
			metadata["ActualMinimumValueChangeRef"] = "EventRef::actualMinimumValueChange";
			metadata["ActualMaximumValueChangeRef"] = "EventRef::actualMaximumValueChange";
			// Runs after the main entries, so its values replace any with the same key; it adds
			// the font, dimension, legend and background entries along with the qualified type
			// name.
			RegisterOtherMetadata(context, metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// Registers the constructor before the metadata, as the category chart class does;
			// each call of the delegate returns a new LinearGaugeDescription.
			context.RegisterDescriptionConstructor("LinearGauge", () =>
                {
                    return new LinearGaugeDescription();
					
                });
			context.Register("LinearGauge", _metadata);
		}
		#region Constructors
        public LinearGaugeDescriptionMetadata()
		{

		}

		static LinearGaugeDescriptionMetadata()
		{

		}
		#endregion
		#region Properties
		#endregion
	}
}
