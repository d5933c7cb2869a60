/*
 * Builds a single table that maps each SeriesDescription property name to a type string and
 * registers it with a TypeDescriptionContext under the name "Series". Register calls
 * EnsureMetadata. On the first call, EnsureMetadata creates the shared static dictionary, fills
 * it, and registers the RenderRequested event-args metadata. Later calls reuse that same
 * dictionary.
 */
using Infragistics.Controls.Description;
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class SeriesDescriptionMetadata
	{
		/// <summary>
		/// Null until the first EnsureMetadata call and shared by all callers, so FillMetadata only
		/// ever sees the context passed on that first call.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		/// <summary>
		/// Runs last in FillMetadata, so its assignments win. DataSourceRef is first set to
		/// "(w:ItemsSource,wf:ItemsSource)DataRef::object" and ends up as
		/// "(w:ItemsSource)DataRef:String". TooltipTemplateRef and Title get their only entries
		/// here.
		/// </summary>
		private static void RegisterOtherMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			metadata["DataSourceRef"] = "(w:ItemsSource)DataRef:String";
			metadata["Title"] = "String";
			metadata["TooltipTemplateRef"] = "(w:ToolTip)DataRef:String";
		}

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (SeriesDescriptionMetadata._metadata == null)
			{
				SeriesDescriptionMetadata._metadata = new Dictionary<string, string>();
				SeriesDescriptionMetadata.FillMetadata(context, SeriesDescriptionMetadata._metadata);
				// Inside the null check, so the event-args metadata is registered only alongside
				// the first build of this table.
				RenderRequestedEventArgsDescriptionMetadata.Register(context);
			}
		}

		/// <summary>
		/// Writes into whatever dictionary it is given and overwrites entries with the same keys.
		/// The keys are the same property names that SeriesDescription passes to MarkDirty.
		/// </summary>
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			metadata["DataSourceRef"] = "(w:ItemsSource,wf:ItemsSource)DataRef::object";
			metadata["LegendRef"] = "(w:Legend,wf:Legend)DataRef::object";
			metadata["LegendItemVisibility"] = "ExportedType:string:Visibility";
			metadata["LegendItemBadgeTemplateRef"] = "(w:LegendItemBadgeTemplate,wf:LegendItemBadgeTemplate)DataRef::object";
			metadata["LegendItemTemplateRef"] = "(w:LegendItemTemplate,wf:LegendItemTemplate)DataRef::object";
			metadata["DiscreteLegendItemTemplateRef"] = "(w:DiscreteLegendItemTemplate,wf:DiscreteLegendItemTemplate)DataRef::object";
			metadata["TransitionEasingFunctionRef"] = "(w:TransitionEasingFunction,wf:TransitionEasingFunction)MethodRef";
			metadata["TransitionInEasingFunctionRef"] = "(w:TransitionInEasingFunction,wf:TransitionInEasingFunction)MethodRef";
			metadata["TransitionDuration"] = "Number:int";
			metadata["Resolution"] = "Number:double";
			metadata["Brush"] = "Brush";
			metadata["ActualBrush"] = "Brush";
			metadata["Outline"] = "Brush";
			metadata["ActualOutline"] = "Brush";
			metadata["Thickness"] = "Number:double";
			metadata["IsHighlightingEnabled"] = "Boolean";
			metadata["IsDropShadowEnabled"] = "Boolean";
			metadata["ShadowBlur"] = "Number:double";
			metadata["ShadowColor"] = "Color";
			metadata["UseSingleShadow"] = "Boolean";
			metadata["ShadowOffsetX"] = "Number:double";
			metadata["ShadowOffsetY"] = "Number:double";
			metadata["AreaFillOpacity"] = "Number:double";
			metadata["ActualAreaFillOpacity"] = "Number:double";
			metadata["IsDefaultToolTipSelected"] = "Boolean";
			metadata["ShowDefaultTooltip"] = "Boolean";
			metadata["TransitionInDuration"] = "Number:int";
			metadata["TransitionInSpeedType"] = "ExportedType:string:TransitionInSpeedType";
			metadata["MouseOverEnabled"] = "Boolean";
			metadata["CoercionMethodsRef"] = "(w:CoercionMethods,wf:CoercionMethods)DataRef";
			metadata["ExpectFunctions"] = "Boolean";
			metadata["HitTestMode"] = "ExportedType:string:SeriesHitTestMode";
			metadata["ActualHitTestMode"] = "ExportedType:string:SeriesHitTestMode";
			metadata["FinalValue"] = "Number:double";
			metadata["PercentChange"] = "Number:double";
			metadata["Opacity"] = "Number:double";
			metadata["Visibility"] = "ExportedType:string:Visibility";
			metadata["RenderRequestedRef"] = "EventRef::renderRequested";
			SeriesDescriptionMetadata.RegisterOtherMetadata(context, metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			SeriesDescriptionMetadata.EnsureMetadata(context);
			// The key "Series" matches SeriesDescription.Type. The dictionary passed is the shared
			// static instance built by EnsureMetadata.
			context.Register("Series", SeriesDescriptionMetadata._metadata);
		}
	}
}
