/*
 * Wraps a FinancialChart object in a WPF control whose dependency properties mirror that object's
 * settings in both directions. Each property's change callback passes the new value, a setter
 * delegate and the property name to XamDomainChart.SetInnerProperty, and that is how values reach
 * Implementation. OnImplementation_PropertyChanged carries values the other way with
 * SetCurrentValue, then raises a name-based notification. OnApplyTemplate hands the named template
 * parts to Implementation after the base template work. The ApplyCustomIndicators event attaches
 * to Implementation's event only while at least one outside handler is registered.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics.Controls.Navigation;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents the visualization of stock information such as open, close, high, and low values over a window.
    /// </summary>
	[WidgetIncludeBaseMembers]
	[TSWidgetIncludeDepends("System.Windows.Media.Brush")]
	[TemplatePart(Name = "volumePane", Type = typeof(ContentControl))]
	[TemplatePart(Name = "volumeRow", Type = typeof(RowDefinition))]
	[TemplatePart(Name = "indicatorPane", Type = typeof(ContentControl))]
	[TemplatePart(Name = "indicatorRow", Type = typeof(RowDefinition))]
	[TemplatePart(Name = "toolbar", Type = typeof(FinancialChartToolbar))]
	[TemplatePart(Name = "toolbarRow", Type = typeof(RowDefinition))]
	[TemplatePart(Name = "zoomSlider", Type = typeof(Infragistics.Controls.Navigation.XamZoomSlider))]
	[TemplatePart(Name = "zoomSliderRow", Type = typeof(RowDefinition))]
	[TemplatePart(Name = "zoomSliderPane", Type = typeof(Grid))]
	public class XamFinancialChart : XamXYChart
	{
		#region Constants
		/// <summary>
		/// These names must match named elements in the control template. OnApplyTemplate looks
		/// each one up with GetTemplateChild, and a name with no matching element leaves the
		/// matching Implementation member null instead of failing.
		/// </summary>
		private const string VolumePaneElementName = "volumePane";
		private const string VolumeRowElementName = "volumeRow";
		private const string IndicatorPaneElementName = "indicatorPane";
		private const string IndicatorRowElementName = "indicatorRow";
		private const string ToolbarElementName = "toolbar";
		private const string ToolbarRowElementName = "toolbarRow";
		private const string ZoomSliderElementName = "zoomSlider";
		private const string ZoomSliderRowElementName = "zoomSliderRow";
		private const string ZoomSliderPaneElementName = "zoomSliderPane";
		/// <summary>
		/// Looked up in OnApplyTemplate like the others, but the result goes to
		/// Implementation.FinancialChartLegend. The FinancialChartLegend dependency property writes
		/// that same member, so the template lookup replaces whatever that property last forwarded,
		/// with null if the template has no such element.
		/// </summary>
		private const string FinancialChartLegendElementName = "financialChartLegend";
		#endregion

		#region Dependency Properties

		#region ActualRangeSelectorOptions

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.ActualRangeSelectorOptions"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ActualRangeSelectorOptionsProperty = DependencyPropertyUtilities.Register("ActualRangeSelectorOptions",
																typeof(FinancialChartRangeSelectorOptionCollection),
																typeof(XamFinancialChart), null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	// Every writable property below follows this shape.
																	// The outer callback runs only when the effective
																	// value changes, casts the sender back to this
																	// control, and gives SetInnerProperty the new value,
																	// the property name and a small setter that does the
																	// actual assignment to Implementation. Adding a
																	// property means writing a registration like this
																	// one, a CLR wrapper, and matching cases in both
																	// switches of OnImplementation_PropertyChanged.
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			// The cast from object matches the registered
																			// collection type. The value may be null, because
																			// null is the registered default and ClearValue
																			// brings it back.
																			control.Implementation.ActualRangeSelectorOptions = (FinancialChartRangeSelectorOptionCollection)val;
																		}, "ActualRangeSelectorOptions");
																});

		#endregion //ActualRangeSelectorOptions

		#region ChartType

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.ChartType"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ChartTypeProperty = DependencyPropertyUtilities.Register("ChartType",
																typeof(FinancialChartType),
																typeof(XamFinancialChart),
																FinancialChartType.Auto, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	// ChartType is registered with the default
																	// FinancialChartType.Auto. WPF does not raise a
																	// change for a registered default, so Implementation
																	// keeps whatever ChartType it started with until a
																	// different value is assigned here or a full refresh
																	// copies its value onto this property.
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			// Unboxing to the enum succeeds for any value stored
																			// here, because WPF rejects values that are not of
																			// the registered type before the callback runs.
																			control.Implementation.ChartType = (FinancialChartType)val;
																		}, "ChartType");
																});

		#endregion //ChartType

		#region CustomIndicatorNames

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.CustomIndicatorNames"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty CustomIndicatorNamesProperty = DependencyPropertyUtilities.Register("CustomIndicatorNames",
																typeof(ObservableCollection<string>),
																typeof(XamFinancialChart), null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	// For an ObservableCollection<string> the change
																	// check compares references. Assigning the same
																	// instance again does not reach Implementation, and
																	// adding or removing names inside the collection
																	// never runs this callback; only a different
																	// collection instance is forwarded.
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			control.Implementation.CustomIndicatorNames = (ObservableCollection<string>)val;
																		}, "CustomIndicatorNames");
																});

		#endregion //CustomIndicatorNames

		#region FinancialChartLegend

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.FinancialChartLegend"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty FinancialChartLegendProperty = DependencyPropertyUtilities.Register("FinancialChartLegend",
																typeof(FinancialLegend),
																typeof(XamFinancialChart), null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	// A legend set here is forwarded to Implementation,
																	// but OnApplyTemplate later assigns
																	// Implementation.FinancialChartLegend straight from
																	// the template part without passing through this
																	// callback.
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			control.Implementation.FinancialChartLegend = (FinancialLegend)val;
																		}, "FinancialChartLegend");
																});

		#endregion //FinancialChartLegend

		#region IndicatorBrushes

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.IndicatorBrushes"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IndicatorBrushesProperty = DependencyPropertyUtilities.Register("IndicatorBrushes",
																typeof(BrushCollection),
																typeof(XamFinancialChart), null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	// Brush collections like this one default to null,
																	// so GetValue returns null until a collection is
																	// set. This callback runs only when the stored value
																	// changes, for example when a collection replaces
																	// null or ClearValue restores null.
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			control.Implementation.IndicatorBrushes = (BrushCollection)val;
																		}, "IndicatorBrushes");
																});

		#endregion //IndicatorBrushes

		#region IndicatorDisplayTypes
		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.IndicatorDisplayTypes"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IndicatorDisplayTypesProperty = DependencyPropertyUtilities.Register("IndicatorDisplayTypes",
															typeof(IndicatorDisplayTypeCollection),
															typeof(XamFinancialChart), null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
															{
																XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																{
																	control.Implementation.IndicatorDisplayTypes = (IndicatorDisplayTypeCollection)val;
																}, "IndicatorDisplayTypes");
															});
		#endregion //IndicatorDisplayTypes

		#region IndicatorLongPeriod

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.IndicatorLongPeriod"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IndicatorLongPeriodProperty = DependencyPropertyUtilities.Register("IndicatorLongPeriod",
																typeof(int),
																typeof(XamFinancialChart),
																30, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	// The registered default of 30 only describes what
																	// GetValue returns before any assignment. Like every
																	// other default here, it is not pushed to
																	// Implementation by this callback, because WPF
																	// raises no change for the initial default value.
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			control.Implementation.IndicatorLongPeriod = (int)val;
																		}, "IndicatorLongPeriod");
																});

		#endregion //IndicatorLongPeriod

		#region IndicatorMultiplier

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.IndicatorMultiplier"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IndicatorMultiplierProperty = DependencyPropertyUtilities.Register("IndicatorMultiplier",
																typeof(double),
																typeof(XamFinancialChart),
																2d, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	// The d suffix keeps the boxed default a double.
																	// ClearValue restores the default and passes it to
																	// this callback as NewValue, where the (double)val
																	// unboxing would throw InvalidCastException if the
																	// default were a boxed int.
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			control.Implementation.IndicatorMultiplier = (double)val;
																		}, "IndicatorMultiplier");
																});

		#endregion //IndicatorMultiplier

		#region IndicatorNegativeBrushes

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.IndicatorNegativeBrushes"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IndicatorNegativeBrushesProperty = DependencyPropertyUtilities.Register("IndicatorNegativeBrushes",
																typeof(BrushCollection),
																typeof(XamFinancialChart), null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	// Kept apart from IndicatorBrushes. Each is
																	// forwarded only under its own name, so replacing
																	// one collection leaves the other untouched in
																	// Implementation.
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			control.Implementation.IndicatorNegativeBrushes = (BrushCollection)val;
																		}, "IndicatorNegativeBrushes");
																});

		#endregion //IndicatorNegativeBrushes

		#region IndicatorPeriod

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.IndicatorPeriod"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IndicatorPeriodProperty = DependencyPropertyUtilities.Register("IndicatorPeriod",
																typeof(int),
																typeof(XamFinancialChart),
																int.MinValue, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	// The default is int.MinValue, not a usable period
																	// length. It is passed through unchanged whenever
																	// the property reverts to it, for instance after
																	// ClearValue, so Implementation receives
																	// int.MinValue as is.
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			control.Implementation.IndicatorPeriod = (int)val;
																		}, "IndicatorPeriod");
																});

		#endregion //IndicatorPeriod

		#region IndicatorShortPeriod

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.IndicatorShortPeriod"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IndicatorShortPeriodProperty = DependencyPropertyUtilities.Register("IndicatorShortPeriod",
																typeof(int),
																typeof(XamFinancialChart),
																10, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	// IndicatorShortPeriod (default 10),
																	// IndicatorLongPeriod (30), IndicatorSignalPeriod
																	// (9) and IndicatorSmoothingPeriod (3) are
																	// independent properties. Nothing in this class
																	// compares them, so a short period of 40 with a long
																	// period of 30 reaches Implementation exactly as
																	// set.
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			control.Implementation.IndicatorShortPeriod = (int)val;
																		}, "IndicatorShortPeriod");
																});

		#endregion //IndicatorShortPeriod

		#region IndicatorSignalPeriod

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.IndicatorSignalPeriod"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IndicatorSignalPeriodProperty = DependencyPropertyUtilities.Register("IndicatorSignalPeriod",
																typeof(int),
																typeof(XamFinancialChart),
																9, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	// Like the other integer settings, the value is
																	// unboxed with (int), which matches the registered
																	// int type of both the default and any assigned
																	// value.
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			control.Implementation.IndicatorSignalPeriod = (int)val;
																		}, "IndicatorSignalPeriod");
																});

		#endregion //IndicatorSignalPeriod

		#region IndicatorSmoothingPeriod

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.IndicatorSmoothingPeriod"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IndicatorSmoothingPeriodProperty = DependencyPropertyUtilities.Register("IndicatorSmoothingPeriod",
																typeof(int),
																typeof(XamFinancialChart),
																3, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			control.Implementation.IndicatorSmoothingPeriod = (int)val;
																		}, "IndicatorSmoothingPeriod");
																});

		#endregion //IndicatorSmoothingPeriod

		#region IndicatorThickness

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.IndicatorThickness"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IndicatorThicknessProperty = DependencyPropertyUtilities.Register("IndicatorThickness",
																typeof(double),
																typeof(XamFinancialChart),
																1d, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			// Default 1d. No range check is made here, so a
																			// thickness of zero or below reaches Implementation
																			// unchanged; the same holds for OverlayThickness and
																			// VolumeThickness.
																			control.Implementation.IndicatorThickness = (double)val;
																		}, "IndicatorThickness");
																});

		#endregion //IndicatorThickness

		#region IndicatorTypes

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.IndicatorTypes"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IndicatorTypesProperty = DependencyPropertyUtilities.Register("IndicatorTypes",
																typeof(FinancialIndicatorTypeCollection),
																typeof(XamFinancialChart), null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	// The property holds the collection object itself.
																	// Changes to its items do not go through the
																	// dependency property system, so this callback does
																	// not run for them; only assigning a collection or
																	// clearing the property does.
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			control.Implementation.IndicatorTypes = (FinancialIndicatorTypeCollection)val;
																		}, "IndicatorTypes");
																});

		#endregion //IndicatorTypes

		#region IsLegendVisible

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.IsLegendVisible"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsLegendVisibleProperty = DependencyPropertyUtilities.Register("IsLegendVisible",
																typeof(bool),
																typeof(XamFinancialChart),
																false, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	// Defaults to false while IsToolbarVisible defaults
																	// to true. Because defaults are not forwarded,
																	// Implementation keeps its own starting value for
																	// each until one is set here or a full refresh
																	// copies Implementation's value onto this control.
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			control.Implementation.IsLegendVisible = (bool)val;
																		}, "IsLegendVisible");
																});

		#endregion //IsLegendVisible

		#region IsToolbarVisible

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.IsToolbarVisible"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsToolbarVisibleProperty = DependencyPropertyUtilities.Register("IsToolbarVisible",
																typeof(bool),
																typeof(XamFinancialChart),
																true, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			control.Implementation.IsToolbarVisible = (bool)val;
																		}, "IsToolbarVisible");
																});

		#endregion //IsToolbarVisible

		#region IsWindowSyncedToVisibleRange

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.IsWindowSyncedToVisibleRange"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsWindowSyncedToVisibleRangeProperty = DependencyPropertyUtilities.Register("IsWindowSyncedToVisibleRange",
																typeof(bool),
																typeof(XamFinancialChart), 
																false, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			// Registered default false. The bool unboxing cannot
																			// meet null here, since WPF stores only bool values
																			// for this property.
																			control.Implementation.IsWindowSyncedToVisibleRange = (bool)val;
																		}, "IsWindowSyncedToVisibleRange");
																});

		#endregion //IsWindowSyncedToVisibleRange

		#region NegativeBrushes

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.NegativeBrushes"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty NegativeBrushesProperty = DependencyPropertyUtilities.Register("NegativeBrushes",
																typeof(BrushCollection),
																typeof(XamFinancialChart), null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			// NegativeBrushes and NegativeOutlines are forwarded
																			// independently, so setting one never touches the
																			// other in Implementation.
																			control.Implementation.NegativeBrushes = (BrushCollection)val;
																		}, "NegativeBrushes");
																});

		#endregion //NegativeBrushes

		#region NegativeOutlines

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.NegativeOutlines"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty NegativeOutlinesProperty = DependencyPropertyUtilities.Register("NegativeOutlines",
																typeof(BrushCollection),
																typeof(XamFinancialChart), null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			control.Implementation.NegativeOutlines = (BrushCollection)val;
																		}, "NegativeOutlines");
																});

		#endregion //NegativeOutlines

		#region OverlayBrushes

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.OverlayBrushes"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty OverlayBrushesProperty = DependencyPropertyUtilities.Register("OverlayBrushes",
																typeof(BrushCollection),
																typeof(XamFinancialChart), null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			// OverlayBrushes, OverlayOutlines, OverlayThickness
																			// and OverlayTypes each have their own callback.
																			// Changing OverlayTypes, for example, does not
																			// resend the brushes or the thickness.
																			control.Implementation.OverlayBrushes = (BrushCollection)val;
																		}, "OverlayBrushes");
																});

		#endregion //OverlayBrushes

		#region OverlayOutlines

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.OverlayOutlines"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty OverlayOutlinesProperty = DependencyPropertyUtilities.Register("OverlayOutlines",
																typeof(BrushCollection),
																typeof(XamFinancialChart), null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			control.Implementation.OverlayOutlines = (BrushCollection)val;
																		}, "OverlayOutlines");
																});

		#endregion //OverlayOutlines

		#region OverlayThickness

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.OverlayThickness"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty OverlayThicknessProperty = DependencyPropertyUtilities.Register("OverlayThickness",
																typeof(double),
																typeof(XamFinancialChart),
																1d, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			control.Implementation.OverlayThickness = (double)val;
																		}, "OverlayThickness");
																});

		#endregion //OverlayThickness

		#region OverlayTypes

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.OverlayTypes"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty OverlayTypesProperty = DependencyPropertyUtilities.Register("OverlayTypes",
																typeof(FinancialOverlayTypeCollection),
																typeof(XamFinancialChart), null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			control.Implementation.OverlayTypes = (FinancialOverlayTypeCollection)val;
																		}, "OverlayTypes");
																});

		#endregion //OverlayTypes

		#region RangeSelectorOptions

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.RangeSelectorOptions"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty RangeSelectorOptionsProperty = DependencyPropertyUtilities.Register("RangeSelectorOptions",
																typeof(FinancialChartRangeSelectorOptionCollection),
																typeof(XamFinancialChart), null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			// RangeSelectorOptions and
																			// ActualRangeSelectorOptions are separate writable
																			// properties, each copied back from Implementation
																			// under its own name. This callback forwards only
																			// RangeSelectorOptions.
																			control.Implementation.RangeSelectorOptions = (FinancialChartRangeSelectorOptionCollection)val;
																		}, "RangeSelectorOptions");
																});

		#endregion //RangeSelectorOptions

		#region VolumeBrushes

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.VolumeBrushes"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty VolumeBrushesProperty = DependencyPropertyUtilities.Register("VolumeBrushes",
																typeof(BrushCollection),
																typeof(XamFinancialChart), null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			control.Implementation.VolumeBrushes = (BrushCollection)val;
																		}, "VolumeBrushes");
																});

		#endregion //VolumeBrushes

		#region VolumeOutlines

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.VolumeOutlines"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty VolumeOutlinesProperty = DependencyPropertyUtilities.Register("VolumeOutlines",
																typeof(BrushCollection),
																typeof(XamFinancialChart), null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			control.Implementation.VolumeOutlines = (BrushCollection)val;
																		}, "VolumeOutlines");
																});

		#endregion //VolumeOutlines

		#region VolumeThickness

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.VolumeThickness"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty VolumeThicknessProperty = DependencyPropertyUtilities.Register("VolumeThickness",
																typeof(double),
																typeof(XamFinancialChart),
																1d, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			control.Implementation.VolumeThickness = (double)val;
																		}, "VolumeThickness");
																});

		#endregion //VolumeThickness

		#region VolumeType

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.VolumeType"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty VolumeTypeProperty = DependencyPropertyUtilities.Register("VolumeType",
																typeof(FinancialChartVolumeType),
																typeof(XamFinancialChart),
																FinancialChartVolumeType.None, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			// VolumeType defaults to
																			// FinancialChartVolumeType.None and is forwarded
																			// alone. The volume brushes, outlines and thickness
																			// keep whatever values they already hold in
																			// Implementation when the type changes.
																			control.Implementation.VolumeType = (FinancialChartVolumeType)val;
																		}, "VolumeType");
																});

		#endregion //VolumeType

		#region XAxisMaximumValue

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.XAxisMaximumValue"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisMaximumValueProperty = DependencyPropertyUtilities.Register("XAxisMaximumValue",
																typeof(DateTime),
																typeof(XamFinancialChart),
																DateTime.MaxValue, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	// Defaults to DateTime.MaxValue, and
																	// XAxisMinimumValue defaults to DateTime.MinValue,
																	// the widest range a DateTime can hold. Neither
																	// callback compares the two, so a minimum later than
																	// the maximum is forwarded unchanged.
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			control.Implementation.XAxisMaximumValue = (DateTime)val;
																		}, "XAxisMaximumValue");
																});

		#endregion //XAxisMaximumValue

		#region XAxisMinimumValue

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.XAxisMinimumValue"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisMinimumValueProperty = DependencyPropertyUtilities.Register("XAxisMinimumValue",
																typeof(DateTime),
																typeof(XamFinancialChart),
																DateTime.MinValue, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			control.Implementation.XAxisMinimumValue = (DateTime)val;
																		}, "XAxisMinimumValue");
																});

		#endregion //XAxisMinimumValue

		#region XAxisMode

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.XAxisMode"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisModeProperty = DependencyPropertyUtilities.Register("XAxisMode",
																typeof(FinancialChartXAxisMode),
																typeof(XamFinancialChart),
																FinancialChartXAxisMode.Ordinal, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			// Defaults to FinancialChartXAxisMode.Ordinal. The
																			// DateTime minimum and maximum are forwarded by
																			// their own callbacks, so changing the mode does not
																			// resend them.
																			control.Implementation.XAxisMode = (FinancialChartXAxisMode)val;
																		}, "XAxisMode");
																});

		#endregion //XAxisMode

		#region YAxisAbbreviateLargeNumbers

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.YAxisAbbreviateLargeNumbers"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisAbbreviateLargeNumbersProperty = DependencyPropertyUtilities.Register("YAxisAbbreviateLargeNumbers",
																typeof(bool),
																typeof(XamFinancialChart),
																true, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			// Registered default true, the only one of the
																			// y-axis flags here that starts true.
																			control.Implementation.YAxisAbbreviateLargeNumbers = (bool)val;
																		}, "YAxisAbbreviateLargeNumbers");
																});

		#endregion //YAxisAbbreviateLargeNumbers

		#region YAxisActualMaximum

		/// <summary>
		/// Kept private so only this class can write YAxisActualMaximum; outside code sees only
		/// YAxisActualMaximumProperty. No change callback is registered, because values flow only
		/// from Implementation into this property and never back.
		/// </summary>
		private static readonly DependencyPropertyKey YAxisActualMaximumPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("YAxisActualMaximum",
																typeof(double),
																typeof(XamFinancialChart),
																0d, null);

		/// <summary>
		/// Identifies the read-only <see cref="XamFinancialChart.YAxisActualMaximum"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisActualMaximumProperty = YAxisActualMaximumPropertyKey.DependencyProperty;

		#endregion //YAxisActualMaximum

		#region YAxisActualMinimum

		/// <summary>
		/// Same arrangement as the maximum key. The default 0d is what both actual values read
		/// until Implementation first reports them.
		/// </summary>
		private static readonly DependencyPropertyKey YAxisActualMinimumPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("YAxisActualMinimum",
																typeof(double),
																typeof(XamFinancialChart),
																0d, null);

		/// <summary>
		/// Identifies the read-only <see cref="XamFinancialChart.YAxisActualMinimum"/> dependency property.
		/// </summary>
        public static readonly DependencyProperty YAxisActualMinimumProperty = YAxisActualMinimumPropertyKey.DependencyProperty;

		#endregion //YAxisActualMinimum

		#region YAxisInterval

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.YAxisInterval"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisIntervalProperty = DependencyPropertyUtilities.Register("YAxisInterval",
																typeof(double),
																typeof(XamFinancialChart),
																double.NaN, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	// The default is double.NaN. WPF's change check uses
																	// Equals, and double.NaN.Equals(double.NaN) is true,
																	// so setting NaN while the value is already NaN does
																	// not run this callback, while switching between NaN
																	// and a number does.
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			control.Implementation.YAxisInterval = (double)val;
																		}, "YAxisInterval");
																});

		#endregion //YAxisInterval

		#region YAxisIsLogarithmic

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.YAxisIsLogarithmic"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisIsLogarithmicProperty = DependencyPropertyUtilities.Register("YAxisIsLogarithmic",
																typeof(bool),
																typeof(XamFinancialChart),
																false, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			// YAxisIsLogarithmic (default false) and
																			// YAxisLogarithmBase (default 10) are forwarded
																			// separately. This class never combines them, so
																			// changing the base while the axis is not
																			// logarithmic still reaches Implementation.
																			control.Implementation.YAxisIsLogarithmic = (bool)val;
																		}, "YAxisIsLogarithmic");
																});

		#endregion //YAxisIsLogarithmic

		#region YAxisLogarithmBase

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.YAxisLogarithmBase"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisLogarithmBaseProperty = DependencyPropertyUtilities.Register("YAxisLogarithmBase",
																typeof(int),
																typeof(XamFinancialChart),
																10, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			control.Implementation.YAxisLogarithmBase = (int)val;
																		}, "YAxisLogarithmBase");
																});

		#endregion //YAxisLogarithmBase

		#region YAxisMaximumValue

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.YAxisMaximumValue"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisMaximumValueProperty = DependencyPropertyUtilities.Register("YAxisMaximumValue",
																typeof(double),
																typeof(XamFinancialChart),
																double.NaN, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			// YAxisMaximumValue and YAxisMinimumValue both
																			// default to NaN, and the value is forwarded as
																			// given. The limits actually in use come back only
																			// through YAxisActualMaximum and YAxisActualMinimum
																			// when Implementation reports them.
																			control.Implementation.YAxisMaximumValue = (double)val;
																		}, "YAxisMaximumValue");
																});

		#endregion //YAxisMaximumValue

		#region YAxisMinimumValue

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.YAxisMinimumValue"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisMinimumValueProperty = DependencyPropertyUtilities.Register("YAxisMinimumValue",
																typeof(double),
																typeof(XamFinancialChart),
																double.NaN, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			control.Implementation.YAxisMinimumValue = (double)val;
																		}, "YAxisMinimumValue");
																});

		#endregion //YAxisMinimumValue

		#region YAxisMinorInterval

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.YAxisMinorInterval"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisMinorIntervalProperty = DependencyPropertyUtilities.Register("YAxisMinorInterval",
																typeof(double),
																typeof(XamFinancialChart),
																0d, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			// Unlike YAxisInterval, whose default is NaN, the
																			// minor interval defaults to 0d. Both are forwarded
																			// without interpretation.
																			control.Implementation.YAxisMinorInterval = (double)val;
																		}, "YAxisMinorInterval");
																});

		#endregion //YAxisMinorInterval

		#region YAxisMode

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.YAxisMode"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisModeProperty = DependencyPropertyUtilities.Register("YAxisMode",
																typeof(FinancialChartYAxisMode),
																typeof(XamFinancialChart),
																FinancialChartYAxisMode.Numeric, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			// Defaults to FinancialChartYAxisMode.Numeric. The
																			// logarithmic flag and base are separate properties
																			// and are not changed when the mode changes.
																			control.Implementation.YAxisMode = (FinancialChartYAxisMode)val;
																		}, "YAxisMode");
																});

		#endregion //YAxisMode

		#region ZoomSliderType

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.ZoomSliderType"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ZoomSliderTypeProperty = DependencyPropertyUtilities.Register("ZoomSliderType",
																typeof(FinancialChartZoomSliderType),
																typeof(XamFinancialChart),
																FinancialChartZoomSliderType.Auto, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			// Defaults to FinancialChartZoomSliderType.Auto. The
																			// zoom slider element itself comes from the template
																			// in OnApplyTemplate, not from this property.
																			control.Implementation.ZoomSliderType = (FinancialChartZoomSliderType)val;
																		}, "ZoomSliderType");
																});

		#endregion //ZoomSliderType

		#region ZoomSliderXAxisMajorStroke

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.ZoomSliderXAxisMajorStroke"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ZoomSliderXAxisMajorStrokeProperty = DependencyPropertyUtilities.Register("ZoomSliderXAxisMajorStroke",
																typeof(Brush),
																typeof(XamFinancialChart), null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			// Defaults to null. It is forwarded separately from
																			// ZoomSliderXAxisMajorStrokeThickness (default 1d),
																			// so each can change without resending the other.
																			control.Implementation.ZoomSliderXAxisMajorStroke = (Brush)val;
																		}, "ZoomSliderXAxisMajorStroke");
																});

		#endregion //ZoomSliderXAxisMajorStroke

		#region ZoomSliderXAxisMajorStrokeThickness

		/// <summary>
		/// Identifies the <see cref="XamFinancialChart.ZoomSliderXAxisMajorStrokeThickness"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ZoomSliderXAxisMajorStrokeThicknessProperty = DependencyPropertyUtilities.Register("ZoomSliderXAxisMajorStrokeThickness",
																typeof(double),
																typeof(XamFinancialChart),
																1d, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
																{
																	XamDomainChart.SetInnerProperty<XamFinancialChart>((XamFinancialChart)sender, e.NewValue, delegate(XamFinancialChart control, object val)
																		{
																			control.Implementation.ZoomSliderXAxisMajorStrokeThickness = (double)val;
																		}, "ZoomSliderXAxisMajorStrokeThickness");
																});

		#endregion //ZoomSliderXAxisMajorStrokeThickness

		#endregion


		#region Constructor

		static XamFinancialChart()
		{
			// Pointing the default style key at this type makes WPF look up the XamFinancialChart
			// style instead of inheriting the base chart's style. Without it, the template
			// containing volumePane, toolbar and the other named parts would not be applied by
			// default.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(XamFinancialChart), new FrameworkPropertyMetadata(typeof(XamFinancialChart)));
			// Registers the type with the theme manager. Because this sits in the static
			// constructor, it runs once per AppDomain, before the first instance is created.
			Infragistics.Themes.ThemeManager.RegisterControl(typeof(XamFinancialChart));
		}

		#region Constructor (2)

		/// <summary>
		/// Initializes a new instance of the <see cref="XamFinancialChart"/> class.
		/// </summary>
		public XamFinancialChart()
			: this(new FinancialChart()) { }

		#endregion //Constructor (2)

		#region Constructor (3)

		/// <summary>
		/// Lets internal code supply an existing FinancialChart, while the public constructor
		/// always creates a new one, so each instance built through it has its own implementation
		/// object. The base constructor receives impl, and Implementation later reads it back by
		/// casting the base field.
		/// </summary>
		internal XamFinancialChart(FinancialChart impl)
			: base(impl) { }

		#endregion //Constructor (3)

		#endregion //Constructor


		#region Properties

		internal FinancialChart Implementation
		{
			// The cast assumes _implementation holds the FinancialChart passed to the constructor.
			// Both constructors only pass a FinancialChart to the base.
			get { return (FinancialChart)_implementation; }
		}

		public FinancialChartRangeSelectorOptionCollection ActualRangeSelectorOptions
		{
			// CLR wrapper. SetValue goes through the dependency property system, so assigning
			// here, in XAML or through a binding all end in the change callback registered above.
			// The wrappers hold no logic of their own, and XAML and bindings may write the
			// property without calling them.
			get { return (FinancialChartRangeSelectorOptionCollection)this.GetValue(ActualRangeSelectorOptionsProperty); }
			set { this.SetValue(ActualRangeSelectorOptionsProperty, value); }
		}

		public FinancialChartType ChartType
		{
			get { return (FinancialChartType)this.GetValue(ChartTypeProperty); }
			set { this.SetValue(ChartTypeProperty, value); }
		}

		/// <summary>
		/// The type converter lets this collection be given as a single string in XAML. How that
		/// string is split into entries is decided by StringObservableCollectionConverter.
		/// </summary>
		[TypeConverter(typeof(StringObservableCollectionConverter))]
		[JsonAPITreatAsCollection]
		public ObservableCollection<string> CustomIndicatorNames
		{
			get { return (ObservableCollection<string>)this.GetValue(CustomIndicatorNamesProperty); }
			set { this.SetValue(CustomIndicatorNamesProperty, value); }
		}

		public FinancialLegend FinancialChartLegend
		{
			get { return (FinancialLegend)this.GetValue(FinancialChartLegendProperty); }
			set { this.SetValue(FinancialChartLegendProperty, value); }
		}

		public BrushCollection IndicatorBrushes
		{
			get { return (BrushCollection)this.GetValue(IndicatorBrushesProperty); }
			set { this.SetValue(IndicatorBrushesProperty, value); }
		}

		[JsonAPITreatAsCollection]
		public IndicatorDisplayTypeCollection IndicatorDisplayTypes
		{
			get { return (IndicatorDisplayTypeCollection)this.GetValue(IndicatorDisplayTypesProperty); }
			set { this.SetValue(IndicatorDisplayTypesProperty, value); }
		}

		public int IndicatorLongPeriod
		{
			get { return (int)this.GetValue(IndicatorLongPeriodProperty); }
			set { this.SetValue(IndicatorLongPeriodProperty, value); }
		}

		public double IndicatorMultiplier
		{
			get { return (double)this.GetValue(IndicatorMultiplierProperty); }
			set { this.SetValue(IndicatorMultiplierProperty, value); }
		}

		public BrushCollection IndicatorNegativeBrushes
		{
			get { return (BrushCollection)this.GetValue(IndicatorNegativeBrushesProperty); }
			set { this.SetValue(IndicatorNegativeBrushesProperty, value); }
		}

		public int IndicatorPeriod
		{
			get { return (int)this.GetValue(IndicatorPeriodProperty); }
			set { this.SetValue(IndicatorPeriodProperty, value); }
		}

		public int IndicatorShortPeriod
		{
			get { return (int)this.GetValue(IndicatorShortPeriodProperty); }
			set { this.SetValue(IndicatorShortPeriodProperty, value); }
		}

		public int IndicatorSignalPeriod
		{
			get { return (int)this.GetValue(IndicatorSignalPeriodProperty); }
			set { this.SetValue(IndicatorSignalPeriodProperty, value); }
		}

		public int IndicatorSmoothingPeriod
		{
			get { return (int)this.GetValue(IndicatorSmoothingPeriodProperty); }
			set { this.SetValue(IndicatorSmoothingPeriodProperty, value); }
		}

		public double IndicatorThickness
		{
			get { return (double)this.GetValue(IndicatorThicknessProperty); }
			set { this.SetValue(IndicatorThicknessProperty, value); }
		}

		[JsonAPITreatAsCollection]
		public FinancialIndicatorTypeCollection IndicatorTypes
		{
			get { return (FinancialIndicatorTypeCollection)this.GetValue(IndicatorTypesProperty); }
			set { this.SetValue(IndicatorTypesProperty, value); }
		}

		public bool IsLegendVisible
		{
			get { return (bool)this.GetValue(IsLegendVisibleProperty); }
			set { this.SetValue(IsLegendVisibleProperty, value); }
		}

		public bool IsToolbarVisible
		{
			get { return (bool)this.GetValue(IsToolbarVisibleProperty); }
			set { this.SetValue(IsToolbarVisibleProperty, value); }
		}

		public bool IsWindowSyncedToVisibleRange
		{
			get { return (bool)this.GetValue(IsWindowSyncedToVisibleRangeProperty); }
			set { this.SetValue(IsWindowSyncedToVisibleRangeProperty, value); }
		}

		public BrushCollection NegativeBrushes
		{
			get { return (BrushCollection)this.GetValue(NegativeBrushesProperty); }
			set { this.SetValue(NegativeBrushesProperty, value); }
		}

		public BrushCollection NegativeOutlines
		{
			get { return (BrushCollection)this.GetValue(NegativeOutlinesProperty); }
			set { this.SetValue(NegativeOutlinesProperty, value); }
		}

		public BrushCollection OverlayBrushes
		{
			get { return (BrushCollection)this.GetValue(OverlayBrushesProperty); }
			set { this.SetValue(OverlayBrushesProperty, value); }
		}

		public BrushCollection OverlayOutlines
		{
			get { return (BrushCollection)this.GetValue(OverlayOutlinesProperty); }
			set { this.SetValue(OverlayOutlinesProperty, value); }
		}

		public double OverlayThickness
		{
			get { return (double)this.GetValue(OverlayThicknessProperty); }
			set { this.SetValue(OverlayThicknessProperty, value); }
		}

		public FinancialOverlayTypeCollection OverlayTypes
		{
			get { return (FinancialOverlayTypeCollection)this.GetValue(OverlayTypesProperty); }
			set { this.SetValue(OverlayTypesProperty, value); }
		}

		public FinancialChartRangeSelectorOptionCollection RangeSelectorOptions
		{
			get { return (FinancialChartRangeSelectorOptionCollection)this.GetValue(RangeSelectorOptionsProperty); }
			set { this.SetValue(RangeSelectorOptionsProperty, value); }
		}

		public BrushCollection VolumeBrushes
		{
			get { return (BrushCollection)this.GetValue(VolumeBrushesProperty); }
			set { this.SetValue(VolumeBrushesProperty, value); }
		}

		public BrushCollection VolumeOutlines
		{
			get { return (BrushCollection)this.GetValue(VolumeOutlinesProperty); }
			set { this.SetValue(VolumeOutlinesProperty, value); }
		}

		public double VolumeThickness
		{
			get { return (double)this.GetValue(VolumeThicknessProperty); }
			set { this.SetValue(VolumeThicknessProperty, value); }
		}

		public FinancialChartVolumeType VolumeType
		{
			get { return (FinancialChartVolumeType)this.GetValue(VolumeTypeProperty); }
			set { this.SetValue(VolumeTypeProperty, value); }
		}

		public DateTime XAxisMaximumValue
		{
			get { return (DateTime)this.GetValue(XAxisMaximumValueProperty); }
			set { this.SetValue(XAxisMaximumValueProperty, value); }
		}

		public DateTime XAxisMinimumValue
		{
			get { return (DateTime)this.GetValue(XAxisMinimumValueProperty); }
			set { this.SetValue(XAxisMinimumValueProperty, value); }
		}

		public FinancialChartXAxisMode XAxisMode
		{
			get { return (FinancialChartXAxisMode)this.GetValue(XAxisModeProperty); }
			set { this.SetValue(XAxisModeProperty, value); }
		}

		public bool YAxisAbbreviateLargeNumbers
		{
			get { return (bool)this.GetValue(YAxisAbbreviateLargeNumbersProperty); }
			set { this.SetValue(YAxisAbbreviateLargeNumbersProperty, value); }
		}

		/// <summary>
		/// Has no public setter. The value is computed by Implementation and copied in by
		/// OnImplementation_PropertyChanged, and it reads 0d until the first copy.
		/// </summary>
		public double YAxisActualMaximum
		{
			get { return (double)this.GetValue(YAxisActualMaximumProperty); }
			// The private setter writes through the read-only key.
			// OnImplementation_PropertyChanged writes the key directly instead of calling this
			// setter.
			private set { this.SetValue(YAxisActualMaximumPropertyKey, value); }
		}

		public double YAxisActualMinimum
		{
			get { return (double)this.GetValue(YAxisActualMinimumProperty); }
			private set { this.SetValue(YAxisActualMinimumPropertyKey, value); }
		}

		public double YAxisInterval
		{
			get { return (double)this.GetValue(YAxisIntervalProperty); }
			set { this.SetValue(YAxisIntervalProperty, value); }
		}

		public bool YAxisIsLogarithmic
		{
			get { return (bool)this.GetValue(YAxisIsLogarithmicProperty); }
			set { this.SetValue(YAxisIsLogarithmicProperty, value); }
		}

		public int YAxisLogarithmBase
		{
			get { return (int)this.GetValue(YAxisLogarithmBaseProperty); }
			set { this.SetValue(YAxisLogarithmBaseProperty, value); }
		}

		public double YAxisMaximumValue
		{
			get { return (double)this.GetValue(YAxisMaximumValueProperty); }
			set { this.SetValue(YAxisMaximumValueProperty, value); }
		}

		public double YAxisMinimumValue
		{
			get { return (double)this.GetValue(YAxisMinimumValueProperty); }
			set { this.SetValue(YAxisMinimumValueProperty, value); }
		}

		public double YAxisMinorInterval
		{
			get { return (double)this.GetValue(YAxisMinorIntervalProperty); }
			set { this.SetValue(YAxisMinorIntervalProperty, value); }
		}

		public FinancialChartYAxisMode YAxisMode
		{
			get { return (FinancialChartYAxisMode)this.GetValue(YAxisModeProperty); }
			set { this.SetValue(YAxisModeProperty, value); }
		}

		public FinancialChartZoomSliderType ZoomSliderType
		{
			get { return (FinancialChartZoomSliderType)this.GetValue(ZoomSliderTypeProperty); }
			set { this.SetValue(ZoomSliderTypeProperty, value); }
		}

		public Brush ZoomSliderXAxisMajorStroke
		{
			get { return (Brush)this.GetValue(ZoomSliderXAxisMajorStrokeProperty); }
			set { this.SetValue(ZoomSliderXAxisMajorStrokeProperty, value); }
		}

		public double ZoomSliderXAxisMajorStrokeThickness
		{
			get { return (double)this.GetValue(ZoomSliderXAxisMajorStrokeThicknessProperty); }
			set { this.SetValue(ZoomSliderXAxisMajorStrokeThicknessProperty, value); }
		}

		/// <summary>
		/// Returns the <see cref="TimeAxisBreakCollection"/> of the x-axis associated with this instance.
		/// </summary>
		public TimeAxisBreakCollection XAxisBreaks
		{
			get
			{
                // Not a dependency property: the collection is read from Implementation on each
                // access, and null is returned instead of throwing when there is no
                // implementation.
                if (this.Implementation == null)
                    return null;

                return this.Implementation.XAxisBreaks;
			}
		}

		#endregion // Properties


		#region Base Class Overrides

		/// <summary>
		/// Called when the <see cref="P:System.Windows.Controls.Control.Template"/> property changes.
		/// </summary>
		public override void OnApplyTemplate()
		{
			// The base template work runs first. After it, each named part is looked up and handed
			// to Implementation.
			base.OnApplyTemplate();
			Implementation.VolumePane = GetTemplateChild(VolumePaneElementName) as ContentControl;
			Implementation.VolumeRow = GetTemplateChild(VolumeRowElementName) as RowDefinition;
			// The as StackPanel cast sets Implementation.IndicatorPane only when the indicatorPane
			// element is a StackPanel. Any other element type yields null, just as a missing
			// element does.
			Implementation.IndicatorPane = GetTemplateChild(IndicatorPaneElementName) as StackPanel;
			Implementation.IndicatorRow = GetTemplateChild(IndicatorRowElementName) as RowDefinition;
			Implementation.Toolbar = GetTemplateChild(ToolbarElementName) as FinancialChartToolbar;
			Implementation.ToolbarRow = GetTemplateChild(ToolbarRowElementName) as RowDefinition;
			Implementation.ZoomSlider = GetTemplateChild(ZoomSliderElementName) as Infragistics.Controls.Navigation.XamZoomSlider;
			Implementation.ZoomSliderPane = GetTemplateChild(ZoomSliderPaneElementName) as Grid;
			Implementation.ZoomSliderRow = GetTemplateChild(ZoomSliderRowElementName) as RowDefinition;

            // This writes Implementation directly, so the FinancialChartLegend dependency property
            // changes only if Implementation reports the change back through
            // OnImplementation_PropertyChanged under the name FinancialChartLegend.
            this.Implementation.FinancialChartLegend = GetTemplateChild(FinancialChartLegendElementName) as FinancialLegend;
		}

		/// <summary>
		/// Called when the specified <see cref="T:DependencyProperty"/> value changes for this instance.
		/// </summary>
		/// <param name="e">Provides the old and new values for the property that is changing.</param>
		protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);

			// Background is not forwarded through SetInnerProperty like the financial settings.
			// Instead, each inner XamDataChart that ForEachChart visits is given this control's
			// Background, and the null check skips this while there is no implementation.
			if (e.Property == Control.BackgroundProperty && this.Implementation != null)
			{
				// The anonymous delegate captures this, so each inner chart reads this control's
				// current Background at the moment ForEachChart calls it.
				this.Implementation.ForEachChart(delegate(XamDataChart chart) { chart.Background = this.Background; });
			}
		}

		internal override void OnImplementation_PropertyChanged(string propertyName)
		{
			// A null or empty name means any property may have changed, so every mirrored property
			// is copied from Implementation. SetCurrentValue changes the effective value without
			// replacing a local value source or a binding, so a one-way binding on ChartType, for
			// example, stays attached after this refresh.
			if (String.IsNullOrEmpty(propertyName))
			{
				// Each SetCurrentValue here that actually changes the value fires that property's
				// change callback. The callback then passes the same value back toward
				// Implementation through SetInnerProperty.
				this.SetCurrentValue(XamFinancialChart.ActualRangeSelectorOptionsProperty, this.Implementation.ActualRangeSelectorOptions);
				this.SetCurrentValue(XamFinancialChart.ChartTypeProperty, this.Implementation.ChartType);
				this.SetCurrentValue(XamFinancialChart.CustomIndicatorNamesProperty, this.Implementation.CustomIndicatorNames);
				this.SetCurrentValue(XamFinancialChart.FinancialChartLegendProperty, this.Implementation.FinancialChartLegend);
				this.SetCurrentValue(XamFinancialChart.IndicatorBrushesProperty, this.Implementation.IndicatorBrushes);
				this.SetCurrentValue(XamFinancialChart.IndicatorDisplayTypesProperty, this.Implementation.IndicatorDisplayTypes);
				this.SetCurrentValue(XamFinancialChart.IndicatorLongPeriodProperty, this.Implementation.IndicatorLongPeriod);
				this.SetCurrentValue(XamFinancialChart.IndicatorMultiplierProperty, this.Implementation.IndicatorMultiplier);
				this.SetCurrentValue(XamFinancialChart.IndicatorNegativeBrushesProperty, this.Implementation.IndicatorNegativeBrushes);
				this.SetCurrentValue(XamFinancialChart.IndicatorPeriodProperty, this.Implementation.IndicatorPeriod);
				this.SetCurrentValue(XamFinancialChart.IndicatorShortPeriodProperty, this.Implementation.IndicatorShortPeriod);
				this.SetCurrentValue(XamFinancialChart.IndicatorSignalPeriodProperty, this.Implementation.IndicatorSignalPeriod);
				this.SetCurrentValue(XamFinancialChart.IndicatorSmoothingPeriodProperty, this.Implementation.IndicatorSmoothingPeriod);
				this.SetCurrentValue(XamFinancialChart.IndicatorThicknessProperty, this.Implementation.IndicatorThickness);
				this.SetCurrentValue(XamFinancialChart.IndicatorTypesProperty, this.Implementation.IndicatorTypes);
                this.SetCurrentValue(XamFinancialChart.IsLegendVisibleProperty, this.Implementation.IsLegendVisible);
                this.SetCurrentValue(XamFinancialChart.IsToolbarVisibleProperty, this.Implementation.IsToolbarVisible);
				this.SetCurrentValue(XamFinancialChart.IsWindowSyncedToVisibleRangeProperty, this.Implementation.IsWindowSyncedToVisibleRange);
				this.SetCurrentValue(XamFinancialChart.NegativeBrushesProperty, this.Implementation.NegativeBrushes);
				this.SetCurrentValue(XamFinancialChart.NegativeOutlinesProperty, this.Implementation.NegativeOutlines);
				this.SetCurrentValue(XamFinancialChart.OverlayBrushesProperty, this.Implementation.OverlayBrushes);
				this.SetCurrentValue(XamFinancialChart.OverlayOutlinesProperty, this.Implementation.OverlayOutlines);
				this.SetCurrentValue(XamFinancialChart.OverlayThicknessProperty, this.Implementation.OverlayThickness);
				this.SetCurrentValue(XamFinancialChart.OverlayTypesProperty, this.Implementation.OverlayTypes);
				this.SetCurrentValue(XamFinancialChart.RangeSelectorOptionsProperty, this.Implementation.RangeSelectorOptions);
				this.SetCurrentValue(XamFinancialChart.VolumeBrushesProperty, this.Implementation.VolumeBrushes);
				this.SetCurrentValue(XamFinancialChart.VolumeOutlinesProperty, this.Implementation.VolumeOutlines);
				this.SetCurrentValue(XamFinancialChart.VolumeThicknessProperty, this.Implementation.VolumeThickness);
				this.SetCurrentValue(XamFinancialChart.VolumeTypeProperty, this.Implementation.VolumeType);
				this.SetCurrentValue(XamFinancialChart.XAxisMaximumValueProperty, this.Implementation.XAxisMaximumValue);
				this.SetCurrentValue(XamFinancialChart.XAxisMinimumValueProperty, this.Implementation.XAxisMinimumValue);
				this.SetCurrentValue(XamFinancialChart.XAxisModeProperty, this.Implementation.XAxisMode);
				this.SetCurrentValue(XamFinancialChart.YAxisAbbreviateLargeNumbersProperty, this.Implementation.YAxisAbbreviateLargeNumbers);
				// The actual range values are read-only, and SetCurrentValue takes a
				// DependencyProperty, which WPF refuses to write for read-only properties. Writing
				// through the private key with SetValue is how they are updated.
				this.SetValue(XamFinancialChart.YAxisActualMaximumPropertyKey, this.Implementation.YAxisActualMaximum);
				this.SetValue(XamFinancialChart.YAxisActualMinimumPropertyKey, this.Implementation.YAxisActualMinimum);
				this.SetCurrentValue(XamFinancialChart.YAxisIntervalProperty, this.Implementation.YAxisInterval);
				this.SetCurrentValue(XamFinancialChart.YAxisIsLogarithmicProperty, this.Implementation.YAxisIsLogarithmic);
				this.SetCurrentValue(XamFinancialChart.YAxisLogarithmBaseProperty, this.Implementation.YAxisLogarithmBase);
				this.SetCurrentValue(XamFinancialChart.YAxisMaximumValueProperty, this.Implementation.YAxisMaximumValue);
				this.SetCurrentValue(XamFinancialChart.YAxisMinimumValueProperty, this.Implementation.YAxisMinimumValue);
				this.SetCurrentValue(XamFinancialChart.YAxisMinorIntervalProperty, this.Implementation.YAxisMinorInterval);
				this.SetCurrentValue(XamFinancialChart.YAxisModeProperty, this.Implementation.YAxisMode);
				this.SetCurrentValue(XamFinancialChart.ZoomSliderTypeProperty, this.Implementation.ZoomSliderType);
				this.SetCurrentValue(XamFinancialChart.ZoomSliderXAxisMajorStrokeProperty, this.Implementation.ZoomSliderXAxisMajorStroke);
				this.SetCurrentValue(XamFinancialChart.ZoomSliderXAxisMajorStrokeThicknessProperty, this.Implementation.ZoomSliderXAxisMajorStrokeThickness);
			}
			else
			{
				// Only the named property is copied. For example, "YAxisMode" copies
				// Implementation.YAxisMode into YAxisModeProperty, while a name this switch does
				// not list updates no dependency property here but still reaches the base handler
				// below.
				switch (propertyName)
				{
					case "ActualRangeSelectorOptions":
						this.SetCurrentValue(XamFinancialChart.ActualRangeSelectorOptionsProperty, this.Implementation.ActualRangeSelectorOptions);
						break;
					case "ChartType":
						this.SetCurrentValue(XamFinancialChart.ChartTypeProperty, this.Implementation.ChartType);
						break;
					case "CustomIndicatorNames":
						this.SetCurrentValue(XamFinancialChart.CustomIndicatorNamesProperty, this.Implementation.CustomIndicatorNames);
						break;
					case "FinancialChartLegend":
						this.SetCurrentValue(XamFinancialChart.FinancialChartLegendProperty, this.Implementation.FinancialChartLegend);
						break;
					case "IndicatorBrushes":
						this.SetCurrentValue(XamFinancialChart.IndicatorBrushesProperty, this.Implementation.IndicatorBrushes);
						break;
					case "IndicatorDisplayTypes":
						this.SetCurrentValue(XamFinancialChart.IndicatorDisplayTypesProperty, this.Implementation.IndicatorDisplayTypes);
						break;
					case "IndicatorLongPeriod":
						this.SetCurrentValue(XamFinancialChart.IndicatorLongPeriodProperty, this.Implementation.IndicatorLongPeriod);
						break;
					case "IndicatorMultiplier":
						this.SetCurrentValue(XamFinancialChart.IndicatorMultiplierProperty, this.Implementation.IndicatorMultiplier);
						break;
					case "IndicatorNegativeBrushes":
						this.SetCurrentValue(XamFinancialChart.IndicatorNegativeBrushesProperty, this.Implementation.IndicatorNegativeBrushes);
						break;
					case "IndicatorPeriod":
						this.SetCurrentValue(XamFinancialChart.IndicatorPeriodProperty, this.Implementation.IndicatorPeriod);
						break;
					case "IndicatorShortPeriod":
						this.SetCurrentValue(XamFinancialChart.IndicatorShortPeriodProperty, this.Implementation.IndicatorShortPeriod);
						break;
					case "IndicatorSignalPeriod":
						this.SetCurrentValue(XamFinancialChart.IndicatorSignalPeriodProperty, this.Implementation.IndicatorSignalPeriod);
						break;
					case "IndicatorSmoothingPeriod":
						this.SetCurrentValue(XamFinancialChart.IndicatorSmoothingPeriodProperty, this.Implementation.IndicatorSmoothingPeriod);
						break;
					case "IndicatorThickness":
						this.SetCurrentValue(XamFinancialChart.IndicatorThicknessProperty, this.Implementation.IndicatorThickness);
						break;
					case "IndicatorTypes":
						this.SetCurrentValue(XamFinancialChart.IndicatorTypesProperty, this.Implementation.IndicatorTypes);
						break;
					case "IsLegendVisible":
						this.SetCurrentValue(XamFinancialChart.IsLegendVisibleProperty, this.Implementation.IsLegendVisible);
						break;
					case "IsToolbarVisible":
						this.SetCurrentValue(XamFinancialChart.IsToolbarVisibleProperty, this.Implementation.IsToolbarVisible);
						break;
					case "IsWindowSyncedToVisibleRange":
						this.SetCurrentValue(XamFinancialChart.IsWindowSyncedToVisibleRangeProperty, this.Implementation.IsWindowSyncedToVisibleRange);
						break;
					case "NegativeBrushes":
						this.SetCurrentValue(XamFinancialChart.NegativeBrushesProperty, this.Implementation.NegativeBrushes);
						break;
					case "NegativeOutlines":
						this.SetCurrentValue(XamFinancialChart.NegativeOutlinesProperty, this.Implementation.NegativeOutlines);
						break;
					case "OverlayBrushes":
						this.SetCurrentValue(XamFinancialChart.OverlayBrushesProperty, this.Implementation.OverlayBrushes);
						break;
					case "OverlayOutlines":
						this.SetCurrentValue(XamFinancialChart.OverlayOutlinesProperty, this.Implementation.OverlayOutlines);
						break;
					case "OverlayThickness":
						this.SetCurrentValue(XamFinancialChart.OverlayThicknessProperty, this.Implementation.OverlayThickness);
						break;
					case "OverlayTypes":
						this.SetCurrentValue(XamFinancialChart.OverlayTypesProperty, this.Implementation.OverlayTypes);
						break;
					case "RangeSelectorOptions":
						this.SetCurrentValue(XamFinancialChart.RangeSelectorOptionsProperty, this.Implementation.RangeSelectorOptions);
						break;
					case "VolumeBrushes":
						this.SetCurrentValue(XamFinancialChart.VolumeBrushesProperty, this.Implementation.VolumeBrushes);
						break;
					case "VolumeOutlines":
						this.SetCurrentValue(XamFinancialChart.VolumeOutlinesProperty, this.Implementation.VolumeOutlines);
						break;
					case "VolumeThickness":
						this.SetCurrentValue(XamFinancialChart.VolumeThicknessProperty, this.Implementation.VolumeThickness);
						break;
					case "VolumeType":
						this.SetCurrentValue(XamFinancialChart.VolumeTypeProperty, this.Implementation.VolumeType);
						break;
					case "XAxisMaximumValue":
						this.SetCurrentValue(XamFinancialChart.XAxisMaximumValueProperty, this.Implementation.XAxisMaximumValue);
						break;
					case "XAxisMinimumValue":
						this.SetCurrentValue(XamFinancialChart.XAxisMinimumValueProperty, this.Implementation.XAxisMinimumValue);
						break;
					case "XAxisMode":
						this.SetCurrentValue(XamFinancialChart.XAxisModeProperty, this.Implementation.XAxisMode);
						break;
					case "YAxisAbbreviateLargeNumbers":
						this.SetCurrentValue(XamFinancialChart.YAxisAbbreviateLargeNumbersProperty, this.Implementation.YAxisAbbreviateLargeNumbers);
						break;
					case "YAxisActualMaximum":
						// Read-only like the minimum below, so it is written with SetValue and the
						// private key, as in the full refresh.
						this.SetValue(XamFinancialChart.YAxisActualMaximumPropertyKey, this.Implementation.YAxisActualMaximum);
						break;
					case "YAxisActualMinimum":
						this.SetValue(XamFinancialChart.YAxisActualMinimumPropertyKey, this.Implementation.YAxisActualMinimum);
						break;
					case "YAxisInterval":
						this.SetCurrentValue(XamFinancialChart.YAxisIntervalProperty, this.Implementation.YAxisInterval);
						break;
					case "YAxisIsLogarithmic":
						this.SetCurrentValue(XamFinancialChart.YAxisIsLogarithmicProperty, this.Implementation.YAxisIsLogarithmic);
						break;
					case "YAxisLogarithmBase":
						this.SetCurrentValue(XamFinancialChart.YAxisLogarithmBaseProperty, this.Implementation.YAxisLogarithmBase);
						break;
					case "YAxisMaximumValue":
						this.SetCurrentValue(XamFinancialChart.YAxisMaximumValueProperty, this.Implementation.YAxisMaximumValue);
						break;
					case "YAxisMinimumValue":
						this.SetCurrentValue(XamFinancialChart.YAxisMinimumValueProperty, this.Implementation.YAxisMinimumValue);
						break;
					case "YAxisMinorInterval":
						this.SetCurrentValue(XamFinancialChart.YAxisMinorIntervalProperty, this.Implementation.YAxisMinorInterval);
						break;
					case "YAxisMode":
						this.SetCurrentValue(XamFinancialChart.YAxisModeProperty, this.Implementation.YAxisMode);
						break;
					case "ZoomSliderType":
						this.SetCurrentValue(XamFinancialChart.ZoomSliderTypeProperty, this.Implementation.ZoomSliderType);
						break;
					case "ZoomSliderXAxisMajorStroke":
						this.SetCurrentValue(XamFinancialChart.ZoomSliderXAxisMajorStrokeProperty, this.Implementation.ZoomSliderXAxisMajorStroke);
						break;
					case "ZoomSliderXAxisMajorStrokeThickness":
						this.SetCurrentValue(XamFinancialChart.ZoomSliderXAxisMajorStrokeThicknessProperty, this.Implementation.ZoomSliderXAxisMajorStrokeThickness);
						break;
				}
			}

			// The base handler runs after this class has copied its own values, so anything it
			// triggers already sees the updated financial properties on this control.
			base.OnImplementation_PropertyChanged(propertyName);

			// This switch lists the same names the switch above handles. It raises the name-based
			// notification only after the dependency property holds the new value, so listeners
			// read the current value. An empty or null name matches no case, so a full refresh
			// raises no per-name notification from this method.
			switch (propertyName)
			{
				case "ActualRangeSelectorOptions":
				case "ChartType":
				case "CustomIndicatorNames":
				case "FinancialChartLegend":
				case "IndicatorBrushes":
				case "IndicatorDisplayTypes":
				case "IndicatorLongPeriod":
				case "IndicatorMultiplier":
				case "IndicatorNegativeBrushes":
				case "IndicatorPeriod":
				case "IndicatorShortPeriod":
				case "IndicatorSignalPeriod":
				case "IndicatorSmoothingPeriod":
				case "IndicatorThickness":
				case "IndicatorTypes":
				case "IsLegendVisible":
				case "IsToolbarVisible":
				case "IsWindowSyncedToVisibleRange":
				case "NegativeBrushes":
				case "NegativeOutlines":
				case "OverlayBrushes":
				case "OverlayOutlines":
				case "OverlayThickness":
				case "OverlayTypes":
				case "RangeSelectorOptions":
				case "VolumeBrushes":
				case "VolumeOutlines":
				case "VolumeThickness":
				case "VolumeType":
				case "XAxisMaximumValue":
				case "XAxisMinimumValue":
				case "XAxisMode":
				case "YAxisAbbreviateLargeNumbers":
				case "YAxisActualMaximum":
				case "YAxisActualMinimum":
				case "YAxisInterval":
				case "YAxisIsLogarithmic":
				case "YAxisLogarithmBase":
				case "YAxisMaximumValue":
				case "YAxisMinimumValue":
				case "YAxisMinorInterval":
				case "YAxisMode":
				case "ZoomSliderType":
				case "ZoomSliderXAxisMajorStroke":
				case "ZoomSliderXAxisMajorStrokeThickness":
					{
						// This is the string overload, not the
						// OnPropertyChanged(DependencyPropertyChangedEventArgs) override earlier
						// in this class.
						this.OnPropertyChanged(propertyName);
					}
					break;
			}
		}

		#endregion // Base Class Overrides


		#region Export Methods (and related Private/Internal Methods)

		/// <summary>
		/// Exports the visual data for this chart in a format that can be consumed by all of the widget's API methods.
		/// </summary>
		/// <returns>A JavaScript serializable chart visual data object to be consumed by all of the widget's API methods.</returns>
		public object ExportVisualData()
		{
			// Passes straight through to Implementation; unlike XAxisBreaks there is no null
			// check. The returned object is whatever Implementation builds.
			return this.Implementation.ExportVisualData();
		}

		#endregion // Export Methods (and related Private/Internal Methods)

		#region Event Hooking

		/// <summary>
		/// Subscribed to Implementation's event only while outside handlers exist. It drops the
		/// implementation's sender and raises through the virtual method, so subscribers receive
		/// this control, not the inner FinancialChart, as sender.
		/// </summary>
		private void OnApplyCustomIndicators(object sender, FinancialChartCustomIndicatorArgs e)
		{
			this.OnApplyCustomIndicators(e);
		}

		/// <summary>
		/// Backing delegate for ApplyCustomIndicators. Whether it is null decides whether this
		/// control is hooked to Implementation's event.
		/// </summary>
		FinancialChartCustomIndicatorHandler _applyCustomIndicators;

		/// <summary>
		/// This event is raised for each custom indicator to be applied to the chart.
		/// </summary>
		public event FinancialChartCustomIndicatorHandler ApplyCustomIndicators
		{
			add
			{
                // Keeping the value from before the change lets the accessor detect the move from
                // no handlers to some. Example: adding handler A gives before null, after A, so
                // the forwarding handler is attached; adding B then gives before A, so nothing
                // more is attached and Implementation still holds one forwarding subscription.
                var e = this._applyCustomIndicators;

				// Adding a null handler leaves the field unchanged. If the field was null before
				// and after, no subscription to Implementation is made.
				this._applyCustomIndicators += value;

				if (this._applyCustomIndicators != null && e == null)
				{
                    // A new delegate for the same instance method is created here. Delegates
                    // compare equal by target and method, which is what lets the remove accessor
                    // detach it later with another new delegate.
                    this.Implementation.ApplyCustomIndicators += new FinancialChartCustomIndicatorHandler(this.OnApplyCustomIndicators);
				}
			}
			remove
			{
                // Mirror of the add accessor: the forwarding handler is detached only on the move
                // from some handlers to none. Removing A while B remains keeps the hook, and
                // removing B then detaches it; removing a handler that was never added leaves the
                // field unchanged, so nothing is detached.
                var e = this._applyCustomIndicators;

				this._applyCustomIndicators -= value;

				if (this._applyCustomIndicators == null && e != null)
				{
                    this.Implementation.ApplyCustomIndicators -= new FinancialChartCustomIndicatorHandler(this.OnApplyCustomIndicators);
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="ApplyCustomIndicators"/> event.
		/// </summary>
		/// <param name="e">An <see cref="FinancialChartCustomIndicatorArgs"/> that contains the event data.</param>
		protected virtual void OnApplyCustomIndicators(FinancialChartCustomIndicatorArgs e)
		{
			// Copying the delegate into a local before the null check means a handler removed
			// between the check and the call cannot turn the call into a null invocation.
			// Overrides in derived classes must call this method for subscribers to be notified,
			// since the event is raised only here.
			FinancialChartCustomIndicatorHandler handler = this._applyCustomIndicators;

			if (handler != null)
				handler(this, e);
		}

		#endregion // Event Hooking
	}
}
