using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Controls.Primitives;
using Infragistics;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Infragistics exposed wrapper type.
	/// </summary>


	[System.Runtime.CompilerServices.WidgetAttribute("igDoughnutChart", "igPieChart", "PieChart.PieHighlightingModule", "PieChart.PieRenderingModule", "PieChart.PieToolTipModules", "PieChart.PiePartialAPIModule", "PieChart.PieLegendModules")]
	[System.Runtime.CompilerServices.WidgetDependencyPropertyAttribute()]
	[System.Runtime.CompilerServices.WidgetModuleParentAttribute("PieChart")]
	[System.Runtime.CompilerServices.WfWidgetDescriptionAttribute(true, true)]
	[System.Runtime.CompilerServices.XamWrapper()]
	[System.Runtime.CompilerServices.TSEmitModuleDefinitions("PieChart")]
	public abstract class RingSeriesBase: Control, INotifyPropertyChanged, ILegendSeries, ILegendTemplateProvider
	{
		private readonly PropertyUpdatedEventHandler _propertyUpdatedOverride;

		/// <summary>
		/// Gets the chart this series belongs to.
		/// </summary>
		[System.Runtime.CompilerServices.Weak()]
		[System.Runtime.CompilerServices.WFSuppressWidgetMember()]
		[System.Runtime.CompilerServices.TSSuppressWidgetMember()]
		public XamDoughnutChart Chart { get; internal set; }
		
		#region ItemsSource

		internal const string ItemsSourcePropertyName = "ItemsSource";

		/// <summary>
		/// Identifies the ItemsSource dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty ItemsSourceProperty = System.Windows.DependencyProperty.Register(ItemsSourcePropertyName, typeof(System.Collections.IEnumerable), typeof(RingSeriesBase), new System.Windows.PropertyMetadata(null,
			new System.Windows.PropertyChangedCallback((o, e) =>
			{
			(o as RingSeriesBase).RaisePropertyChanged(ItemsSourcePropertyName, e.OldValue, e.NewValue);
		})));

		/// <summary>
		/// Gets or sets the data source of the series.
		/// </summary>
		[System.Runtime.CompilerServices.WFSuppressWidgetMember()]
		[System.Runtime.CompilerServices.TSSuppressWidgetMember()]
		[System.Runtime.CompilerServices.DontObfuscate()]
		[System.Runtime.CompilerServices.JsonAPITreatAsRef()]
		[System.Runtime.CompilerServices.TSWidgetMemberName("dataSource")]
		public System.Collections.IEnumerable ItemsSource
		{
			get
			{
			return (System.Collections.IEnumerable)GetValue(ItemsSourceProperty);
			}
			set
			{
			SetValue(ItemsSourceProperty, value);
			}
		}

		#endregion



		#region ValueMemberPath

		internal const string ValueMemberPathPropertyName = "ValueMemberPath";

		/// <summary>
		/// Identifies the ValueMemberPath dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty ValueMemberPathProperty = System.Windows.DependencyProperty.Register(ValueMemberPathPropertyName, typeof(string), typeof(RingSeriesBase), new System.Windows.PropertyMetadata(null,
			new System.Windows.PropertyChangedCallback((o, e) =>
			{
			(o as RingSeriesBase).RaisePropertyChanged(ValueMemberPathPropertyName, e.OldValue, e.NewValue);
		})));

		/// <summary>
		/// Gets or sets the path of the value member of the data items.
		/// </summary>
		[System.Runtime.CompilerServices.WidgetDefaultString("null", "null")]
		public string ValueMemberPath
		{
			get
			{
			return (string)GetValue(ValueMemberPathProperty);
			}
			set
			{
			SetValue(ValueMemberPathProperty, value);
			}
		}

		#endregion



		#region LabelMemberPath

		internal const string LabelMemberPathPropertyName = "LabelMemberPath";

		/// <summary>
		/// Identifies the LabelMemberPath dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty LabelMemberPathProperty = System.Windows.DependencyProperty.Register(LabelMemberPathPropertyName, typeof(string), typeof(RingSeriesBase), new System.Windows.PropertyMetadata(
			new System.Windows.PropertyChangedCallback((o, e) =>
			{
			(o as RingSeriesBase).RaisePropertyChanged(LabelMemberPathPropertyName, e.OldValue, e.NewValue);
		})));

		/// <summary>
		/// Gets or sets the path of the label member of the data items.
		/// </summary>
		[System.Runtime.CompilerServices.WidgetDefaultString("null", "null")]
		public string LabelMemberPath
		{
			get
			{
			return (string)GetValue(LabelMemberPathProperty);
			}
			set
			{
			SetValue(LabelMemberPathProperty, value);
			}
		}

		#endregion



		public event PropertyChangedEventHandler PropertyChanged;
		public event PropertyUpdatedEventHandler PropertyUpdated;

		/// <summary>
		/// Raises the PropertyChanged event.
		/// </summary>
		/// <param name="propertyName">The name of the property which has changed.</param>
		/// <param name="oldValue">The old value of the property.</param>
		/// <param name="newValue">The new value of the property.</param>
		protected void RaisePropertyChanged(string propertyName, object oldValue, object newValue)
		{
			// Both events fire for every change. PropertyChanged carries only the name, while
			// PropertyUpdated also carries the old and new values that PropertyUpdatedOverride
			// depends on.
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}

			if(this.PropertyUpdated != null)
			{
				this.PropertyUpdated(this, new PropertyUpdatedEventArgs(propertyName, oldValue, newValue));
			}
		}








		


		#region LabelsPosition

		internal const string LabelsPositionPropertyName = "LabelsPosition";

		/// <summary>
		/// Identifies the LabelsPosition dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty LabelsPositionProperty = System.Windows.DependencyProperty.Register(LabelsPositionPropertyName, typeof(LabelsPosition), typeof(RingSeriesBase), new System.Windows.PropertyMetadata(LabelsPosition.Center,
			new System.Windows.PropertyChangedCallback((o, e) =>
			{
			(o as RingSeriesBase).RaisePropertyChanged(LabelsPositionPropertyName, e.OldValue, e.NewValue);
		})));

		
		/// <summary>
		/// Gets or sets an value indicating whether to render the label elements in the Inside or Outside of the pie.
		/// </summary>
		[System.Runtime.CompilerServices.WidgetDefaultString("center", "center")]
		public LabelsPosition LabelsPosition
		{
			get
			{
			return (LabelsPosition)GetValue(LabelsPositionProperty);
			}
			set
			{
			SetValue(LabelsPositionProperty, value);
			}
		}

		#endregion


		#region LeaderLineVisibility

		internal const string LeaderLineVisibilityPropertyName = "LeaderLineVisibility";

		/// <summary>
		/// Identifies the LeaderLineVisibility dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty LeaderLineVisibilityProperty = System.Windows.DependencyProperty.Register(LeaderLineVisibilityPropertyName, typeof(System.Windows.Visibility), typeof(RingSeriesBase), new System.Windows.PropertyMetadata(System.Windows.Visibility.Visible,
			new System.Windows.PropertyChangedCallback((o, e) =>
			{
			(o as RingSeriesBase).RaisePropertyChanged(LeaderLineVisibilityPropertyName, e.OldValue, e.NewValue);
		})));

		
		/// <summary>
		/// Gets or sets a value indicating whether to make pie's leader lines visible.
		/// </summary>
		[System.Runtime.CompilerServices.WidgetDefaultString("visible", "visible")]
		public System.Windows.Visibility LeaderLineVisibility
		{
			get
			{
			return (System.Windows.Visibility)GetValue(LeaderLineVisibilityProperty);
			}
			set
			{
			SetValue(LeaderLineVisibilityProperty, value);
			}
		}

		#endregion


		#region LeaderLineStyle

		internal const string LeaderLineStylePropertyName = "LeaderLineStyle";

		/// <summary>
		/// Identifies the LeaderLineStyle dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty LeaderLineStyleProperty = System.Windows.DependencyProperty.Register(LeaderLineStylePropertyName, typeof(System.Windows.Style), typeof(RingSeriesBase), new System.Windows.PropertyMetadata(null,
			new System.Windows.PropertyChangedCallback((o, e) =>
			{
			(o as RingSeriesBase).RaisePropertyChanged(LeaderLineStylePropertyName, e.OldValue, e.NewValue);
		})));

		
		/// <summary>
		/// Gets or sets Style applied to the corresponding leader lines
		/// </summary>
		public System.Windows.Style LeaderLineStyle
		{
			get
			{
			return (System.Windows.Style)GetValue(LeaderLineStyleProperty);
			}
			set
			{
			SetValue(LeaderLineStyleProperty, value);
			}
		}

		#endregion


		#region LeaderLineType

		internal const string LeaderLineTypePropertyName = "LeaderLineType";

		/// <summary>
		/// Identifies the LeaderLineType dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty LeaderLineTypeProperty = System.Windows.DependencyProperty.Register(LeaderLineTypePropertyName, typeof(LeaderLineType), typeof(RingSeriesBase), new System.Windows.PropertyMetadata(LeaderLineType.Straight,
			new System.Windows.PropertyChangedCallback((o, e) =>
			{
			(o as RingSeriesBase).RaisePropertyChanged(LeaderLineTypePropertyName, e.OldValue, e.NewValue);
		})));

		
		/// <summary>
		/// Gets or sets an value indicating whether to render the leader lines as straight or curved lines.
		/// </summary>
		[System.Runtime.CompilerServices.WidgetDefaultString("straight", "straight")]
		public LeaderLineType LeaderLineType
		{
			get
			{
			return (LeaderLineType)GetValue(LeaderLineTypeProperty);
			}
			set
			{
			SetValue(LeaderLineTypeProperty, value);
			}
		}

		#endregion


		#region LeaderLineMargin

		internal const string LeaderLineMarginPropertyName = "LeaderLineMargin";

		/// <summary>
		/// Identifies the LeaderLineMargin dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty LeaderLineMarginProperty = System.Windows.DependencyProperty.Register(LeaderLineMarginPropertyName, typeof(double), typeof(RingSeriesBase), new System.Windows.PropertyMetadata(6.0,
			new System.Windows.PropertyChangedCallback((o, e) =>
			{
			(o as RingSeriesBase).RaisePropertyChanged(LeaderLineMarginPropertyName, e.OldValue, e.NewValue);
		})));

		
		/// <summary>
		/// Gets the Margin of the Pie from the outer edge of the PolarArea.
		/// </summary>
		[System.Runtime.CompilerServices.WidgetDefaultNumber(6, 6)]
		[System.Runtime.CompilerServices.TreatAsDP()]
		public double LeaderLineMargin
		{
			get
			{
			return (double)GetValue(LeaderLineMarginProperty);
			}
			set
			{
			SetValue(LeaderLineMarginProperty, value);
			}
		}

		#endregion


		#region ToolTip

		internal const string ToolTipPropertyName = "ToolTip";

		/// <summary>
		/// Identifies the ToolTip dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty ToolTipProperty = System.Windows.DependencyProperty.Register(ToolTipPropertyName, typeof(System.Object), typeof(RingSeriesBase), new System.Windows.PropertyMetadata(null,
			new System.Windows.PropertyChangedCallback((sender, e) =>
			{
			(sender as RingSeriesBase).RaisePropertyChanged(ToolTipPropertyName, e.OldValue, e.NewValue);
		})));

		
		/// <summary>
		/// Gets or sets a tooltip to display on the Pie
		/// </summary>
		[System.Runtime.CompilerServices.SuppressWidgetMember()]
		[System.Runtime.CompilerServices.DontObfuscate()]
		[TypeConverter(typeof(Infragistics.ObjectConverter))]
		public System.Object ToolTip
		{
			get
			{
			return GetValue(ToolTipProperty);
			}
			set
			{
			SetValue(ToolTipProperty, value);
			}
		}

		#endregion


		#region OthersCategoryThreshold

		internal const string OthersCategoryThresholdPropertyName = "OthersCategoryThreshold";

		/// <summary>
		/// Identifies the OthersCategoryThreshold dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty OthersCategoryThresholdProperty = System.Windows.DependencyProperty.Register(OthersCategoryThresholdPropertyName, typeof(double), typeof(RingSeriesBase), new System.Windows.PropertyMetadata(3.0,
			new System.Windows.PropertyChangedCallback((o, e) =>
			{
			(o as RingSeriesBase).RaisePropertyChanged(OthersCategoryThresholdPropertyName, e.OldValue, e.NewValue);
		})));

		
		/// <summary>
		/// Gets or sets the threshold value below which a slice become combined to create a new complimentary "Other" category.
		/// </summary>
		[System.Runtime.CompilerServices.WidgetDefaultNumber(3, 3)]
		[System.Runtime.CompilerServices.WFSuppressWidgetMember()]
		public double OthersCategoryThreshold
		{
			get
			{
			return (double)GetValue(OthersCategoryThresholdProperty);
			}
			set
			{
			SetValue(OthersCategoryThresholdProperty, value);
			}
		}

		#endregion


		#region OthersCategoryType

		internal const string OthersCategoryTypePropertyName = "OthersCategoryType";

		/// <summary>
		/// Identifies the OthersCategoryType dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty OthersCategoryTypeProperty = System.Windows.DependencyProperty.Register(OthersCategoryTypePropertyName, typeof(OthersCategoryType), typeof(RingSeriesBase), new System.Windows.PropertyMetadata(OthersCategoryType.Percent,
			new System.Windows.PropertyChangedCallback((o, e) =>
			{
			(o as RingSeriesBase).RaisePropertyChanged(OthersCategoryTypePropertyName, e.OldValue, e.NewValue);
		})));

		
		/// <summary>
		/// Gets or sets the units, "Percent" or "Value", of Pie.OthersCategoryThreshold.
		/// </summary>
		[System.Runtime.CompilerServices.WidgetDefaultString("percent", "percent")]
		public OthersCategoryType OthersCategoryType
		{
			get
			{
			return (OthersCategoryType)GetValue(OthersCategoryTypeProperty);
			}
			set
			{
			SetValue(OthersCategoryTypeProperty, value);
			}
		}

		#endregion


		#region OthersCategoryText

		internal const string OthersCategoryTextPropertyName = "OthersCategoryText";

		/// <summary>
		/// Identifies the OthersCategoryText dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty OthersCategoryTextProperty = System.Windows.DependencyProperty.Register(OthersCategoryTextPropertyName, typeof(string), typeof(RingSeriesBase), new System.Windows.PropertyMetadata((new Infragistics.SRProvider()).PieChart_Others,
			new System.Windows.PropertyChangedCallback((o, e) =>
			{
			(o as RingSeriesBase).RaisePropertyChanged(OthersCategoryTextPropertyName, e.OldValue, e.NewValue);
		})));

		
		/// <summary>
		/// Gets or sets the text to be used in the "Others" slice.
		/// </summary>
		[System.Runtime.CompilerServices.WidgetDefaultString("Others", "Others")]
		public string OthersCategoryText
		{
			get
			{
			return (string)GetValue(OthersCategoryTextProperty);
			}
			set
			{
			SetValue(OthersCategoryTextProperty, value);
			}
		}

		#endregion


		#region Legend

		internal const string LegendPropertyName = "Legend";

		/// <summary>
		/// Identifies the Legend dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty LegendProperty = System.Windows.DependencyProperty.Register(LegendPropertyName, typeof(LegendBase), typeof(RingSeriesBase), new System.Windows.PropertyMetadata(null,
			new System.Windows.PropertyChangedCallback((o, e) =>
			{
			(o as RingSeriesBase).RaisePropertyChanged(LegendPropertyName, e.OldValue, e.NewValue);
		})));

		
		/// <summary>
		/// Gets or sets the CategoryLegend that is bound to this pie.
		/// </summary>
		[System.Runtime.CompilerServices.SuppressWidgetMemberCopy()]
		[System.Runtime.CompilerServices.TSSuppressWidgetMember()]
		[System.Runtime.CompilerServices.DontObfuscate()]
		[System.Runtime.CompilerServices.JsonAPIIncludeMember()]
		[System.Runtime.CompilerServices.JsonAPITreatAsRef()]
		public LegendBase Legend
		{
			get
			{
			return (LegendBase)GetValue(LegendProperty);
			}
			set
			{
			SetValue(LegendProperty, value);
			}
		}

		#endregion


		#region LabelFormat

		internal const string LabelFormatPropertyName = "LabelFormat";

		/// <summary>
		/// Identifies the LabelFormat dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty LabelFormatProperty = System.Windows.DependencyProperty.Register(LabelFormatPropertyName, typeof(string), typeof(RingSeriesBase), new System.Windows.PropertyMetadata(null,
			new System.Windows.PropertyChangedCallback((System.Windows.DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e) =>
			{
			((RingSeriesBase)sender).RaisePropertyChanged(LabelFormatPropertyName, e.OldValue, e.NewValue);
		})));

		
		/// <summary>
		/// Gets or sets a format string for the label elements.
		/// </summary>
		[System.Runtime.CompilerServices.WidgetDefaultString("null", "null")]
		public string LabelFormat
		{
			get
			{
			return (string)GetValue(LabelFormatProperty);
			}
			set
			{
			SetValue(LabelFormatProperty, value);
			}
		}

		#endregion


		#region LabelFormatSpecifiers

		internal const string LabelFormatSpecifiersPropertyName = "LabelFormatSpecifiers";

		/// <summary>
		/// Identifies the LabelFormatSpecifiers dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty LabelFormatSpecifiersProperty = System.Windows.DependencyProperty.Register(LabelFormatSpecifiersPropertyName, typeof(object[]), typeof(RingSeriesBase), new System.Windows.PropertyMetadata(null,
			new System.Windows.PropertyChangedCallback((System.Windows.DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e) =>
			{
			((RingSeriesBase)sender).RaisePropertyChanged(LabelFormatSpecifiersPropertyName, e.OldValue, e.NewValue);
		})));

		
		/// <summary>
		/// Gets or sets a collection of objects that correspond to the name of the variable to be replaced in the LabelFormat.
		/// </summary>
		[System.Runtime.CompilerServices.WidgetDefaultString("null", "null")]
		[System.Runtime.CompilerServices.JsonAPITreatAsCollection("FormatSpecifier")]
		public object[] LabelFormatSpecifiers
		{
			get
			{
			return (object[])GetValue(LabelFormatSpecifiersProperty);
			}
			set
			{
			SetValue(LabelFormatSpecifiersProperty, value);
			}
		}

		#endregion


		#region OthersLabelFormat

		internal const string OthersLabelFormatPropertyName = "OthersLabelFormat";

		/// <summary>
		/// Identifies the OthersLabelFormat dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty OthersLabelFormatProperty = System.Windows.DependencyProperty.Register(OthersLabelFormatPropertyName, typeof(string), typeof(RingSeriesBase), new System.Windows.PropertyMetadata(null,
			new System.Windows.PropertyChangedCallback((System.Windows.DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e) =>
			{
			((RingSeriesBase)sender).RaisePropertyChanged(OthersLabelFormatPropertyName, e.OldValue, e.NewValue);
		})));

		
		/// <summary>
		/// Gets or sets a format string for the label elements for the "Others" slice.
		/// </summary>
		[System.Runtime.CompilerServices.WidgetDefaultString("null", "null")]
		public string OthersLabelFormat
		{
			get
			{
			return (string)GetValue(OthersLabelFormatProperty);
			}
			set
			{
			SetValue(OthersLabelFormatProperty, value);
			}
		}

		#endregion


		#region OthersLabelFormatSpecifiers

		internal const string OthersLabelFormatSpecifiersPropertyName = "OthersLabelFormatSpecifiers";

		/// <summary>
		/// Identifies the OthersLabelFormatSpecifiers dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty OthersLabelFormatSpecifiersProperty = System.Windows.DependencyProperty.Register(OthersLabelFormatSpecifiersPropertyName, typeof(object[]), typeof(RingSeriesBase), new System.Windows.PropertyMetadata(null,
			new System.Windows.PropertyChangedCallback((System.Windows.DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e) =>
			{
			((RingSeriesBase)sender).RaisePropertyChanged(OthersLabelFormatSpecifiersPropertyName, e.OldValue, e.NewValue);
		})));

		
		/// <summary>
		/// Gets or sets a collection of objects that correspond to the name of the variable to be replaced in the Pie.OthersLabelFormat.
		/// </summary>
		[System.Runtime.CompilerServices.WidgetDefaultString("null", "null")]
		[System.Runtime.CompilerServices.JsonAPITreatAsCollection("FormatSpecifier")]
		public object[] OthersLabelFormatSpecifiers
		{
			get
			{
			return (object[])GetValue(OthersLabelFormatSpecifiersProperty);
			}
			set
			{
			SetValue(OthersLabelFormatSpecifiersProperty, value);
			}
		}

		#endregion


		#region LegendLabelFormat

		internal const string LegendLabelFormatPropertyName = "LegendLabelFormat";

		/// <summary>
		/// Identifies the LegendLabelFormat dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty LegendLabelFormatProperty = System.Windows.DependencyProperty.Register(LegendLabelFormatPropertyName, typeof(string), typeof(RingSeriesBase), new System.Windows.PropertyMetadata(null,
			new System.Windows.PropertyChangedCallback((System.Windows.DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e) =>
			{
			((RingSeriesBase)sender).RaisePropertyChanged(LegendLabelFormatPropertyName, e.OldValue, e.NewValue);
		})));

		
		/// <summary>
		/// Gets or sets a format string for the legend item elements.
		/// </summary>
		[System.Runtime.CompilerServices.WidgetDefaultString("null", "null")]
		public string LegendLabelFormat
		{
			get
			{
			return (string)GetValue(LegendLabelFormatProperty);
			}
			set
			{
			SetValue(LegendLabelFormatProperty, value);
			}
		}

		#endregion


		#region LegendLabelFormatSpecifiers

		internal const string LegendLabelFormatSpecifiersPropertyName = "LegendLabelFormatSpecifiers";

		/// <summary>
		/// Identifies the LegendLabelFormatSpecifiers dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty LegendLabelFormatSpecifiersProperty = System.Windows.DependencyProperty.Register(LegendLabelFormatSpecifiersPropertyName, typeof(object[]), typeof(RingSeriesBase), new System.Windows.PropertyMetadata(null,
			new System.Windows.PropertyChangedCallback((System.Windows.DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e) =>
			{
			((RingSeriesBase)sender).RaisePropertyChanged(LegendLabelFormatSpecifiersPropertyName, e.OldValue, e.NewValue);
		})));

		
		/// <summary>
		/// Gets or sets a collection of objects that correspond to the name of the variable to be replaced in the LegendLabelFormat.
		/// </summary>
		[System.Runtime.CompilerServices.WidgetDefaultString("null", "null")]
		[System.Runtime.CompilerServices.JsonAPITreatAsCollection("FormatSpecifier")]
		public object[] LegendLabelFormatSpecifiers
		{
			get
			{
			return (object[])GetValue(LegendLabelFormatSpecifiersProperty);
			}
			set
			{
			SetValue(LegendLabelFormatSpecifiersProperty, value);
			}
		}

		#endregion


		#region LegendOthersLabelFormat

		internal const string LegendOthersLabelFormatPropertyName = "LegendOthersLabelFormat";

		/// <summary>
		/// Identifies the LegendOthersLabelFormat dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty LegendOthersLabelFormatProperty = System.Windows.DependencyProperty.Register(LegendOthersLabelFormatPropertyName, typeof(string), typeof(RingSeriesBase), new System.Windows.PropertyMetadata(null,
			new System.Windows.PropertyChangedCallback((System.Windows.DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e) =>
			{
			((RingSeriesBase)sender).RaisePropertyChanged(LegendOthersLabelFormatPropertyName, e.OldValue, e.NewValue);
		})));

		
		/// <summary>
		/// Gets or sets a format string for the label elements for the "Others" legend item.
		/// </summary>
		[System.Runtime.CompilerServices.WidgetDefaultString("null", "null")]
		public string LegendOthersLabelFormat
		{
			get
			{
			return (string)GetValue(LegendOthersLabelFormatProperty);
			}
			set
			{
			SetValue(LegendOthersLabelFormatProperty, value);
			}
		}

		#endregion


		#region LegendOthersLabelFormatSpecifiers

		internal const string LegendOthersLabelFormatSpecifiersPropertyName = "LegendOthersLabelFormatSpecifiers";

		/// <summary>
		/// Identifies the LegendOthersLabelFormatSpecifiers dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty LegendOthersLabelFormatSpecifiersProperty = System.Windows.DependencyProperty.Register(LegendOthersLabelFormatSpecifiersPropertyName, typeof(object[]), typeof(RingSeriesBase), new System.Windows.PropertyMetadata(null,
			new System.Windows.PropertyChangedCallback((System.Windows.DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e) =>
			{
			((RingSeriesBase)sender).RaisePropertyChanged(LegendOthersLabelFormatSpecifiersPropertyName, e.OldValue, e.NewValue);
		})));

		
		/// <summary>
		/// Gets or sets a collection of objects that correspond to the name of the variable to be replaced in the Pie.LegendOthersLabelFormat.
		/// </summary>
		[System.Runtime.CompilerServices.WidgetDefaultString("null", "null")]
		[System.Runtime.CompilerServices.JsonAPITreatAsCollection("FormatSpecifier")]
		public object[] LegendOthersLabelFormatSpecifiers
		{
			get
			{
			return (object[])GetValue(LegendOthersLabelFormatSpecifiersProperty);
			}
			set
			{
			SetValue(LegendOthersLabelFormatSpecifiersProperty, value);
			}
		}

		#endregion


		#region LabelExtent

		internal const string LabelExtentPropertyName = "LabelExtent";

		/// <summary>
		/// Identifies the LabelExtent dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty LabelExtentProperty = System.Windows.DependencyProperty.Register(LabelExtentPropertyName, typeof(double), typeof(RingSeriesBase), new System.Windows.PropertyMetadata(10.0,
			new System.Windows.PropertyChangedCallback((o, e) =>
			{
			(o as RingSeriesBase).RaisePropertyChanged(LabelExtentPropertyName, e.OldValue, e.NewValue);
		})));

		
		/// <summary>
		/// Gets or sets the amount of space (in pixels) which is reserved outside of Pie.Margin for the display of Pie.
		/// </summary>
		[System.Runtime.CompilerServices.WidgetDefaultNumber(10, 10)]
		[System.Runtime.CompilerServices.TreatAsDP()]
		public double LabelExtent
		{
			get
			{
			return (double)GetValue(LabelExtentProperty);
			}
			set
			{
			SetValue(LabelExtentProperty, value);
			}
		}

		#endregion


		#region StartAngle

		internal const string StartAnglePropertyName = "StartAngle";

		/// <summary>
		/// Identifies the StartAngle dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty StartAngleProperty = System.Windows.DependencyProperty.Register(StartAnglePropertyName, typeof(double), typeof(RingSeriesBase), new System.Windows.PropertyMetadata(0.0,
			new System.Windows.PropertyChangedCallback((o, e) =>
			{
			(o as RingSeriesBase).RaisePropertyChanged(StartAnglePropertyName, e.OldValue, e.NewValue);
		})));

		
		/// <summary>
		/// Gets or sets the starting angle, in degrees, for the first slice in the series. The angle is measured clockwise from the 12:00 positiion.
		/// </summary>
		[System.Runtime.CompilerServices.WidgetDefaultNumber(0, 0)]
		public double StartAngle
		{
			get
			{
			return (double)GetValue(StartAngleProperty);
			}
			set
			{
			SetValue(StartAngleProperty, value);
			}
		}

		#endregion


		#region OthersCategoryStyle

		internal const string OthersCategoryStylePropertyName = "OthersCategoryStyle";

		/// <summary>
		/// Identifies the OthersCategoryStyle dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty OthersCategoryStyleProperty = System.Windows.DependencyProperty.Register(OthersCategoryStylePropertyName, typeof(System.Windows.Style), typeof(RingSeriesBase), new System.Windows.PropertyMetadata(null,
			new System.Windows.PropertyChangedCallback((o, e) =>
			{
			(o as RingSeriesBase).RaisePropertyChanged(OthersCategoryStylePropertyName, e.OldValue, e.NewValue);
		})));

		
		/// <summary>
		/// Gets or sets the style to apply to the "Others" slice.
		/// </summary>
		[System.Runtime.CompilerServices.SuppressWidgetMember()]
		public System.Windows.Style OthersCategoryStyle
		{
			get
			{
			return (System.Windows.Style)GetValue(OthersCategoryStyleProperty);
			}
			set
			{
			SetValue(OthersCategoryStyleProperty, value);
			}
		}

		#endregion


		#region SelectedStyle

		internal const string SelectedStylePropertyName = "SelectedStyle";

		/// <summary>
		/// Identifies the SelectedStyle dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty SelectedStyleProperty = System.Windows.DependencyProperty.Register(SelectedStylePropertyName, typeof(System.Windows.Style), typeof(RingSeriesBase), new System.Windows.PropertyMetadata(null,
			new System.Windows.PropertyChangedCallback((o, e) =>
			{
			(o as RingSeriesBase).RaisePropertyChanged(SelectedStylePropertyName, e.OldValue, e.NewValue);
		})));

		
		/// <summary>
		/// Gets or sets the style to apply to a selected Pie slice.
		/// </summary>
		public System.Windows.Style SelectedStyle
		{
			get
			{
			return (System.Windows.Style)GetValue(SelectedStyleProperty);
			}
			set
			{
			SetValue(SelectedStyleProperty, value);
			}
		}

		#endregion


		#region SelectedStyleResolved

		internal const string SelectedStyleResolvedPropertyName = "SelectedStyleResolved";


		/// <summary>
		/// Gets or sets the style to apply to a selected Pie slice.
		/// </summary>
		[System.Runtime.CompilerServices.SuppressWidgetMember()]
		public System.Windows.Style SelectedStyleResolved
		{
			// A style set on the series wins. Otherwise the chart-level SelectedStyle is used, and
			// the result is null when neither is set or the series has no chart yet.
			get
			{
			    if (this.SelectedStyle != null)
		        {
                    return this.SelectedStyle; 
		        }

                if (this.Chart != null && this.Chart.SelectedStyle != null)
		        {
                    return this.Chart.SelectedStyle; 
		        }

			    return null; 
			}
			// The setter stores nothing; it only raises a change notification. When the series has
			// its own SelectedStyle, any other value passed in is replaced by it, so listeners
			// never see a chart style while a series style exists.
			set
			{
			var __oldValue = SelectedStyleResolved;

		    if (this.SelectedStyle != null && value != this.SelectedStyle)
		    {
                value = this.SelectedStyle;
		    }

			RaisePropertyChanged(SelectedStyleResolvedPropertyName, __oldValue, value);
			}
		}

		#endregion


		#region ToolTipStyle

		internal const string ToolTipStylePropertyName = "ToolTipStyle";

		/// <summary>
		/// Identifies the ToolTipStyle dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty ToolTipStyleProperty = System.Windows.DependencyProperty.Register(ToolTipStylePropertyName, typeof(System.Windows.Style), typeof(RingSeriesBase), new System.Windows.PropertyMetadata(null,
			new System.Windows.PropertyChangedCallback((o, e) =>
			{
			(o as RingSeriesBase).RaisePropertyChanged(ToolTipStylePropertyName, e.OldValue, e.NewValue);
		})));

		
		/// <summary>
		/// Gets or sets the style used for the "Tooltip" of the Pie.
		/// </summary>
		[System.Runtime.CompilerServices.SuppressWidgetMember()]
		public System.Windows.Style ToolTipStyle
		{
			get
			{
			return (System.Windows.Style)GetValue(ToolTipStyleProperty);
			}
			set
			{
			SetValue(ToolTipStyleProperty, value);
			}
		}

		#endregion


		#region Brushes

		internal const string BrushesPropertyName = "Brushes";

		/// <summary>
		/// Identifies the Brushes dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty BrushesProperty = System.Windows.DependencyProperty.Register(BrushesPropertyName, typeof(Infragistics.BrushCollection), typeof(RingSeriesBase), new System.Windows.PropertyMetadata(null,
			new System.Windows.PropertyChangedCallback((System.Windows.DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e) =>
			{
			(sender as RingSeriesBase).RaisePropertyChanged(BrushesPropertyName, e.OldValue, e.NewValue);
		})));

		
		/// <summary>
		/// Gets or sets the collection of Brush objects to be consumed by the Pie.
		/// </summary>
		[System.Runtime.CompilerServices.WFSuppressWidgetMember()]
		[System.Runtime.CompilerServices.XamWrapperCreateDefaultValue()]
		public Infragistics.BrushCollection Brushes
		{
			get
			{
			return (Infragistics.BrushCollection)GetValue(BrushesProperty);
			}
			set
			{
			SetValue(BrushesProperty, value);
			}
		}

		#endregion


		#region Outlines

		internal const string OutlinesPropertyName = "Outlines";

		/// <summary>
		/// Identifies the Outlines dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty OutlinesProperty = System.Windows.DependencyProperty.Register(OutlinesPropertyName, typeof(Infragistics.BrushCollection), typeof(RingSeriesBase), new System.Windows.PropertyMetadata(null,
			new System.Windows.PropertyChangedCallback((System.Windows.DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e) =>
			{
			(sender as RingSeriesBase).RaisePropertyChanged(OutlinesPropertyName, e.OldValue, e.NewValue);
		})));

		
		/// <summary>
		/// Gets or sets the collection of Brush objects used for the outlines of the Pie.
		/// </summary>
		[System.Runtime.CompilerServices.WFSuppressWidgetMember()]
		[System.Runtime.CompilerServices.XamWrapperCreateDefaultValue()]
		public Infragistics.BrushCollection Outlines
		{
			get
			{
			return (Infragistics.BrushCollection)GetValue(OutlinesProperty);
			}
			set
			{
			SetValue(OutlinesProperty, value);
			}
		}

		#endregion


		#region LabelOuterColor

		internal const string LabelOuterColorPropertyName = "LabelOuterColor";

		/// <summary>
		/// Identifies the LabelOuterColor dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty LabelOuterColorProperty = System.Windows.DependencyProperty.Register(LabelOuterColorPropertyName, typeof(System.Windows.Media.Brush), typeof(RingSeriesBase), new System.Windows.PropertyMetadata(null,
			new System.Windows.PropertyChangedCallback((o, e) =>
			{
			(o as RingSeriesBase).RaisePropertyChanged(LabelOuterColorPropertyName, e.OldValue, e.NewValue);
		})));

		
		/// <summary>
		/// Gets or sets the Brush to use when rendering the outer connecting lines associated with the slices.
		/// </summary>
		public System.Windows.Media.Brush LabelOuterColor
		{
			get
			{
			return (System.Windows.Media.Brush)GetValue(LabelOuterColorProperty);
			}
			set
			{
			SetValue(LabelOuterColorProperty, value);
			}
		}

		#endregion


		#region LabelInnerColor

		internal const string LabelInnerColorPropertyName = "LabelInnerColor";

		/// <summary>
		/// Identifies the LabelInnerColor dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty LabelInnerColorProperty = System.Windows.DependencyProperty.Register(LabelInnerColorPropertyName, typeof(System.Windows.Media.Brush), typeof(RingSeriesBase), new System.Windows.PropertyMetadata(null,
			new System.Windows.PropertyChangedCallback((o, e) =>
			{
			(o as RingSeriesBase).RaisePropertyChanged(LabelInnerColorPropertyName, e.OldValue, e.NewValue);
		})));

		
		/// <summary>
		/// Gets or sets the Brush to use when rendering the inner connecting lines used to connect the slices to their labels.
		/// </summary>
		public System.Windows.Media.Brush LabelInnerColor
		{
			get
			{
			return (System.Windows.Media.Brush)GetValue(LabelInnerColorProperty);
			}
			set
			{
			SetValue(LabelInnerColorProperty, value);
			}
		}

		#endregion














		#region TextStyle

		internal const string TextStylePropertyName = "TextStyle";


		/// <summary>
		/// TextStyle is a plain field, not a dependency property, so it cannot be bound or styled.
		/// The setter notifies on every assignment, even when the value is unchanged.
		/// </summary>
		private string _textStyle;

		/// <summary>
		/// Gets or sets the text style to apply to the texts.
		/// </summary>
		[System.Runtime.CompilerServices.WidgetFontProperty("", "labels", "Verdana", 11)]
		[System.Runtime.CompilerServices.SuppressWidgetMember()]
		public string TextStyle
		{
			get
			{
			return _textStyle;
			}
			set
			{
			var __oldValue = _textStyle;
			_textStyle = value;
			RaisePropertyChanged(TextStylePropertyName, __oldValue, value);
			}
		}

		#endregion


		#region LegendItemTemplate

		internal const string LegendItemTemplatePropertyName = "LegendItemTemplate";

		/// <summary>
		/// Identifies the LegendItemTemplate dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty LegendItemTemplateProperty = System.Windows.DependencyProperty.Register(LegendItemTemplatePropertyName, typeof(System.Windows.DataTemplate), typeof(RingSeriesBase), new System.Windows.PropertyMetadata(null,
			new System.Windows.PropertyChangedCallback((sender, e) =>
			{
			(sender as RingSeriesBase).RaisePropertyChanged(LegendItemTemplatePropertyName, e.OldValue, e.NewValue);

		})));

		
		/// <summary>
		/// Gets or sets the template that shows the content of the item.
		/// </summary>
		[System.Runtime.CompilerServices.SuppressWidgetMember()]
		public System.Windows.DataTemplate LegendItemTemplate
		{
			get
			{
			return (System.Windows.DataTemplate)GetValue(LegendItemTemplateProperty);
			}
			set
			{
			SetValue(LegendItemTemplateProperty, value);
			}
		}

		#endregion


		#region LegendItemBadgeTemplate

		internal const string LegendItemBadgeTemplatePropertyName = "LegendItemBadgeTemplate";

		/// <summary>
		/// Identifies the LegendItemBadgeTemplate dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty LegendItemBadgeTemplateProperty = System.Windows.DependencyProperty.Register(LegendItemBadgeTemplatePropertyName, typeof(System.Windows.DataTemplate), typeof(RingSeriesBase), new System.Windows.PropertyMetadata(null,
			new System.Windows.PropertyChangedCallback((sender, e) =>
			{
			(sender as RingSeriesBase).RaisePropertyChanged(LegendItemBadgeTemplatePropertyName, e.OldValue, e.NewValue);

		})));

		
		/// <summary>
		/// Gets or sets the template that shows the badge of the item. It is created from a marker.
		/// </summary>
		[System.Runtime.CompilerServices.SuppressWidgetMember()]
		public System.Windows.DataTemplate LegendItemBadgeTemplate
		{
			get
			{
			return (System.Windows.DataTemplate)GetValue(LegendItemBadgeTemplateProperty);
			}
			set
			{
			SetValue(LegendItemBadgeTemplateProperty, value);
			}
		}

		#endregion


		#region LabelTemplate

		/// <summary>
		/// This name is private, unlike the other property-name constants, so derived types cannot
		/// compare against it in PropertyUpdatedOverride.
		/// </summary>
		private const string LabelTemplatePropertyName = "LabelTemplate";

		/// <summary>
		/// Identifies the LabelTemplate dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty LabelTemplateProperty = System.Windows.DependencyProperty.Register(LabelTemplatePropertyName, typeof(System.Windows.DataTemplate), typeof(RingSeriesBase), new System.Windows.PropertyMetadata(null,
			new System.Windows.PropertyChangedCallback((sender, e) =>
			{
			(sender as RingSeriesBase).RaisePropertyChanged(LabelTemplatePropertyName, e.OldValue, e.NewValue);

		})));

		
		/// <summary>
		/// Use this property to get or set the tempalte which visualizes the labels.
		/// </summary>
		[System.Runtime.CompilerServices.SuppressWidgetMember()]
		public System.Windows.DataTemplate LabelTemplate
		{
			get
			{
			return GetValue(LabelTemplateProperty) as System.Windows.DataTemplate;
			}
			set
			{
			SetValue(LabelTemplateProperty, value);
			}
		}

		#endregion

		#region IsSurfaceInteractionDisabled

		private bool _isSurfaceInteractionUserSet;

		internal const string IsSurfaceInteractionDisabledPropertyName = "IsSurfaceInteractionDisabled";
		
		/// <summary>
		/// Identifies the IsSurfaceInteractionDisabled dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty IsSurfaceInteractionDisabledProperty = System.Windows.DependencyProperty.Register("IsSurfaceInteractionDisabled", typeof(bool), typeof(RingSeriesBase), new System.Windows.PropertyMetadata(false,
			new System.Windows.PropertyChangedCallback((sender, e) =>
			{
			((RingSeriesBase)sender).RaisePropertyChanged("IsSurfaceInteractionDisabled", e.OldValue, e.NewValue);
		})));

		/// <summary>
		/// Gets or sets whether the execution of interaction code on the drawing surface should be disabled.
		/// </summary>
		public bool IsSurfaceInteractionDisabled
		{
		    get 
		    {
				return (bool)GetValue(IsSurfaceInteractionDisabledProperty);			
		    }
		    set 
		    {
				// The flag stays true after the first set. Setting false explicitly still
				// overrides a chart that has disabled interaction.
				_isSurfaceInteractionUserSet = true;
				SetValue(IsSurfaceInteractionDisabledProperty, value); 
		    }
		}


		/// <summary>
		/// This is read in place of IsSurfaceInteractionDisabled, so that a series left unset
		/// follows the chart.
		/// </summary>
		internal bool IsSurfaceInteractionDisabledResolved
		{
			get
			{
			    // The series value counts only when it has a local value, or when the setter has
			    // been called at least once. Otherwise the chart's setting applies. This path
			    // dereferences Chart, so the series must be attached to a chart before this is
			    // read.
			    if (this.ReadLocalValue(RingSeriesBase.IsSurfaceInteractionDisabledProperty) != DependencyProperty.UnsetValue || this._isSurfaceInteractionUserSet)
			    {
					return this.IsSurfaceInteractionDisabled;    
			    }

			    return this.Chart.IsSurfaceInteractionDisabled;
			}
		}
		#endregion

		#region RadiusFactor

		internal const string RadiusFactorPropertyName = "RadiusFactor";

		/// <summary>
		/// Identifies the RadiusFactor dependency property.
		/// </summary>
		public static System.Windows.DependencyProperty RadiusFactorProperty = System.Windows.DependencyProperty.Register("RadiusFactor", typeof(double), typeof(RingSeriesBase), new System.Windows.PropertyMetadata((double)0.9,
			new System.Windows.PropertyChangedCallback((o, e) =>
			{
			(o as RingSeriesBase).RaisePropertyChanged("RadiusFactor", e.OldValue, e.NewValue);
		})));
		/// <summary>
		/// Gets or sets the radius factor of this ring series.
		/// </summary>
		[System.Runtime.CompilerServices.WidgetDefaultNumber(0.9, 0.9)]
		public double RadiusFactor
		{
			get
			{
			return (double)GetValue(RadiusFactorProperty);
			}
			set
			{
			SetValue(RadiusFactorProperty, value);
			}
		}
		#endregion

		#region FastItemsSource
		/// <summary>
		/// This is true while FastItemsSource_Event is subscribed to the current FastItemsSource.
		/// Every subscribe and unsubscribe in this class updates it.
		/// </summary>
		protected bool _fastItemsSourceAttached = false;
		protected EventHandler<FastItemsSourceEventArgs> FastItemsSource_Event;

		internal const string FastItemsSourcePropertyName = "FastItemsSource";

		/// <summary>
		/// Identifies the FastItemsSource dependency property.
		/// </summary>
		internal static readonly DependencyProperty FastItemsSourceProperty = DependencyProperty.Register("FastItemsSource", typeof(FastItemsSource), typeof(RingSeriesBase), new PropertyMetadata(new PropertyChangedCallback((sender, e) =>
		{
			((RingSeriesBase)sender).RaisePropertyChanged("FastItemsSource", e.OldValue, e.NewValue);
		})));
		/// <summary>
		/// Gets or sets the FastItemsSouce of this ring series.
		/// </summary>
		internal FastItemsSource FastItemsSource
		{
			get
			{
				return (FastItemsSource)GetValue(FastItemsSourceProperty);
			}
			set
			{
				SetValue(FastItemsSourceProperty, value);
			}
		}
		#endregion

		/// <summary>
		/// This starts at (0, 0), as set in the constructor.
		/// </summary>
		internal Point Location { get; set; }

		/// <summary>
		/// Gets the associated domain logic object for visual representation of this ring series.
		/// </summary>
		internal RingSeriesBaseView View { get; set; }

		private const string RootCanvasName = "RootCanvas";

		/// <summary>
		/// AnalyzeRings, PrepareData, PrepareBrushes, RenderSeries and RenderLegendItems are the
		/// steps each ring-shaped series supplies. This base calls only PrepareData directly, on
		/// data source, value path and data-change events.
		/// </summary>
		protected internal abstract RingCollection AnalyzeRings();
		protected internal abstract void PrepareData();
		protected internal abstract void PrepareBrushes();
		protected internal abstract void RenderSeries();
		protected internal abstract void RenderLegendItems();
		/// <summary>
		/// This is the central reaction to property changes. Overrides should call the base so that
		/// data-source wiring and SelectedStyle resolution still happen.
		/// </summary>
		protected virtual void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
		// Setting ItemsSource always wraps it in a fresh FastItemsSource, even when the new value
		// is null. That assignment raises its own FastItemsSource change, which moves the
		// data-event subscription and calls PrepareData, so an ItemsSource change is handled by
		// the next block rather than here.
		if (propertyName == ItemsSourcePropertyName)
		{
			// A null ItemsSource still produces a non-null FastItemsSource whose ItemsSource is
			// null.
			this.FastItemsSource = new FastItemsSource()
			{
			ItemsSource = (IEnumerable)newValue
			};
		}	
		
		if (propertyName == FastItemsSourcePropertyName)
		{
			// The subscription moves from the old source to the new one. _fastItemsSourceAttached
			// tracks it so the Loaded and Unloaded handlers never add the same handler twice or
			// remove one that is absent.
			if (oldValue is FastItemsSource)
			{
			(oldValue as FastItemsSource).Event -= this.FastItemsSource_Event;
			this._fastItemsSourceAttached = false;
			}
			if (newValue is FastItemsSource)
			{
			(newValue as FastItemsSource).Event += this.FastItemsSource_Event;
			this._fastItemsSourceAttached = true;
			}
			// PrepareData runs on every FastItemsSource change, including a change to a wrapper
			// around a null ItemsSource. Derived implementations must therefore cope with an empty
			// or null source.
			this.PrepareData();
		}
		
		// A SelectedStyle change is pushed into SelectedStyleResolved, so its own change
		// notification fires with the resolved value. The early return skips the checks after it,
		// and that is harmless only because the property names differ.
		if (propertyName == SelectedStylePropertyName)
		{
			this.SelectedStyleResolved = (Style)newValue;
			return;
		}
		
		// A new value path means every slice value changes, so data is prepared again.
		// LabelMemberPath changes do not trigger this here.
		if (propertyName == ValueMemberPathPropertyName)
		{
			this.PrepareData();			
		}

		}
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			// Children of the previous template's canvas are cleared before the new one is looked
			// up, so a re-templated series does not leave stale visuals behind. RootCanvas is null
			// when the template has no part with this name.
			if (RootCanvas != null)
			{
				RootCanvas.Children.Clear();
			}
			RootCanvas = this.GetTemplateChild(RootCanvasName) as System.Windows.Controls.Canvas;
			// The view is told after RootCanvas is updated, so it always sees the canvas of the
			// current template.
			this.View.OnTemplateProvided();
		}

		/// <summary>
		/// Gets or sets the canvas, for charting purpose.
		/// </summary>
		[System.Runtime.CompilerServices.SuppressWidgetMember()]
		public Canvas RootCanvas { get; private set; }

		#region Private members

		public RingSeriesBase()
		{
			Location = new Point(0, 0);

			// Every property change, whether from a dependency-property callback or a plain
			// setter, goes through RaisePropertyChanged and so reaches PropertyUpdatedOverride
			// through this handler. Derived series react to settings by overriding that method,
			// not by subscribing themselves.
			this._propertyUpdatedOverride = (o, e) =>
			{
				this.PropertyUpdatedOverride(o, e.PropertyName, e.OldValue, e.NewValue);
			};

			this.PropertyUpdated += this._propertyUpdatedOverride;
			// The view is created and initialised in the constructor, before any property change
			// can arrive. PropertyUpdatedOverride and OnApplyTemplate both assume View is not
			// null, and OnApplyTemplate calls it without a check.
			this.View = CreateView();
			// OnViewCreated runs before View.OnInit, so a derived series can configure its own
			// view type before the view initialises.
			OnViewCreated(View);
			this.View.OnInit();

			// The FastItemsSource handler is assigned after PropertyUpdated is wired. Changing
			// FastItemsSource before this line would subscribe a null delegate, so nothing in the
			// earlier constructor steps may set ItemsSource.
			this.FastItemsSource_Event = delegate(object o, FastItemsSourceEventArgs e)
			{ 
				this.DataUpdatedOverride(e.Action, e.Position, e.Count, e.PropertyName); 
			};
			
			this.Loaded += RingSeriesBase_Loaded;
			this.Unloaded += RingSeriesBase_Unloaded;
		}
		
		/// <summary>
		/// The data-event handler is detached on unload, so the source's event no longer points at
		/// this series while it is out of the tree. Loaded reattaches it, keyed on the same flag.
		/// </summary>
		void RingSeriesBase_Unloaded(object sender, RoutedEventArgs e)
		{
			if (this.FastItemsSource != null)
			{
				if (this._fastItemsSourceAttached)
				{
					this.FastItemsSource.Event -= this.FastItemsSource_Event;
					this._fastItemsSourceAttached = false;
				}
			}
		}
		
		/// <summary>
		/// This restores the subscription removed on unload, but only if it is currently detached.
		/// A source swapped while unloaded is attached straight away by PropertyUpdatedOverride,
		/// and the flag prevents a second subscription here.
		/// </summary>
		void RingSeriesBase_Loaded(object sender, RoutedEventArgs e)
		{

			if (this.FastItemsSource != null)
			{
				if (this._fastItemsSourceAttached == false)
				{
					this.FastItemsSource.Event += this.FastItemsSource_Event;
					this._fastItemsSourceAttached = true;
				}				
			}
		}

		
		/// <summary>
		/// Every data change, whatever its action, position, count or property, makes the whole
		/// series prepare its data again. Overrides can use the arguments for finer updates.
		/// </summary>
		virtual protected void DataUpdatedOverride(FastItemsSourceEventAction action, int position, int count, string propertyName)
		{
			this.PrepareData();
		}
		#endregion // Private members

		#region IRingSeries Members

		/// <summary>
		/// Derived series override this to supply their own view type. It is called from the base
		/// constructor, so overrides must not depend on fields that derived constructors set.
		/// </summary>
		internal virtual RingSeriesBaseView CreateView()
		{
			return new RingSeriesBaseView(this);
		}

		internal virtual void OnViewCreated(RingSeriesBaseView view)
		{
		}

		/// <summary>
		/// It is safe to call before a view exists; in that case nothing happens.
		/// </summary>
		internal void ClearView()
		{
			if (this.View != null)
			{
				this.View.ClearView();
			}
		}

		
		#endregion

		#region ILegendSeries members

		/// <summary>
		/// The legend's container is the owning chart. It is null until Chart is assigned.
		/// </summary>
		ILegendOwner ILegendSeries.Container
		{
			get { return Chart; }
		}

		bool ILegendSeries.IsStacked
		{
			get { return false; }
		}

		bool ILegendSeries.IsVertical
		{
			get { return false; }
		}

		bool ILegendSeries.IsUsableInLegend
		{
			get { return true; }
		}

		bool ILegendSeries.HasMarkers
		{
			get { return false; }
		}

		bool ILegendSeries.HasSubItems
		{
			get { return false; }
		}

		/// <summary>
		/// A value of -1 is returned for every series, so this base gives no legend position of its
		/// own.
		/// </summary>
		int ILegendSeries.ResolveLegendIndex()
		{
			return -1;
		}

		/// <summary>
		/// There are no sub-items to visit, which matches HasSubItems being false.
		/// </summary>
		void ILegendSeries.ForSubItems(Action<object> action)
		{

		}
		#endregion
	}
}
