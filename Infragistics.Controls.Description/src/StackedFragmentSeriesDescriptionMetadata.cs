/*
 * Builds, once, the table that maps each StackedFragmentSeriesDescription property name to a type
 * tag, then registers it with a constructor delegate under StackedFragmentSeries. Unlike the
 * series tables shown, FillMetadata does not call a base fill, so every key in it is written here.
 * The first build also registers the PropertyUpdatedEventArgs description with the same context.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Infragistics.Controls;
using Infragistics.Collections;
using Infragistics.Shared;
using Infragistics.Controls.Description;
using System.ComponentModel;
using System.Windows.Markup;

namespace Infragistics.Controls.Description
{
    public class StackedFragmentSeriesDescriptionMetadata
    {  


		/// <summary>
		/// Null until the first Register call. After that it is the single table handed to every
		/// context.
		/// </summary>
		static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();

				// Runs before the event-args registration, so the table is complete even if that
				// registration reads from the context.
				StackedFragmentSeriesDescriptionMetadata.FillMetadata(context, _metadata);
				// Sits inside the null check, so it runs only on the call that builds the table.
				// Later Register calls, even with another context, do not repeat it.
				Infragistics.Controls.Description.PropertyUpdatedEventArgsDescriptionMetadata.Register(context);

			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // Keys must match the names the description passes to MarkDirty. Each Actual key gets
            // the same tag as its base property.
            metadata["Brush"] = "Brush";
			metadata["ActualBrush"] = "Brush";
			
			metadata["IsDropShadowEnabled"] = "Boolean";
			metadata["ActualIsDropShadowEnabled"] = "Boolean";
			
			metadata["ShadowBlur"] = "Number:double";
			metadata["ActualShadowBlur"] = "Number:double";
			
			metadata["ShadowColor"] = "Color";
			metadata["ActualShadowColor"] = "Color";
			
			metadata["UseSingleShadow"] = "Boolean";
			metadata["ActualUseSingleShadow"] = "Boolean";
			
			metadata["ShadowOffsetX"] = "Number:double";
			metadata["ActualShadowOffsetX"] = "Number:double";
			
			metadata["ShadowOffsetY"] = "Number:double";
			metadata["ActualShadowOffsetY"] = "Number:double";
			// Template references use a DataRef tag with a parenthesized prefix. The string is
			// stored as written and not interpreted here.
			metadata["LegendItemBadgeTemplateRef"] = "(w:LegendItemBadgeTemplate,wf:LegendItemBadgeTemplate)DataRef::object";
			metadata["ActualLegendItemBadgeTemplateRef"] = "(w:ActualLegendItemBadgeTemplate,wf:ActualLegendItemBadgeTemplate)DataRef::object";
			metadata["LegendItemTemplateRef"] = "(w:LegendItemTemplate,wf:LegendItemTemplate)DataRef::object";
			metadata["ActualLegendItemTemplateRef"] = "(w:ActualLegendItemTemplate,wf:ActualLegendItemTemplate)DataRef::object";
			// Visibility values are strings tagged with the exported type they stand for.
			metadata["LegendItemVisibility"] = "ExportedType:string:Visibility";
			metadata["ActualLegendItemVisibility"] = "ExportedType:string:Visibility";
			
			metadata["MarkerBrush"] = "Brush";
			metadata["ActualMarkerBrush"] = "Brush";
			
			metadata["MarkerOutline"] = "Brush";
			metadata["ActualMarkerOutline"] = "Brush";
			metadata["MarkerTemplateRef"] = "(w:MarkerTemplate,wf:MarkerTemplate)DataRef::object";
			metadata["ActualMarkerTemplateRef"] = "(w:ActualMarkerTemplate,wf:ActualMarkerTemplate)DataRef::object";
			// Same exported-type form as the visibility entries, naming MarkerType.
			metadata["MarkerType"] = "ExportedType:string:MarkerType";
			metadata["ActualMarkerType"] = "ExportedType:string:MarkerType";
			
			metadata["Name"] = "String";
			
			metadata["Opacity"] = "Number:double";
			metadata["ActualOpacity"] = "Number:double";
			
			metadata["Outline"] = "Brush";
			metadata["ActualOutline"] = "Brush";
			
			metadata["AreaFillOpacity"] = "Number:double";
			metadata["ActualAreaFillOpacity"] = "Number:double";
			
			metadata["RadiusX"] = "Number:double";
			metadata["ActualRadiusX"] = "Number:double";
			
			metadata["RadiusY"] = "Number:double";
			metadata["ActualRadiusY"] = "Number:double";
			
			metadata["Thickness"] = "Number:double";
			metadata["ActualThickness"] = "Number:double";
			// Unlike the template references, this DataRef tag has no ::object suffix.
			metadata["TitleRef"] = "(w:Title,wf:Title)DataRef";
			metadata["ValueMemberPath"] = "String";
			metadata["Visibility"] = "ExportedType:string:Visibility";
			metadata["ActualVisibility"] = "ExportedType:string:Visibility";
			
			metadata["ParentOrLocalBrush"] = "Brush";
			
			// Tagged as an event reference, matching the NativeProperty PropertyUpdatedRef on the
			// description.
			metadata["PropertyUpdatedRef"] = "EventRef::propertyUpdated";
		}

		public static void Register(TypeDescriptionContext context)
		{
			// Must run first: it fills _metadata and registers the event-args description before
			// this type's constructor and table are registered.
			StackedFragmentSeriesDescriptionMetadata.EnsureMetadata(context);

			context.RegisterDescriptionConstructor("StackedFragmentSeries",delegate() { return new StackedFragmentSeriesDescription(); });
			
			context.Register("StackedFragmentSeries", _metadata);
		}
    }

}
