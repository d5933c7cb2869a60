/*
 * Registers the financial chart's own metadata into one context, then every module it draws on:
 * series, axes, indicators, overlays, layers, interactivity, annotations and the financial legend.
 * The calls run in a fixed order with the core module first. Metadata classes of this pattern
 * build their tables only once, so a type reached through more than one module reuses the same
 * dictionary.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
	public class FinancialChartDescriptionModule
	{
		/// <summary>
		/// Registers component metadata into the specified context.
		/// </summary>
		/// <param name="context">The context into which to register component metadata.</param>
		public static void Register(TypeDescriptionContext context)
		{
			// The core module registers FinancialChart metadata, its default templates and
			// template content before any series or axis module runs.
			FinancialChartCoreDescriptionModule.Register(context);
			LineSeriesDescriptionModule.Register(context);
			AreaSeriesDescriptionModule.Register(context);
			ColumnSeriesDescriptionModule.Register(context);
			NumericYAxisDescriptionModule.Register(context);
			TimeXAxisDescriptionModule.Register(context);
			TimeAxisBreakDescriptionModule.Register(context);
			TimeAxisIntervalDescriptionModule.Register(context);
			TimeAxisLabelFormatDescriptionModule.Register(context);
			CategoryXAxisDescriptionModule.Register(context);
			OrdinalTimeXAxisDescriptionModule.Register(context);
			PercentChangeYAxisDescriptionModule.Register(context);
			FinancialPriceSeriesDescriptionModule.Register(context);
			DataChartCategoryTrendLineDescriptionModule.Register(context);
			IndicatorsDescriptionModule.Register(context);
			OverlaysDescriptionModule.Register(context);
			ZoomSliderDescriptionModule.Register(context);
			CrosshairLayerDescriptionModule.Register(context);
			CalloutLayerDescriptionModule.Register(context);
			ItemToolTipLayerDescriptionModule.Register(context);
			CategoryToolTipLayerDescriptionModule.Register(context);
			CategoryHighlightLayerDescriptionModule.Register(context);
			CategoryItemHighlightLayerDescriptionModule.Register(context);
			FinalValueLayerDescriptionModule.Register(context);
			NumberAbbreviatorDescriptionModule.Register(context);
			DataChartInteractivityDescriptionModule.Register(context);
			DataChartAnnotationDescriptionModule.Register(context);
			// The legend comes last; its module only registers FinancialLegendDescriptionMetadata.
			FinancialLegendDescriptionModule.Register(context);
		}
    }
}
