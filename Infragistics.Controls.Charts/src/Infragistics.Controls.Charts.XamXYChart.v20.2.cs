using System.Windows;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// A class representing a type of XamDomainChart that uses an XY domain.
	/// </summary>
	public abstract class XamXYChart : XamDomainChart
	{
		#region Constructors and Destructor

		static XamXYChart()
		{
			// Registers XamXYChart as its own default style key, so WPF looks up the theme style
			// keyed by this type rather than the one inherited from XamDomainChart. A subclass
			// that wants its own template needs the same override with its own type.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(XamXYChart), new FrameworkPropertyMetadata(typeof(XamXYChart)));
		}

		/// <summary>
		/// Only accepts an XYChart, which lets Implementation cast the stored engine back to
		/// XYChart. The base constructor is what stores the engine.
		/// </summary>
		internal XamXYChart(XYChart impl)
			: base(impl)
		{
		}

		#endregion // Constructors and Destructor

		#region Properties

		#region Public

		#region Implementation

		/// <summary>
		/// Typed view of the engine held by the base class. Every property callback and every scale
		/// conversion below goes through it.
		/// </summary>
		internal XYChart Implementation
		{
			get
			{
				// The cast holds as long as _implementation still refers to the XYChart passed to
				// the constructor. If anything replaces it with another engine type, this throws
				// InvalidCastException on the next property change or conversion call.
				return (XYChart)this._implementation;
			}
		} 
		#endregion // Implementation

		#region XAxisExtent

		/// <summary>
		/// Identifies the XAxisExtent dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisExtentProperty = DependencyPropertyUtilities.Register("XAxisExtent",
			typeof(double),
			typeof(XamXYChart),
			(double)50,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				// All callbacks in this class follow the same pattern. The new value is pushed
				// into the engine through SetInnerProperty, tagged with the property's name. That
				// name must match the case label for the same property in
				// OnImplementation_PropertyChanged, or changes made by the engine will not flow
				// back.
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// The unbox to double is valid because WPF only accepts values of the
					// registered type for this property. Changing the registered type means
					// changing this cast as well. The default extent is 50.
					c.Implementation.XAxisExtent = (double)v;
				}, "XAxisExtent");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisExtent property
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisExtent property is used to define the amount of space occupied by the XAxis. For 
		/// a horizontal axis, this is the extent of its height. The XAxis has a ledger used for drawing its gridlines, 
		/// ticks, and labels. Tick length, scale end gap, label content, scale margin, title angle, title margin, label 
		/// angle and label margin are all properties on the XAxis that will affect the measurement of its extent.</para>
		/// <para class="body">If the specified extent is larger than the space allowed in the layout panel, the XYPanel 
		/// will clip the parts that do not fit. This can be remedied by increasing the size of the plot area (chart) of 
		/// the document or by customizing properties on the axis including: TickLength, ScaleEndGap, LabelTextWrapping, 
		/// ContentShrinkMode, ContentExpandMode, ContentExpandRange, LabelContentMargin, LabelAngle, TitleAngle, 
		/// ScaleMargin, TickOffset and LabelOffset.</para>
		/// </remarks>
		public double XAxisExtent
		{
			get
			{
				return (double)this.GetValue(XAxisExtentProperty);
			}
			set
			{
				this.SetValue(XAxisExtentProperty, value);
			}
		}

		#endregion // XAxisExtent

		#region XAxisInverted

		/// <summary>
		/// Identifies the XAxisInverted dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisInvertedProperty = DependencyPropertyUtilities.Register("XAxisInverted",
			typeof(bool),
			typeof(XamXYChart),
			(bool)false,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				// Same forwarding pattern as XAxisExtent. The engine receives the bool after every
				// change, including changes made through SetCurrentValue when it reports back.
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.XAxisInverted = (bool)v;
				}, "XAxisInverted");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisInverted property.
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisInverted property is used to reverse the direction of the axis, either horizontally 
		/// or vertically around the middle.</para>
		/// <para class="body">By setting this property to True, the bars in a horizontal bar chart will grow to the left 
		/// instead of the right. Or, if the chart was showing the time from left to right, this will cause things to look 
		/// like they are going backwards.</para>
		/// </remarks>
		public bool XAxisInverted
		{
			get
			{
				return (bool)this.GetValue(XAxisInvertedProperty);
			}
			set
			{
				this.SetValue(XAxisInvertedProperty, value);
			}
		}

		#endregion // XAxisInverted

		#region XAxisLabel

		/// <summary>
		/// Identifies the XAxisLabel dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisLabelProperty = DependencyPropertyUtilities.Register("XAxisLabel",
			typeof(object),
			typeof(XamXYChart),
			(object)null,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				// Any object, including null, is passed on unchanged. No cast is needed because
				// the engine property takes object too.
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.XAxisLabel = v;
				}, "XAxisLabel");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisLabel property
		/// </summary>
		/// <remarks>
		/// <para class="body">You can specify an XAxisLabel to get easy access to the axis label style by name 
		/// in XAML. Or you can specify a label with a string or another type of object that will be substituted 
		/// into the default label style.</para>
		/// </remarks>
		public object XAxisLabel
		{
			get
			{
				return this.GetValue(XAxisLabelProperty);
			}
			set
			{
				this.SetValue(XAxisLabelProperty, value);
			}
		}

		#endregion // XAxisLabel

		#region XAxisLabelAngle

		/// <summary>
		/// Identifies the XAxisLabelAngle dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisLabelAngleProperty = DependencyPropertyUtilities.Register("XAxisLabelAngle",
			typeof(double),
			typeof(XamXYChart),
			(double)0,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				// The default angle is 0. Values are passed through without range checks, so any
				// double, including NaN, reaches the engine.
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.XAxisLabelAngle = (double)v;
				}, "XAxisLabelAngle");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisLabelAngle property.
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisLabelAngle property is used to position the labels at an angle below the axis. 
		/// The angle is specified relative to the axis, where the default of 0 is exactly horizontal to the axis. 
		/// Positive angles make the labels go counter-clockwise (in a right-handed coordinate system), while negative 
		/// angles make the labels go clockwise.</para>
		/// </remarks>
		public double XAxisLabelAngle
		{
			get
			{
				return (double)this.GetValue(XAxisLabelAngleProperty);
			}
			set
			{
				this.SetValue(XAxisLabelAngleProperty, value);
			}
		}

		#endregion // XAxisLabelAngle

		#region XAxisLabelFontFamily

		/// <summary>
		/// Identifies the XAxisLabelFontFamily dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisLabelFontFamilyProperty = DependencyPropertyUtilities.Register("XAxisLabelFontFamily",
			typeof(System.Windows.Media.FontFamily),
			typeof(XamXYChart),
			(System.Windows.Media.FontFamily)null,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				// A null FontFamily is the registered default and is forwarded as-is. How the
				// engine treats null is up to the engine.
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.XAxisLabelFontFamily = (System.Windows.Media.FontFamily)v;
				}, "XAxisLabelFontFamily");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisLabelFontFamily property
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisLabelFontFamily property should be set to the name of a 
		/// font to use for the text in the labels.</para>
		/// </remarks> 
		public System.Windows.Media.FontFamily XAxisLabelFontFamily
		{
			get
			{
				return (System.Windows.Media.FontFamily)this.GetValue(XAxisLabelFontFamilyProperty);
			}
			set
			{
				this.SetValue(XAxisLabelFontFamilyProperty, value);
			}
		}

		#endregion // XAxisLabelFontFamily

		#region XAxisLabelFontSize

		/// <summary>
		/// Identifies the XAxisLabelFontSize dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisLabelFontSizeProperty = DependencyPropertyUtilities.Register("XAxisLabelFontSize",
			typeof(double),
			typeof(XamXYChart),
			(double)0,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				// The registered default is 0, even though the remarks ask for a value greater
				// than 0. No coercion happens here, so 0 or a negative size reaches the engine as
				// given.
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.XAxisLabelFontSize = (double)v;
				}, "XAxisLabelFontSize");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisLabelFontSize property
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisLabelFontSize property should be set to a positive number greater 
		/// than 0, representing the height of the text in the labels.</para>
		/// </remarks>
		public double XAxisLabelFontSize
		{
			get
			{
				return (double)this.GetValue(XAxisLabelFontSizeProperty);
			}
			set
			{
				this.SetValue(XAxisLabelFontSizeProperty, value);
			}
		}

		#endregion // XAxisLabelFontSize

		#region XAxisLabelFontStretch

		/// <summary>
		/// Identifies the XAxisLabelFontStretch dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisLabelFontStretchProperty = DependencyPropertyUtilities.Register("XAxisLabelFontStretch",
			typeof(System.Windows.FontStretch),
			typeof(XamXYChart),
			default(System.Windows.FontStretch),
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				// The default is default(FontStretch), the zero value of the struct, not a named
				// stretch. It is forwarded without mapping.
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.XAxisLabelFontStretch = (System.Windows.FontStretch)v;
				}, "XAxisLabelFontStretch");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisLabelFontStretch property
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisLabelFontStretch property should be set to a value from 
		/// the System.Windows.FontStretch enumeration.</para>
		/// </remarks>
		public System.Windows.FontStretch XAxisLabelFontStretch
		{
			get
			{
				return (System.Windows.FontStretch)this.GetValue(XAxisLabelFontStretchProperty);
			}
			set
			{
				this.SetValue(XAxisLabelFontStretchProperty, value);
			}
		}

		#endregion // XAxisLabelFontStretch

		#region XAxisLabelFontStyle

		/// <summary>
		/// Identifies the XAxisLabelFontStyle dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisLabelFontStyleProperty = DependencyPropertyUtilities.Register("XAxisLabelFontStyle",
			typeof(System.Windows.FontStyle),
			typeof(XamXYChart),
			default(System.Windows.FontStyle),
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				// The default is default(FontStyle), the struct's zero value. It is forwarded
				// unchanged.
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.XAxisLabelFontStyle = (System.Windows.FontStyle)v;
				}, "XAxisLabelFontStyle");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisLabelFontStyle property
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisLabelFontStyle property should be set to a value from 
		/// the System.Windows.FontStyle enumeration class.</para>
		/// </remarks>
		public System.Windows.FontStyle XAxisLabelFontStyle
		{
			get
			{
				return (System.Windows.FontStyle)this.GetValue(XAxisLabelFontStyleProperty);
			}
			set
			{
				this.SetValue(XAxisLabelFontStyleProperty, value);
			}
		}

		#endregion // XAxisLabelFontStyle

		#region XAxisLabelFontWeight

		/// <summary>
		/// Identifies the XAxisLabelFontWeight dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisLabelFontWeightProperty = DependencyPropertyUtilities.Register("XAxisLabelFontWeight",
			typeof(System.Windows.FontWeight),
			typeof(XamXYChart),
			default(System.Windows.FontWeight),
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				// The default is default(FontWeight), the struct's zero value. It is forwarded
				// unchanged.
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.XAxisLabelFontWeight = (System.Windows.FontWeight)v;
				}, "XAxisLabelFontWeight");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisLabelFontWeight property
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisLabelFontWeight property should be set to a 
		/// value from the System.Windows.FontWeight enumeration.</para>
		/// </remarks>
		public System.Windows.FontWeight XAxisLabelFontWeight
		{
			get
			{
				return (System.Windows.FontWeight)this.GetValue(XAxisLabelFontWeightProperty);
			}
			set
			{
				this.SetValue(XAxisLabelFontWeightProperty, value);
			}
		}

		#endregion // XAxisLabelFontWeight

		#region XAxisLabelForeground

		/// <summary>
		/// Identifies the XAxisLabelForeground dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisLabelForegroundProperty = DependencyPropertyUtilities.Register("XAxisLabelForeground",
			typeof(System.Windows.Media.Brush),
			typeof(XamXYChart),
			(System.Windows.Media.Brush)null,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				// A null brush is the default and is forwarded. This control does not choose a
				// fallback colour.
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.XAxisLabelForeground = (System.Windows.Media.Brush)v;
				}, "XAxisLabelForeground");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisLabelForeground property
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisLabelForeground property should be set to a brush which will be 
		/// used to draw the foreground of the text of the labels.</para>
		/// </remarks>
		public System.Windows.Media.Brush XAxisLabelForeground
		{
			get
			{
				return (System.Windows.Media.Brush)this.GetValue(XAxisLabelForegroundProperty);
			}
			set
			{
				this.SetValue(XAxisLabelForegroundProperty, value);
			}
		}

		#endregion // XAxisLabelForeground

		#region XAxisLabelFormat

		/// <summary>
		/// Identifies the XAxisLabelFormat dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisLabelFormatProperty = DependencyPropertyUtilities.Register("XAxisLabelFormat",
			typeof(string),
			typeof(XamXYChart),
			(string)null,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				// The default registered here is null, although the remarks describe "G". No
				// substitution happens in this class.
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.XAxisLabelFormat = (string)v;
				}, "XAxisLabelFormat");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisLabelFormat property
		/// </summary>
		/// <remarks>
		/// <para class="body">XAxisLabelFormat should be a 
		///  <a href="http://msdn.microsoft.com/en-us/library/0c899ak8.aspx" target="_blank">.Net format string</a> 
		/// that will be applied when converting scale labels to text. This affects 
		/// the labels returned from the AxisLabelContent delegate. The label's string's value will have the format 
		/// applied to it. The format should use the same symbols as when using System.String.Format except that 
		/// the argument {0} should not be included in the format 'pattern'. XAxisLabelFormat's default value is 
		/// "G", and in that format uses the "general number format" specifier: see .Net Format Strings 
		/// <a href="http://msdn.microsoft.com/en-us/library/0c899ak8.aspx#GFormatString">"G" 
		/// format string</a> under "Numeric Format Strings".</para>
		/// </remarks>
		public string XAxisLabelFormat
		{
			get
			{
				return (string)this.GetValue(XAxisLabelFormatProperty);
			}
			set
			{
				this.SetValue(XAxisLabelFormatProperty, value);
			}
		}

		#endregion // XAxisLabelFormat

		#region XAxisLabelFormatSpecifiers

		/// <summary>
		/// Identifies the XAxisLabelFormatSpecifiers dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisLabelFormatSpecifiersProperty = DependencyPropertyUtilities.Register("XAxisLabelFormatSpecifiers",
			typeof(object[]),
			typeof(XamXYChart),
			(object)null,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				// The array reference itself is forwarded, not a copy. Changing its elements in
				// place does not raise a property change, so the engine only learns of a new
				// array.
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.XAxisLabelFormatSpecifiers = (object[])v;
				}, "XAxisLabelFormatSpecifiers");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisLabelFormatSpecifiers property.
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisLabelFormatSpecifiers property is used to format the label contents 
		/// that correspond to the scale interval values. The format specifiers are attached properties: 
		/// <a href="XamDataChart.XAxisLabelFormatSpecifiers.html">XAxisLabelFormatSpecifiers XamDataChart.XAxisLabelFormatSpecifiers</a>.</para>
		/// </remarks>
		[System.Runtime.CompilerServices.JsonAPITreatAsCollection("FormatSpecifier")]
		public object[] XAxisLabelFormatSpecifiers
		{
			get
			{
				return (object[])this.GetValue(XAxisLabelFormatSpecifiersProperty);
			}
			set
			{
				this.SetValue(XAxisLabelFormatSpecifiersProperty, value);
			}
		}

		#endregion // XAxisLabelFormatSpecifiers

		#region XAxisLabelHorizontalAlignment

		/// <summary>
		/// Identifies the XAxisLabelHorizontalAlignment dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisLabelHorizontalAlignmentProperty = DependencyPropertyUtilities.Register("XAxisLabelHorizontalAlignment",
			typeof(System.Windows.HorizontalAlignment),
			typeof(XamXYChart),
			System.Windows.HorizontalAlignment.Center,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				// The X labels default to HorizontalAlignment.Center, while the Y labels default
				// to Right. The two axes differ deliberately in their registered defaults.
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.XAxisLabelHorizontalAlignment = (System.Windows.HorizontalAlignment)v;
				}, "XAxisLabelHorizontalAlignment");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisLabelHorizontalAlignment property
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisLabelHorizontalAlignment property should be set to a value from the System.Windows.HorizontalAlignment enumeration 
		/// to specify the distribution of the labels horizontally along the axis: where they are anchored to the border of the panel. The value of this 
		/// property generally does not affect the positions of the labels as they are centered along the axis by default.</para>
		/// </remarks>
		/// <seealso cref="DataChart.LabelsXAxisAlignment"/>
		/// <seealso cref="DataChart.XAxisLabelVerticalAlignment"/>
		/// <seealso cref="DataChart.XAxisLabelHorizontalAlignment"/>
		public System.Windows.HorizontalAlignment XAxisLabelHorizontalAlignment
		{
			get
			{
				return (System.Windows.HorizontalAlignment)this.GetValue(XAxisLabelHorizontalAlignmentProperty);
			}
			set
			{
				this.SetValue(XAxisLabelHorizontalAlignmentProperty, value);
			}
		}

		#endregion // XAxisLabelHorizontalAlignment

		#region XAxisLabelMargin

		/// <summary>
		/// Identifies the XAxisLabelMargin dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisLabelMarginProperty = DependencyPropertyUtilities.Register("XAxisLabelMargin",
			typeof(System.Windows.Thickness),
			typeof(XamXYChart),
			default(System.Windows.Thickness),
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				// default(Thickness) is zero on all four sides, which is the zero default the
				// remarks mention.
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.XAxisLabelMargin = (System.Windows.Thickness)v;
				}, "XAxisLabelMargin");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisLabelMargin property
		/// </summary>
		/// <remarks>
		/// <para class="body">The LabelContentMargin is a margin applied around the content of each label, 
		/// while this margin applies to the outside of each label, and will always be included when measuring the outer 
		/// extent and arrange of the labels. The default value for this property is not the same as the default value for 
		/// the LabelContentMargin: this default value is zero.</para>
		/// </remarks>
		public System.Windows.Thickness XAxisLabelMargin
		{
			get
			{
				return (System.Windows.Thickness)this.GetValue(XAxisLabelMarginProperty);
			}
			set
			{
				this.SetValue(XAxisLabelMarginProperty, value);
			}
		}

		#endregion // XAxisLabelMargin

		#region XAxisLabelOpacity

		/// <summary>
		/// Identifies the XAxisLabelOpacity dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisLabelOpacityProperty = DependencyPropertyUtilities.Register("XAxisLabelOpacity",
			typeof(double),
			typeof(XamXYChart),
			(double)1,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				// The default opacity is 1. There is no clamping to the 0–1 range here.
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.XAxisLabelOpacity = (double)v;
				}, "XAxisLabelOpacity");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisLabelOpacity property
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisLabelOpacity property is used to set the opacity value on 
		/// the labels along the axis. The opacity value is between zero and one, where zero is 
		/// transparent and one is opaque. This property affects the opacity of the whole axis 
		/// labels visual.</para>
		/// </remarks>
		public double XAxisLabelOpacity
		{
			get
			{
				return (double)this.GetValue(XAxisLabelOpacityProperty);
			}
			set
			{
				this.SetValue(XAxisLabelOpacityProperty, value);
			}
		}

		#endregion // XAxisLabelOpacity

		#region XAxisLabelPadding

		/// <summary>
		/// Identifies the XAxisLabelPadding dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisLabelPaddingProperty = DependencyPropertyUtilities.Register("XAxisLabelPadding",
			typeof(System.Windows.Thickness),
			typeof(XamXYChart),
			default(System.Windows.Thickness),
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				// The default padding is zero on all sides. The Thickness is a struct, so the
				// engine receives its own copy.
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.XAxisLabelPadding = (System.Windows.Thickness)v;
				}, "XAxisLabelPadding");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisLabelPadding property
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisLabelPadding property is used to reduce the amount of space 
		/// labels occupy in the layout panel. It effectively reduces the space allocated for the 
		/// label content.</para>
		/// </remarks>
		public System.Windows.Thickness XAxisLabelPadding
		{
			get
			{
				return (System.Windows.Thickness)this.GetValue(XAxisLabelPaddingProperty);
			}
			set
			{
				this.SetValue(XAxisLabelPaddingProperty, value);
			}
		}

		#endregion // XAxisLabelPadding

		#region XAxisLabelTextDecorations

		/// <summary>
		/// Identifies the XAxisLabelTextDecorations dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisLabelTextDecorationsProperty = DependencyPropertyUtilities.Register("XAxisLabelTextDecorations",
			typeof(System.Windows.TextDecorationCollection),
			typeof(XamXYChart),
			(System.Windows.TextDecorationCollection)null,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// A null collection is the default. The collection object is shared with the
					// engine, not cloned.
					c.Implementation.XAxisLabelTextDecorations = (System.Windows.TextDecorationCollection)v;
				}, "XAxisLabelTextDecorations");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisLabelTextDecorations property
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisLabelTextDecorations property should be set to a 
		/// TextDecorationCollection object from the System.Windows.TextDecorations class. 
		/// The TextDecorationCollection defines the lines and style that will be drawn above or 
		/// below the text.</para>
		/// </remarks>
		public System.Windows.TextDecorationCollection XAxisLabelTextDecorations
		{
			get
			{
				return (System.Windows.TextDecorationCollection)this.GetValue(XAxisLabelTextDecorationsProperty);
			}
			set
			{
				this.SetValue(XAxisLabelTextDecorationsProperty, value);
			}
		}

		#endregion // XAxisLabelTextDecorations

		#region XAxisLabelTextWrapping

		/// <summary>
		/// Identifies the XAxisLabelTextWrapping dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisLabelTextWrappingProperty = DependencyPropertyUtilities.Register("XAxisLabelTextWrapping",
			typeof(System.Windows.TextWrapping),
			typeof(XamXYChart),
			System.Windows.TextWrapping.WrapWithOverflow,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// The default is WrapWithOverflow for both axes.
					c.Implementation.XAxisLabelTextWrapping = (System.Windows.TextWrapping)v;
				}, "XAxisLabelTextWrapping");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisLabelTextWrapping property.
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisLabelTextWrapping property is used to wrap the labels text.</para>
		/// </remarks>
		public System.Windows.TextWrapping XAxisLabelTextWrapping
		{
			get
			{
				return (System.Windows.TextWrapping)this.GetValue(XAxisLabelTextWrappingProperty);
			}
			set
			{
				this.SetValue(XAxisLabelTextWrappingProperty, value);
			}
		}

		#endregion // XAxisLabelTextWrapping

		#region XAxisLabelVerticalAlignment

		/// <summary>
		/// Identifies the XAxisLabelVerticalAlignment dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisLabelVerticalAlignmentProperty = DependencyPropertyUtilities.Register("XAxisLabelVerticalAlignment",
			typeof(System.Windows.VerticalAlignment),
			typeof(XamXYChart),
			System.Windows.VerticalAlignment.Top,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// The X labels default to VerticalAlignment.Top, while the Y labels default to
					// Center.
					c.Implementation.XAxisLabelVerticalAlignment = (System.Windows.VerticalAlignment)v;
				}, "XAxisLabelVerticalAlignment");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisLabelVerticalAlignment property
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisLabelVerticalAlignment property should be set to a value from the System.Windows.VerticalAlignment enumeration.</para>
		/// </remarks>
		public System.Windows.VerticalAlignment XAxisLabelVerticalAlignment
		{
			get
			{
				return (System.Windows.VerticalAlignment)this.GetValue(XAxisLabelVerticalAlignmentProperty);
			}
			set
			{
				this.SetValue(XAxisLabelVerticalAlignmentProperty, value);
			}
		}

		#endregion // XAxisLabelVerticalAlignment

		#region XAxisLabelVisibility

		/// <summary>
		/// Identifies the XAxisLabelVisibility dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisLabelVisibilityProperty = DependencyPropertyUtilities.Register("XAxisLabelVisibility",
			typeof(System.Windows.Visibility),
			typeof(XamXYChart),
			System.Windows.Visibility.Visible,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// The default is Visible. Collapsed and Hidden are forwarded unchanged.
					c.Implementation.XAxisLabelVisibility = (System.Windows.Visibility)v;
				}, "XAxisLabelVisibility");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisLabelVisibility property
		/// </summary>
		public System.Windows.Visibility XAxisLabelVisibility
		{
			get
			{
				return (System.Windows.Visibility)this.GetValue(XAxisLabelVisibilityProperty);
			}
			set
			{
				this.SetValue(XAxisLabelVisibilityProperty, value);
			}
		}

		#endregion // XAxisLabelVisibility

		#region XAxisMajorStroke

		/// <summary>
		/// Identifies the XAxisMajorStroke dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisMajorStrokeProperty = DependencyPropertyUtilities.Register("XAxisMajorStroke",
			typeof(System.Windows.Media.Brush),
			typeof(XamXYChart),
			(System.Windows.Media.Brush)null,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// Null is the default and is forwarded. The same applies to every other brush
					// property on both axes.
					c.Implementation.XAxisMajorStroke = (System.Windows.Media.Brush)v;
				}, "XAxisMajorStroke");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisMajorStroke property
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisMajorStroke property should be set to a 
		/// Brush object to control the color of the lines that correspond to each 
		/// major scale interval value on the axis.</para>
		/// </remarks>
		public System.Windows.Media.Brush XAxisMajorStroke
		{
			get
			{
				return (System.Windows.Media.Brush)this.GetValue(XAxisMajorStrokeProperty);
			}
			set
			{
				this.SetValue(XAxisMajorStrokeProperty, value);
			}
		}

		#endregion // XAxisMajorStroke

		#region XAxisMajorStrokeThickness

		/// <summary>
		/// Identifies the XAxisMajorStrokeThickness dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisMajorStrokeThicknessProperty = DependencyPropertyUtilities.Register("XAxisMajorStrokeThickness",
			typeof(double),
			typeof(XamXYChart),
			(double)1,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// The default major line thickness is 1 on both axes.
					c.Implementation.XAxisMajorStrokeThickness = (double)v;
				}, "XAxisMajorStrokeThickness");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisMajorStrokeThickness property.
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisMajorStrokeThickness property should be set to a 
		/// Double between 0.0 and infinity. It indicates the thickness in user coordinates 
		/// of the lines that correspond to each major scale interval value on the axis.</para>
		/// </remarks>
		public double XAxisMajorStrokeThickness
		{
			get
			{
				return (double)this.GetValue(XAxisMajorStrokeThicknessProperty);
			}
			set
			{
				this.SetValue(XAxisMajorStrokeThicknessProperty, value);
			}
		}

		#endregion // XAxisMajorStrokeThickness

		#region XAxisMinorStroke

		/// <summary>
		/// Identifies the XAxisMinorStroke dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisMinorStrokeProperty = DependencyPropertyUtilities.Register("XAxisMinorStroke",
			typeof(System.Windows.Media.Brush),
			typeof(XamXYChart),
			(System.Windows.Media.Brush)null,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// Null is the default and is forwarded unchanged.
					c.Implementation.XAxisMinorStroke = (System.Windows.Media.Brush)v;
				}, "XAxisMinorStroke");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisMinorStroke property
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisMinorStroke property should be set to a 
		/// Brush object to control the color of the lines that correspond to each 
		/// minor scale interval value on the axis.</para>
		/// </remarks>
		public System.Windows.Media.Brush XAxisMinorStroke
		{
			get
			{
				return (System.Windows.Media.Brush)this.GetValue(XAxisMinorStrokeProperty);
			}
			set
			{
				this.SetValue(XAxisMinorStrokeProperty, value);
			}
		}

		#endregion // XAxisMinorStroke

		#region XAxisMinorStrokeThickness

		/// <summary>
		/// Identifies the XAxisMinorStrokeThickness dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisMinorStrokeThicknessProperty = DependencyPropertyUtilities.Register("XAxisMinorStrokeThickness",
			typeof(double),
			typeof(XamXYChart),
			(double)1,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// The X minor thickness defaults to 1, while the Y minor thickness defaults to
					// 0. Keep this difference in mind when copying settings from one axis to the
					// other.
					c.Implementation.XAxisMinorStrokeThickness = (double)v;
				}, "XAxisMinorStrokeThickness");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisMinorStrokeThickness property
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisMinorStrokeThickness property should be set to a 
		/// Double between 0.0 and infinity. It indicates the thickness in user coordinates 
		/// of the lines that correspond to each minor scale interval value on the axis.</para>
		/// </remarks>
		public double XAxisMinorStrokeThickness
		{
			get
			{
				return (double)this.GetValue(XAxisMinorStrokeThicknessProperty);
			}
			set
			{
				this.SetValue(XAxisMinorStrokeThicknessProperty, value);
			}
		}

		#endregion // XAxisMinorStrokeThickness

		#region XAxisStrip

		/// <summary>
		/// Identifies the XAxisStrip dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisStripProperty = DependencyPropertyUtilities.Register("XAxisStrip",
			typeof(System.Windows.Media.Brush),
			typeof(XamXYChart),
			(System.Windows.Media.Brush)null,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// Null is the default, so no strip brush is set until one is assigned.
					c.Implementation.XAxisStrip = (System.Windows.Media.Brush)v;
				}, "XAxisStrip");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisStrip property
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisStrip property should be set to a Brush object. 
		/// This Brush will be used to draw strips below any corresponding labels along 
		/// the axis.</para>
		/// </remarks>
		public System.Windows.Media.Brush XAxisStrip
		{
			get
			{
				return (System.Windows.Media.Brush)this.GetValue(XAxisStripProperty);
			}
			set
			{
				this.SetValue(XAxisStripProperty, value);
			}
		}

		#endregion // XAxisStrip

		#region XAxisStroke

		/// <summary>
		/// Identifies the XAxisStroke dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisStrokeProperty = DependencyPropertyUtilities.Register("XAxisStroke",
			typeof(System.Windows.Media.Brush),
			typeof(XamXYChart),
			(System.Windows.Media.Brush)null,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// Null is the default and is forwarded unchanged.
					c.Implementation.XAxisStroke = (System.Windows.Media.Brush)v;
				}, "XAxisStroke");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisStroke property
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisStroke property should be set to a Brush object which will be 
		/// used to draw the stroke (the color) of the axis itself.</para>
		/// </remarks>
		public System.Windows.Media.Brush XAxisStroke
		{
			get
			{
				return (System.Windows.Media.Brush)this.GetValue(XAxisStrokeProperty);
			}
			set
			{
				this.SetValue(XAxisStrokeProperty, value);
			}
		}

		#endregion // XAxisStroke

		#region XAxisStrokeThickness

		/// <summary>
		/// Identifies the XAxisStrokeThickness dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisStrokeThicknessProperty = DependencyPropertyUtilities.Register("XAxisStrokeThickness",
			typeof(double),
			typeof(XamXYChart),
			(double)2,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// The default axis line thickness is 2 on both axes.
					c.Implementation.XAxisStrokeThickness = (double)v;
				}, "XAxisStrokeThickness");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisStrokeThickness property.
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisStrokeThickness property should be set to a Double between 0.0 and infinity. 
		/// It indicates the thickness in user coordinates of the axis line on the axis.</para>
		/// </remarks>
		public double XAxisStrokeThickness
		{
			get
			{
				return (double)this.GetValue(XAxisStrokeThicknessProperty);
			}
			set
			{
				this.SetValue(XAxisStrokeThicknessProperty, value);
			}
		}

		#endregion // XAxisStrokeThickness

		#region XAxisTickLength

		/// <summary>
		/// Identifies the XAxisTickLength dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisTickLengthProperty = DependencyPropertyUtilities.Register("XAxisTickLength",
			typeof(double),
			typeof(XamXYChart),
			(double)5,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// The X tick length defaults to 5, while the Y tick length defaults to 0.
					c.Implementation.XAxisTickLength = (double)v;
				}, "XAxisTickLength");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisTickLength property.
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisTickLength property is used to set the length of the tick marks on the axis.</para>
		/// </remarks>
		public double XAxisTickLength
		{
			get
			{
				return (double)this.GetValue(XAxisTickLengthProperty);
			}
			set
			{
				this.SetValue(XAxisTickLengthProperty, value);
			}
		}

		#endregion // XAxisTickLength

		#region XAxisTickStroke

		/// <summary>
		/// Identifies the XAxisTickStroke dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisTickStrokeProperty = DependencyPropertyUtilities.Register("XAxisTickStroke",
			typeof(System.Windows.Media.Brush),
			typeof(XamXYChart),
			(System.Windows.Media.Brush)null,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// Null is the default and is forwarded unchanged.
					c.Implementation.XAxisTickStroke = (System.Windows.Media.Brush)v;
				}, "XAxisTickStroke");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisTickStroke property
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisTickStroke property should be set to a Brush object. 
		/// The given Brush is used to draw the tick marks on the axis for each scale interval.</para>
		/// </remarks>
		public System.Windows.Media.Brush XAxisTickStroke
		{
			get
			{
				return (System.Windows.Media.Brush)this.GetValue(XAxisTickStrokeProperty);
			}
			set
			{
				this.SetValue(XAxisTickStrokeProperty, value);
			}
		}

		#endregion // XAxisTickStroke

		#region XAxisTickStrokeThickness

		/// <summary>
		/// Identifies the XAxisTickStrokeThickness dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisTickStrokeThicknessProperty = DependencyPropertyUtilities.Register("XAxisTickStrokeThickness",
			typeof(double),
			typeof(XamXYChart),
			(double)2,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// The default tick thickness is 2 on both axes.
					c.Implementation.XAxisTickStrokeThickness = (double)v;
				}, "XAxisTickStrokeThickness");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisTickStrokeThickness property
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisTickStrokeThickness property should be set to a Double between 0.0 and infinity. 
		/// It indicates in user coordinates the thickness of the line that corresponds to each scale interval value on the axis. 
		/// This line also represents the tick mark corresponding to the given scale interval value on the axis.</para>
		/// </remarks>
		public double XAxisTickStrokeThickness
		{
			get
			{
				return (double)this.GetValue(XAxisTickStrokeThicknessProperty);
			}
			set
			{
				this.SetValue(XAxisTickStrokeThicknessProperty, value);
			}
		}

		#endregion // XAxisTickStrokeThickness

		#region XAxisTitle

		/// <summary>
		/// Identifies the XAxisTitle dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisTitleProperty = DependencyPropertyUtilities.Register("XAxisTitle",
			typeof(string),
			typeof(XamXYChart),
			(string)null,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// The title is typed as string here, unlike XAxisLabel, which takes any
					// object.
					c.Implementation.XAxisTitle = (string)v;
				}, "XAxisTitle");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisTitle property.
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisTitle property is used to print a title for the axis. It is 
		/// shown along the given axis.</para>
		/// </remarks>
		public string XAxisTitle
		{
			get
			{
				return (string)this.GetValue(XAxisTitleProperty);
			}
			set
			{
				this.SetValue(XAxisTitleProperty, value);
			}
		}

		#endregion // XAxisTitle

		#region XAxisTitleAlignment

		/// <summary>
		/// Identifies the XAxisTitleAlignment dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisTitleAlignmentProperty = DependencyPropertyUtilities.Register("XAxisTitleAlignment",
			typeof(System.Windows.HorizontalAlignment),
			typeof(XamXYChart),
			System.Windows.HorizontalAlignment.Center,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// The X title alignment is a HorizontalAlignment. The Y title alignment is a
					// VerticalAlignment, because it runs along a vertical axis.
					c.Implementation.XAxisTitleAlignment = (System.Windows.HorizontalAlignment)v;
				}, "XAxisTitleAlignment");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisTitleAlignment property.
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisTitleAlignment property should be set to a System.Windows.HorizontalAlignment enumeration value. 
		/// It specifies (in the case of a horizontal axis) the horizontal position for where the title is drawn. The default value places 
		/// the title in the middle of the axis (the left-to-right center of the plot area (chart)).</para>
		/// </remarks>
		public System.Windows.HorizontalAlignment XAxisTitleAlignment
		{
			get
			{
				return (System.Windows.HorizontalAlignment)this.GetValue(XAxisTitleAlignmentProperty);
			}
			set
			{
				this.SetValue(XAxisTitleAlignmentProperty, value);
			}
		}

		#endregion // XAxisTitleAlignment

		#region XAxisTitleAngle

		/// <summary>
		/// Identifies the XAxisTitleAngle dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisTitleAngleProperty = DependencyPropertyUtilities.Register("XAxisTitleAngle",
			typeof(double),
			typeof(XamXYChart),
			(double)0,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// The X title angle defaults to 0, while the Y title angle defaults to -90.
					c.Implementation.XAxisTitleAngle = (double)v;
				}, "XAxisTitleAngle");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisTitleAngle.
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisTitleAngle property is used to position the axis title at an angle. 
		/// The angle is specified relative to the label to run along the axis where the angle is specified in 
		/// degrees. The angle is specified relative to the axis, where the default of 0 is exactly horizontal 
		/// to the axis. Positive angles make the labels go counter-clockwise (in a right-handed coordinate 
		/// system), while negative angles make the labels go clockwise.</para>
		/// </remarks>
		public double XAxisTitleAngle
		{
			get
			{
				return (double)this.GetValue(XAxisTitleAngleProperty);
			}
			set
			{
				this.SetValue(XAxisTitleAngleProperty, value);
			}
		}

		#endregion // XAxisTitleAngle

		#region XAxisTitleFontFamily

		/// <summary>
		/// Identifies the XAxisTitleFontFamily dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisTitleFontFamilyProperty = DependencyPropertyUtilities.Register("XAxisTitleFontFamily",
			typeof(System.Windows.Media.FontFamily),
			typeof(XamXYChart),
			(System.Windows.Media.FontFamily)null,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// Null is the default and is forwarded unchanged.
					c.Implementation.XAxisTitleFontFamily = (System.Windows.Media.FontFamily)v;
				}, "XAxisTitleFontFamily");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisTitleFontFamily property.
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisTitleFontFamily property should be set to a font family name 
		/// to be used for the text of the title.</para>
		/// </remarks>
		public System.Windows.Media.FontFamily XAxisTitleFontFamily
		{
			get
			{
				return (System.Windows.Media.FontFamily)this.GetValue(XAxisTitleFontFamilyProperty);
			}
			set
			{
				this.SetValue(XAxisTitleFontFamilyProperty, value);
			}
		}

		#endregion // XAxisTitleFontFamily

		#region XAxisTitleFontSize

		/// <summary>
		/// Identifies the XAxisTitleFontSize dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisTitleFontSizeProperty = DependencyPropertyUtilities.Register("XAxisTitleFontSize",
			typeof(double),
			typeof(XamXYChart),
			(double)0,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// The registered default is 0, and it is not coerced here.
					c.Implementation.XAxisTitleFontSize = (double)v;
				}, "XAxisTitleFontSize");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisTitleFontSize property.
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisTitleFontSize property should be set to a positive number greater than zero. 
		/// This value represents the height of text for the title.</para>
		/// </remarks>
		public double XAxisTitleFontSize
		{
			get
			{
				return (double)this.GetValue(XAxisTitleFontSizeProperty);
			}
			set
			{
				this.SetValue(XAxisTitleFontSizeProperty, value);
			}
		}

		#endregion // XAxisTitleFontSize

		#region XAxisTitleFontStretch

		/// <summary>
		/// Identifies the XAxisTitleFontStretch dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisTitleFontStretchProperty = DependencyPropertyUtilities.Register("XAxisTitleFontStretch",
			typeof(System.Windows.FontStretch),
			typeof(XamXYChart),
			default(System.Windows.FontStretch),
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// The default is default(FontStretch), forwarded unchanged.
					c.Implementation.XAxisTitleFontStretch = (System.Windows.FontStretch)v;
				}, "XAxisTitleFontStretch");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisTitleFontStretch property.
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisTitleFontStretch should be set to a value from the System.Windows.FontStretch enumeration.</para>
		/// </remarks>
		public System.Windows.FontStretch XAxisTitleFontStretch
		{
			get
			{
				return (System.Windows.FontStretch)this.GetValue(XAxisTitleFontStretchProperty);
			}
			set
			{
				this.SetValue(XAxisTitleFontStretchProperty, value);
			}
		}

		#endregion // XAxisTitleFontStretch

		#region XAxisTitleFontStyle

		/// <summary>
		/// Identifies the XAxisTitleFontStyle dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisTitleFontStyleProperty = DependencyPropertyUtilities.Register("XAxisTitleFontStyle",
			typeof(System.Windows.FontStyle),
			typeof(XamXYChart),
			default(System.Windows.FontStyle),
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// The default is default(FontStyle), forwarded unchanged.
					c.Implementation.XAxisTitleFontStyle = (System.Windows.FontStyle)v;
				}, "XAxisTitleFontStyle");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisTitleFontStyle property.
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisTitleFontStyle property should be set to a value from the System.Windows.FontStyle enumeration.</para>
		/// </remarks>
		public System.Windows.FontStyle XAxisTitleFontStyle
		{
			get
			{
				return (System.Windows.FontStyle)this.GetValue(XAxisTitleFontStyleProperty);
			}
			set
			{
				this.SetValue(XAxisTitleFontStyleProperty, value);
			}
		}

		#endregion // XAxisTitleFontStyle

		#region XAxisTitleFontWeight

		/// <summary>
		/// Identifies the XAxisTitleFontWeight dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisTitleFontWeightProperty = DependencyPropertyUtilities.Register("XAxisTitleFontWeight",
			typeof(System.Windows.FontWeight),
			typeof(XamXYChart),
			default(System.Windows.FontWeight),
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// The default is default(FontWeight), forwarded unchanged.
					c.Implementation.XAxisTitleFontWeight = (System.Windows.FontWeight)v;
				}, "XAxisTitleFontWeight");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisTitleFontWeight.
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisTitleFontWeight property should be set to a value from the System.Windows.FontWeight enumeration.</para>
		/// </remarks>
		public System.Windows.FontWeight XAxisTitleFontWeight
		{
			get
			{
				return (System.Windows.FontWeight)this.GetValue(XAxisTitleFontWeightProperty);
			}
			set
			{
				this.SetValue(XAxisTitleFontWeightProperty, value);
			}
		}

		#endregion // XAxisTitleFontWeight

		#region XAxisTitleForeground

		/// <summary>
		/// Identifies the XAxisTitleForeground dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisTitleForegroundProperty = DependencyPropertyUtilities.Register("XAxisTitleForeground",
			typeof(System.Windows.Media.Brush),
			typeof(XamXYChart),
			(System.Windows.Media.Brush)null,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// Null is the default and is forwarded unchanged.
					c.Implementation.XAxisTitleForeground = (System.Windows.Media.Brush)v;
				}, "XAxisTitleForeground");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisTitleForeground property.
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisTitleForeground property should be set to a 
		/// Brush object. This object will be used to control the color of the text in the axis title.</para>
		/// </remarks>
		public System.Windows.Media.Brush XAxisTitleForeground
		{
			get
			{
				return (System.Windows.Media.Brush)this.GetValue(XAxisTitleForegroundProperty);
			}
			set
			{
				this.SetValue(XAxisTitleForegroundProperty, value);
			}
		}

		#endregion // XAxisTitleForeground

		#region XAxisTitleMargin

		/// <summary>
		/// Identifies the XAxisTitleMargin dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisTitleMarginProperty = DependencyPropertyUtilities.Register("XAxisTitleMargin",
			typeof(System.Windows.Thickness),
			typeof(XamXYChart),
			default(System.Windows.Thickness),
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// The default margin is zero on all sides.
					c.Implementation.XAxisTitleMargin = (System.Windows.Thickness)v;
				}, "XAxisTitleMargin");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisTitleMargin property.
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisTitleMargin is the area around the title object, 
		/// where the area is measured from side to side and stated explicitly here with 
		/// each respective margin. Use this margin to add space between the title and 
		/// the adjacent area (which may be anywhere from a corner of the layout, to the 
		/// plot area, to a series tooltip). This margin will always be included when 
		/// measuring the outer extent of the title for layout or arrange.</para>
		/// </remarks>
		public System.Windows.Thickness XAxisTitleMargin
		{
			get
			{
				return (System.Windows.Thickness)this.GetValue(XAxisTitleMarginProperty);
			}
			set
			{
				this.SetValue(XAxisTitleMarginProperty, value);
			}
		}

		#endregion // XAxisTitleMargin

		#region XAxisTitleOpacity

		/// <summary>
		/// Identifies the XAxisTitleOpacity dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisTitleOpacityProperty = DependencyPropertyUtilities.Register("XAxisTitleOpacity",
			typeof(double),
			typeof(XamXYChart),
			(double)1,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// The default opacity is 1, with no clamping.
					c.Implementation.XAxisTitleOpacity = (double)v;
				}, "XAxisTitleOpacity");
			});
		/// <summary>
		/// Gets/sets the value of the XAxisTitleOpacity property.
		/// </summary>
		/// <remarks>
		/// <para class="body">The XAxisTitleOpacity property is used to set the opacity value on 
		/// the title along the axis. The opacity value is between zero and one, where zero is 
		/// transparent and one is opaque.</para>
		/// </remarks>
		public double XAxisTitleOpacity
		{
			get
			{
				return (double)this.GetValue(XAxisTitleOpacityProperty);
			}
			set
			{
				this.SetValue(XAxisTitleOpacityProperty, value);
			}
		}

		#endregion // XAxisTitleOpacity

		#region YAxisExtent

		/// <summary>
		/// Identifies the YAxisExtent dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisExtentProperty = DependencyPropertyUtilities.Register("YAxisExtent",
			typeof(double),
			typeof(XamXYChart),
			(double)50,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// The Y extent mirrors XAxisExtent, with the same default of 50.
					c.Implementation.YAxisExtent = (double)v;
				}, "YAxisExtent");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisExtent property
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisExtent property is used to define the amount of space occupied by the YAxis. For 
		/// a vertical axis, this is the extent of its width. The YAxis has a ledger used for drawing its gridlines, ticks, 
		/// and labels. Tick length, scale end gap, label content, scale margin, title angle, title margin and label margin 
		/// are all properties on the YAxis that will affect the measurement of its extent.</para>
		/// <para class="body">If the specified extent is larger than the space allowed in the layout panel, the Rect2DPanel will 
		/// clip the parts that do not fit. This can be remedied by increasing the size of the plot area (chart) of the document 
		/// or by customizing properties on the axis including: TickLength, ScaleEndGap, LabelTextWrapping, ContentShrinkMode, 
		/// ContentExpandMode, ContentExpandRange, LabelContentMargin, LabelAngle, TitleAngle, ScaleMargin, TickOffset and LabelOffset.</para>
		/// </remarks>
		public double YAxisExtent
		{
			get
			{
				return (double)this.GetValue(YAxisExtentProperty);
			}
			set
			{
				this.SetValue(YAxisExtentProperty, value);
			}
		}

		#endregion // YAxisExtent

		#region YAxisInverted

		/// <summary>
		/// Identifies the YAxisInverted dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisInvertedProperty = DependencyPropertyUtilities.Register("YAxisInverted",
			typeof(bool),
			typeof(XamXYChart),
			(bool)false,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// Same forwarding pattern as XAxisInverted.
					c.Implementation.YAxisInverted = (bool)v;
				}, "YAxisInverted");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisInverted property.
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisInverted property is used to reverse the direction of the axis, either horizontally 
		/// or vertically around the middle.</para>
		/// <para class="body">By setting this property to True, the bars in a horizontal bar chart will grow to the left 
		/// instead of the right. Or, if the chart was showing the time from left to right, this will cause things to look 
		/// like they are going backwards.</para>
		/// </remarks>
		public bool YAxisInverted
		{
			get
			{
				return (bool)this.GetValue(YAxisInvertedProperty);
			}
			set
			{
				this.SetValue(YAxisInvertedProperty, value);
			}
		}

		#endregion // YAxisInverted

		#region YAxisLabel

		/// <summary>
		/// Identifies the YAxisLabel dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisLabelProperty = DependencyPropertyUtilities.Register("YAxisLabel",
			typeof(object),
			typeof(XamXYChart),
			(object)null,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// Any object, including null, is passed on unchanged.
					c.Implementation.YAxisLabel = v;
				}, "YAxisLabel");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisLabel property
		/// </summary>
		/// <remarks>
		/// <para class="body">You can specify an YAxisLabel to get easy access to the axis label style by name 
		/// in XAML. Or you can specify a label with a string or another type of object that will be substituted 
		/// into the default label style.</para>
		/// </remarks>
		public object YAxisLabel
		{
			get
			{
				return this.GetValue(YAxisLabelProperty);
			}
			set
			{
				this.SetValue(YAxisLabelProperty, value);
			}
		}

		#endregion // YAxisLabel

		#region YAxisLabelAngle

		/// <summary>
		/// Identifies the YAxisLabelAngle dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisLabelAngleProperty = DependencyPropertyUtilities.Register("YAxisLabelAngle",
			typeof(double),
			typeof(XamXYChart),
			(double)0,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// The default angle is 0, with no range checks.
					c.Implementation.YAxisLabelAngle = (double)v;
				}, "YAxisLabelAngle");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisLabelAngle property.
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisLabelAngle property is used to position the labels at an angle beside the axis. 
		/// The angle is specified relative to the axis, where the default of 0 is exactly horizontal to the axis. 
		/// Positive angles make the labels go counter-clockwise (in a right-handed coordinate system), while negative 
		/// angles make the labels go clockwise.</para>
		/// </remarks>
		public double YAxisLabelAngle
		{
			get
			{
				return (double)this.GetValue(YAxisLabelAngleProperty);
			}
			set
			{
				this.SetValue(YAxisLabelAngleProperty, value);
			}
		}

		#endregion // YAxisLabelAngle

		#region YAxisLabelFontFamily

		/// <summary>
		/// Identifies the YAxisLabelFontFamily dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisLabelFontFamilyProperty = DependencyPropertyUtilities.Register("YAxisLabelFontFamily",
			typeof(System.Windows.Media.FontFamily),
			typeof(XamXYChart),
			(System.Windows.Media.FontFamily)null,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.YAxisLabelFontFamily = (System.Windows.Media.FontFamily)v;
				}, "YAxisLabelFontFamily");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisLabelFontFamily property
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisLabelFontFamily property should be set to the name of a 
		/// font to use for the text in the labels.</para>
		/// </remarks> 
		public System.Windows.Media.FontFamily YAxisLabelFontFamily
		{
			get
			{
				return (System.Windows.Media.FontFamily)this.GetValue(YAxisLabelFontFamilyProperty);
			}
			set
			{
				this.SetValue(YAxisLabelFontFamilyProperty, value);
			}
		}

		#endregion // YAxisLabelFontFamily

		#region YAxisLabelFontSize

		/// <summary>
		/// Identifies the YAxisLabelFontSize dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisLabelFontSizeProperty = DependencyPropertyUtilities.Register("YAxisLabelFontSize",
			typeof(double),
			typeof(XamXYChart),
			(double)0,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// The registered default is 0, and it is not coerced here.
					c.Implementation.YAxisLabelFontSize = (double)v;
				}, "YAxisLabelFontSize");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisLabelFontSize property
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisLabelFontSize property should be set to a positive number greater 
		/// than 0, representing the height of the text in the labels.</para>
		/// </remarks>
		public double YAxisLabelFontSize
		{
			get
			{
				return (double)this.GetValue(YAxisLabelFontSizeProperty);
			}
			set
			{
				this.SetValue(YAxisLabelFontSizeProperty, value);
			}
		}

		#endregion // YAxisLabelFontSize

		#region YAxisLabelFontStretch

		/// <summary>
		/// Identifies the YAxisLabelFontStretch dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisLabelFontStretchProperty = DependencyPropertyUtilities.Register("YAxisLabelFontStretch",
			typeof(System.Windows.FontStretch),
			typeof(XamXYChart),
			default(System.Windows.FontStretch),
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.YAxisLabelFontStretch = (System.Windows.FontStretch)v;
				}, "YAxisLabelFontStretch");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisLabelFontStretch property
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisLabelFontStretch property should be set to a value from 
		/// the System.Windows.FontStretch enumeration.</para>
		/// </remarks>
		public System.Windows.FontStretch YAxisLabelFontStretch
		{
			get
			{
				return (System.Windows.FontStretch)this.GetValue(YAxisLabelFontStretchProperty);
			}
			set
			{
				this.SetValue(YAxisLabelFontStretchProperty, value);
			}
		}

		#endregion // YAxisLabelFontStretch

		#region YAxisLabelFontStyle

		/// <summary>
		/// Identifies the YAxisLabelFontStyle dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisLabelFontStyleProperty = DependencyPropertyUtilities.Register("YAxisLabelFontStyle",
			typeof(System.Windows.FontStyle),
			typeof(XamXYChart),
			default(System.Windows.FontStyle),
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.YAxisLabelFontStyle = (System.Windows.FontStyle)v;
				}, "YAxisLabelFontStyle");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisLabelFontStyle property
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisLabelFontStyle property should be set to a value from 
		/// the System.Windows.FontStyle enumeration class.</para>
		/// </remarks>
		public System.Windows.FontStyle YAxisLabelFontStyle
		{
			get
			{
				return (System.Windows.FontStyle)this.GetValue(YAxisLabelFontStyleProperty);
			}
			set
			{
				this.SetValue(YAxisLabelFontStyleProperty, value);
			}
		}

		#endregion // YAxisLabelFontStyle

		#region YAxisLabelFontWeight

		/// <summary>
		/// Identifies the YAxisLabelFontWeight dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisLabelFontWeightProperty = DependencyPropertyUtilities.Register("YAxisLabelFontWeight",
			typeof(System.Windows.FontWeight),
			typeof(XamXYChart),
			default(System.Windows.FontWeight),
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.YAxisLabelFontWeight = (System.Windows.FontWeight)v;
				}, "YAxisLabelFontWeight");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisLabelFontWeight property
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisLabelFontWeight property should be set to a 
		/// value from the System.Windows.FontWeight enumeration.</para>
		/// </remarks>
		public System.Windows.FontWeight YAxisLabelFontWeight
		{
			get
			{
				return (System.Windows.FontWeight)this.GetValue(YAxisLabelFontWeightProperty);
			}
			set
			{
				this.SetValue(YAxisLabelFontWeightProperty, value);
			}
		}

		#endregion // YAxisLabelFontWeight

		#region YAxisLabelForeground

		/// <summary>
		/// Identifies the YAxisLabelForeground dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisLabelForegroundProperty = DependencyPropertyUtilities.Register("YAxisLabelForeground",
			typeof(System.Windows.Media.Brush),
			typeof(XamXYChart),
			(System.Windows.Media.Brush)null,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.YAxisLabelForeground = (System.Windows.Media.Brush)v;
				}, "YAxisLabelForeground");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisLabelForeground property
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisLabelForeground property should be set to a brush which will be 
		/// used to draw the foreground of the text of the labels.</para>
		/// </remarks>
		public System.Windows.Media.Brush YAxisLabelForeground
		{
			get
			{
				return (System.Windows.Media.Brush)this.GetValue(YAxisLabelForegroundProperty);
			}
			set
			{
				this.SetValue(YAxisLabelForegroundProperty, value);
			}
		}

		#endregion // YAxisLabelForeground

		#region YAxisLabelFormat

		/// <summary>
		/// Identifies the YAxisLabelFormat dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisLabelFormatProperty = DependencyPropertyUtilities.Register("YAxisLabelFormat",
			typeof(string),
			typeof(XamXYChart),
			(string)null,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.YAxisLabelFormat = (string)v;
				}, "YAxisLabelFormat");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisLabelFormat property
		/// </summary>
		/// <remarks>
		/// <para class="body">YAxisLabelFormat should be a 
		///  <a href="http://msdn.microsoft.com/en-us/library/0c899ak8.aspx" target="_blank">.Net format string</a> 
		/// that will be applied when converting scale labels to text. This affects 
		/// the labels returned from the AxisLabelContent delegate. The label's string's value will have the format 
		/// applied to it. The format should use the same symbols as when using System.String.Format except that 
		/// the argument {0} should not be included in the format 'pattern'. YAxisLabelFormat's default value is 
		/// "G", and in that format uses the "general number format" specifier: see .Net Format Strings 
		/// <a href="http://msdn.microsoft.com/en-us/library/0c899ak8.aspx#GFormatString">"G" 
		/// format string</a> under "Numeric Format Strings".</para>
		/// </remarks>
		public string YAxisLabelFormat
		{
			get
			{
				return (string)this.GetValue(YAxisLabelFormatProperty);
			}
			set
			{
				this.SetValue(YAxisLabelFormatProperty, value);
			}
		}

		#endregion // YAxisLabelFormat

		#region YAxisLabelFormatSpecifiers

		/// <summary>
		/// Identifies the YAxisLabelFormatSpecifiers dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisLabelFormatSpecifiersProperty = DependencyPropertyUtilities.Register("YAxisLabelFormatSpecifiers",
			typeof(object[]),
			typeof(XamXYChart),
			(object)null,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// The array reference is forwarded as-is. Changing its elements in place
					// raises no change.
					c.Implementation.YAxisLabelFormatSpecifiers = (object[])v;
				}, "YAxisLabelFormatSpecifiers");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisLabelFormatSpecifiers property.
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisLabelFormatSpecifiers property is used to format the label contents 
		/// that correspond to the scale interval values. The format specifiers are attached properties: 
		/// <a href="XamDataChart.YAxisLabelFormatSpecifiers.html">YAxisLabelFormatSpecifiers XamDataChart.YAxisLabelFormatSpecifiers</a>.</para>
		/// </remarks>
		[System.Runtime.CompilerServices.JsonAPITreatAsCollection("FormatSpecifier")]
		public object[] YAxisLabelFormatSpecifiers
		{
			get
			{
				return (object[])this.GetValue(YAxisLabelFormatSpecifiersProperty);
			}
			set
			{
				this.SetValue(YAxisLabelFormatSpecifiersProperty, value);
			}
		}

		#endregion // YAxisLabelFormatSpecifiers

		#region YAxisLabelHorizontalAlignment

		/// <summary>
		/// Identifies the YAxisLabelHorizontalAlignment dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisLabelHorizontalAlignmentProperty = DependencyPropertyUtilities.Register("YAxisLabelHorizontalAlignment",
			typeof(System.Windows.HorizontalAlignment),
			typeof(XamXYChart),
			System.Windows.HorizontalAlignment.Right,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// The Y labels default to Right, while the X labels default to Center.
					c.Implementation.YAxisLabelHorizontalAlignment = (System.Windows.HorizontalAlignment)v;
				}, "YAxisLabelHorizontalAlignment");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisLabelHorizontalAlignment property
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisLabelHorizontalAlignment property should be set to a value from the System.Windows.HorizontalAlignment enumeration 
		/// to specify the distribution of the labels horizontally along the axis: where they are anchored to the border of the panel. The value of this 
		/// property generally does not affect the positions of the labels as they are centered along the axis by default.</para>
		/// </remarks>
		/// <seealso cref="DataChart.LabelsYAxisAlignment"/>
		/// <seealso cref="DataChart.YAxisLabelVerticalAlignment"/>
		/// <seealso cref="DataChart.YAxisLabelHorizontalAlignment"/>
		public System.Windows.HorizontalAlignment YAxisLabelHorizontalAlignment
		{
			get
			{
				return (System.Windows.HorizontalAlignment)this.GetValue(YAxisLabelHorizontalAlignmentProperty);
			}
			set
			{
				this.SetValue(YAxisLabelHorizontalAlignmentProperty, value);
			}
		}

		#endregion // YAxisLabelHorizontalAlignment

		#region YAxisLabelLocation

		/// <summary>
		/// Identifies the YAxisLabelLocation dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisLabelLocationProperty = DependencyPropertyUtilities.Register("YAxisLabelLocation",
			typeof(AxisLabelsLocation),
			typeof(XamXYChart),
			AxisLabelsLocation.OutsideLeft,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				// YAxisLabelLocation has no X counterpart in this class. It defaults to
				// AxisLabelsLocation.OutsideLeft.
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// The enum value is forwarded without validation, so an undefined numeric
					// value still reaches the engine.
					c.Implementation.YAxisLabelLocation = (AxisLabelsLocation)v;
				}, "YAxisLabelLocation");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisLabelLocation property.
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisLabelLocation property should be set to a Infragistics.Controls.Charts.AxisLabelsLocation enumeration.</para>
		/// </remarks>
		public AxisLabelsLocation YAxisLabelLocation
		{
			get
			{
				return (AxisLabelsLocation)this.GetValue(YAxisLabelLocationProperty);
			}
			set
			{
				this.SetValue(YAxisLabelLocationProperty, value);
			}
		}

		#endregion // YAxisLabelLocation

		#region YAxisLabelMargin

		/// <summary>
		/// Identifies the YAxisLabelMargin dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisLabelMarginProperty = DependencyPropertyUtilities.Register("YAxisLabelMargin",
			typeof(System.Windows.Thickness),
			typeof(XamXYChart),
			default(System.Windows.Thickness),
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.YAxisLabelMargin = (System.Windows.Thickness)v;
				}, "YAxisLabelMargin");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisLabelMargin property
		/// </summary>
		/// <remarks>
		/// <para class="body">The LabelContentMargin is a margin applied around the content of each label, 
		/// while this margin applies to the outside of each label, and will always be included when measuring the outer 
		/// extent and arrange of the labels. The default value for this property is not the same as the default value for 
		/// the LabelContentMargin: this default value is zero.</para>
		/// </remarks>
		public System.Windows.Thickness YAxisLabelMargin
		{
			get
			{
				return (System.Windows.Thickness)this.GetValue(YAxisLabelMarginProperty);
			}
			set
			{
				this.SetValue(YAxisLabelMarginProperty, value);
			}
		}

		#endregion // YAxisLabelMargin

		#region YAxisLabelOpacity

		/// <summary>
		/// Identifies the YAxisLabelOpacity dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisLabelOpacityProperty = DependencyPropertyUtilities.Register("YAxisLabelOpacity",
			typeof(double),
			typeof(XamXYChart),
			(double)1,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.YAxisLabelOpacity = (double)v;
				}, "YAxisLabelOpacity");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisLabelOpacity property
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisLabelOpacity property is used to set the opacity value on 
		/// the labels along the axis. The opacity value is between zero and one, where zero is 
		/// transparent and one is opaque. This property affects the opacity of the whole axis 
		/// labels visual.</para>
		/// </remarks>
		public double YAxisLabelOpacity
		{
			get
			{
				return (double)this.GetValue(YAxisLabelOpacityProperty);
			}
			set
			{
				this.SetValue(YAxisLabelOpacityProperty, value);
			}
		}

		#endregion // YAxisLabelOpacity

		#region YAxisLabelPadding

		/// <summary>
		/// Identifies the YAxisLabelPadding dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisLabelPaddingProperty = DependencyPropertyUtilities.Register("YAxisLabelPadding",
			typeof(System.Windows.Thickness),
			typeof(XamXYChart),
			default(System.Windows.Thickness),
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.YAxisLabelPadding = (System.Windows.Thickness)v;
				}, "YAxisLabelPadding");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisLabelPadding property
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisLabelPadding property is used to reduce the amount of space 
		/// labels occupy in the layout panel. It effectively reduces the space allocated for the 
		/// label content.</para>
		/// </remarks>
		public System.Windows.Thickness YAxisLabelPadding
		{
			get
			{
				return (System.Windows.Thickness)this.GetValue(YAxisLabelPaddingProperty);
			}
			set
			{
				this.SetValue(YAxisLabelPaddingProperty, value);
			}
		}

		#endregion // YAxisLabelPadding

		#region YAxisLabelTextDecorations

		/// <summary>
		/// Identifies the YAxisLabelTextDecorations dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisLabelTextDecorationsProperty = DependencyPropertyUtilities.Register("YAxisLabelTextDecorations",
			typeof(System.Windows.TextDecorationCollection),
			typeof(XamXYChart),
			(System.Windows.TextDecorationCollection)null,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.YAxisLabelTextDecorations = (System.Windows.TextDecorationCollection)v;
				}, "YAxisLabelTextDecorations");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisLabelTextDecorations property
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisLabelTextDecorations property should be set to a 
		/// TextDecorationCollection object from the System.Windows.TextDecorations class. 
		/// The TextDecorationCollection defines the lines and style that will be drawn above or 
		/// below the text.</para>
		/// </remarks>
		public System.Windows.TextDecorationCollection YAxisLabelTextDecorations
		{
			get
			{
				return (System.Windows.TextDecorationCollection)this.GetValue(YAxisLabelTextDecorationsProperty);
			}
			set
			{
				this.SetValue(YAxisLabelTextDecorationsProperty, value);
			}
		}

		#endregion // YAxisLabelTextDecorations

		#region YAxisLabelTextWrapping

		/// <summary>
		/// Identifies the YAxisLabelTextWrapping dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisLabelTextWrappingProperty = DependencyPropertyUtilities.Register("YAxisLabelTextWrapping",
			typeof(System.Windows.TextWrapping),
			typeof(XamXYChart),
			System.Windows.TextWrapping.WrapWithOverflow,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.YAxisLabelTextWrapping = (System.Windows.TextWrapping)v;
				}, "YAxisLabelTextWrapping");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisLabelTextWrapping property.
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisLabelTextWrapping property is used to wrap the labels text.</para>
		/// </remarks>
		public System.Windows.TextWrapping YAxisLabelTextWrapping
		{
			get
			{
				return (System.Windows.TextWrapping)this.GetValue(YAxisLabelTextWrappingProperty);
			}
			set
			{
				this.SetValue(YAxisLabelTextWrappingProperty, value);
			}
		}

		#endregion // YAxisLabelTextWrapping

		#region YAxisLabelVerticalAlignment

		/// <summary>
		/// Identifies the YAxisLabelVerticalAlignment dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisLabelVerticalAlignmentProperty = DependencyPropertyUtilities.Register("YAxisLabelVerticalAlignment",
			typeof(System.Windows.VerticalAlignment),
			typeof(XamXYChart),
			System.Windows.VerticalAlignment.Center,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// The Y labels default to VerticalAlignment.Center, while the X labels default
					// to Top.
					c.Implementation.YAxisLabelVerticalAlignment = (System.Windows.VerticalAlignment)v;
				}, "YAxisLabelVerticalAlignment");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisLabelVerticalAlignment property
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisLabelVerticalAlignment property should be set to a value from the System.Windows.VerticalAlignment enumeration.</para>
		/// </remarks>
		public System.Windows.VerticalAlignment YAxisLabelVerticalAlignment
		{
			get
			{
				return (System.Windows.VerticalAlignment)this.GetValue(YAxisLabelVerticalAlignmentProperty);
			}
			set
			{
				this.SetValue(YAxisLabelVerticalAlignmentProperty, value);
			}
		}

		#endregion // YAxisLabelVerticalAlignment

		#region YAxisLabelVisibility

		/// <summary>
		/// Identifies the YAxisLabelVisibility dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisLabelVisibilityProperty = DependencyPropertyUtilities.Register("YAxisLabelVisibility",
			typeof(System.Windows.Visibility),
			typeof(XamXYChart),
			System.Windows.Visibility.Visible,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.YAxisLabelVisibility = (System.Windows.Visibility)v;
				}, "YAxisLabelVisibility");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisLabelVisibility property
		/// </summary>
		public System.Windows.Visibility YAxisLabelVisibility
		{
			get
			{
				return (System.Windows.Visibility)this.GetValue(YAxisLabelVisibilityProperty);
			}
			set
			{
				this.SetValue(YAxisLabelVisibilityProperty, value);
			}
		}

		#endregion // YAxisLabelVisibility

		#region YAxisMajorStroke

		/// <summary>
		/// Identifies the YAxisMajorStroke dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisMajorStrokeProperty = DependencyPropertyUtilities.Register("YAxisMajorStroke",
			typeof(System.Windows.Media.Brush),
			typeof(XamXYChart),
			(System.Windows.Media.Brush)null,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.YAxisMajorStroke = (System.Windows.Media.Brush)v;
				}, "YAxisMajorStroke");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisMajorStroke property
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisMajorStroke property should be set to a 
		/// Brush object to control the color of the lines that correspond to each 
		/// major scale interval value on the axis.</para>
		/// </remarks>
		public System.Windows.Media.Brush YAxisMajorStroke
		{
			get
			{
				return (System.Windows.Media.Brush)this.GetValue(YAxisMajorStrokeProperty);
			}
			set
			{
				this.SetValue(YAxisMajorStrokeProperty, value);
			}
		}

		#endregion // YAxisMajorStroke

		#region YAxisMajorStrokeThickness

		/// <summary>
		/// Identifies the YAxisMajorStrokeThickness dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisMajorStrokeThicknessProperty = DependencyPropertyUtilities.Register("YAxisMajorStrokeThickness",
			typeof(double),
			typeof(XamXYChart),
			(double)1,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.YAxisMajorStrokeThickness = (double)v;
				}, "YAxisMajorStrokeThickness");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisMajorStrokeThickness property.
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisMajorStrokeThickness property should be set to a 
		/// Double between 0.0 and infinity. It indicates the thickness in user coordinates 
		/// of the lines that correspond to each major scale interval value on the axis.</para>
		/// </remarks>
		public double YAxisMajorStrokeThickness
		{
			get
			{
				return (double)this.GetValue(YAxisMajorStrokeThicknessProperty);
			}
			set
			{
				this.SetValue(YAxisMajorStrokeThicknessProperty, value);
			}
		}

		#endregion // YAxisMajorStrokeThickness

		#region YAxisMinorStroke

		/// <summary>
		/// Identifies the YAxisMinorStroke dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisMinorStrokeProperty = DependencyPropertyUtilities.Register("YAxisMinorStroke",
			typeof(System.Windows.Media.Brush),
			typeof(XamXYChart),
			(System.Windows.Media.Brush)null,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.YAxisMinorStroke = (System.Windows.Media.Brush)v;
				}, "YAxisMinorStroke");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisMinorStroke property
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisMinorStroke property should be set to a 
		/// Brush object to control the color of the lines that correspond to each 
		/// minor scale interval value on the axis.</para>
		/// </remarks>
		public System.Windows.Media.Brush YAxisMinorStroke
		{
			get
			{
				return (System.Windows.Media.Brush)this.GetValue(YAxisMinorStrokeProperty);
			}
			set
			{
				this.SetValue(YAxisMinorStrokeProperty, value);
			}
		}

		#endregion // YAxisMinorStroke

		#region YAxisMinorStrokeThickness

		/// <summary>
		/// Identifies the YAxisMinorStrokeThickness dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisMinorStrokeThicknessProperty = DependencyPropertyUtilities.Register("YAxisMinorStrokeThickness",
			typeof(double),
			typeof(XamXYChart),
			(double)0,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// The Y minor thickness defaults to 0, while the X minor thickness defaults to
					// 1.
					c.Implementation.YAxisMinorStrokeThickness = (double)v;
				}, "YAxisMinorStrokeThickness");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisMinorStrokeThickness property
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisMinorStrokeThickness property should be set to a 
		/// Double between 0.0 and infinity. It indicates the thickness in user coordinates 
		/// of the lines that correspond to each minor scale interval value on the axis.</para>
		/// </remarks>
		public double YAxisMinorStrokeThickness
		{
			get
			{
				return (double)this.GetValue(YAxisMinorStrokeThicknessProperty);
			}
			set
			{
				this.SetValue(YAxisMinorStrokeThicknessProperty, value);
			}
		}

		#endregion // YAxisMinorStrokeThickness

		#region YAxisStrip

		/// <summary>
		/// Identifies the YAxisStrip dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisStripProperty = DependencyPropertyUtilities.Register("YAxisStrip",
			typeof(System.Windows.Media.Brush),
			typeof(XamXYChart),
			(System.Windows.Media.Brush)null,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.YAxisStrip = (System.Windows.Media.Brush)v;
				}, "YAxisStrip");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisStrip property
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisStrip property should be set to a Brush object. 
		/// This Brush will be used to draw strips below any corresponding labels along 
		/// the axis.</para>
		/// </remarks>
		public System.Windows.Media.Brush YAxisStrip
		{
			get
			{
				return (System.Windows.Media.Brush)this.GetValue(YAxisStripProperty);
			}
			set
			{
				this.SetValue(YAxisStripProperty, value);
			}
		}

		#endregion // YAxisStrip

		#region YAxisStroke

		/// <summary>
		/// Identifies the YAxisStroke dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisStrokeProperty = DependencyPropertyUtilities.Register("YAxisStroke",
			typeof(System.Windows.Media.Brush),
			typeof(XamXYChart),
			(System.Windows.Media.Brush)null,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.YAxisStroke = (System.Windows.Media.Brush)v;
				}, "YAxisStroke");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisStroke property
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisStroke property should be set to a Brush object which will be 
		/// used to draw the stroke (the color) of the axis itself.</para>
		/// </remarks>
		public System.Windows.Media.Brush YAxisStroke
		{
			get
			{
				return (System.Windows.Media.Brush)this.GetValue(YAxisStrokeProperty);
			}
			set
			{
				this.SetValue(YAxisStrokeProperty, value);
			}
		}

		#endregion // YAxisStroke

		#region YAxisStrokeThickness

		/// <summary>
		/// Identifies the YAxisStrokeThickness dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisStrokeThicknessProperty = DependencyPropertyUtilities.Register("YAxisStrokeThickness",
			typeof(double),
			typeof(XamXYChart),
			(double)2,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.YAxisStrokeThickness = (double)v;
				}, "YAxisStrokeThickness");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisStrokeThickness property.
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisStrokeThickness property should be set to a Double between 0.0 and infinity. 
		/// It indicates the thickness in user coordinates of the axis line on the axis.</para>
		/// </remarks>
		public double YAxisStrokeThickness
		{
			get
			{
				return (double)this.GetValue(YAxisStrokeThicknessProperty);
			}
			set
			{
				this.SetValue(YAxisStrokeThicknessProperty, value);
			}
		}

		#endregion // YAxisStrokeThickness

		#region YAxisTickLength

		/// <summary>
		/// Identifies the YAxisTickLength dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisTickLengthProperty = DependencyPropertyUtilities.Register("YAxisTickLength",
			typeof(double),
			typeof(XamXYChart),
			(double)0,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// The Y tick length defaults to 0, while the X tick length defaults to 5.
					c.Implementation.YAxisTickLength = (double)v;
				}, "YAxisTickLength");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisTickLength property.
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisTickLength property is used to set the length of the tick marks on the axis.</para>
		/// </remarks>
		public double YAxisTickLength
		{
			get
			{
				return (double)this.GetValue(YAxisTickLengthProperty);
			}
			set
			{
				this.SetValue(YAxisTickLengthProperty, value);
			}
		}

		#endregion // YAxisTickLength

		#region YAxisTickStroke

		/// <summary>
		/// Identifies the YAxisTickStroke dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisTickStrokeProperty = DependencyPropertyUtilities.Register("YAxisTickStroke",
			typeof(System.Windows.Media.Brush),
			typeof(XamXYChart),
			(System.Windows.Media.Brush)null,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.YAxisTickStroke = (System.Windows.Media.Brush)v;
				}, "YAxisTickStroke");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisTickStroke property
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisTickStroke property should be set to a Brush object. 
		/// The given Brush is used to draw the tick marks on the axis for each scale interval.</para>
		/// </remarks>
		public System.Windows.Media.Brush YAxisTickStroke
		{
			get
			{
				return (System.Windows.Media.Brush)this.GetValue(YAxisTickStrokeProperty);
			}
			set
			{
				this.SetValue(YAxisTickStrokeProperty, value);
			}
		}

		#endregion // YAxisTickStroke

		#region YAxisTickStrokeThickness

		/// <summary>
		/// Identifies the YAxisTickStrokeThickness dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisTickStrokeThicknessProperty = DependencyPropertyUtilities.Register("YAxisTickStrokeThickness",
			typeof(double),
			typeof(XamXYChart),
			(double)2,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.YAxisTickStrokeThickness = (double)v;
				}, "YAxisTickStrokeThickness");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisTickStrokeThickness property
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisTickStrokeThickness property should be set to a Double between 0.0 and infinity. 
		/// It indicates in user coordinates the thickness of the line that corresponds to each scale interval value on the axis. 
		/// This line also represents the tick mark corresponding to the given scale interval value on the axis.</para>
		/// </remarks>
		public double YAxisTickStrokeThickness
		{
			get
			{
				return (double)this.GetValue(YAxisTickStrokeThicknessProperty);
			}
			set
			{
				this.SetValue(YAxisTickStrokeThicknessProperty, value);
			}
		}

		#endregion // YAxisTickStrokeThickness

		#region YAxisTitle

		/// <summary>
		/// Identifies the YAxisTitle dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisTitleProperty = DependencyPropertyUtilities.Register("YAxisTitle",
			typeof(string),
			typeof(XamXYChart),
			(string)null,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.YAxisTitle = (string)v;
				}, "YAxisTitle");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisTitle property.
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisTitle property is used to print a title for the axis. It is 
		/// shown along the given axis.</para>
		/// </remarks>
		public string YAxisTitle
		{
			get
			{
				return (string)this.GetValue(YAxisTitleProperty);
			}
			set
			{
				this.SetValue(YAxisTitleProperty, value);
			}
		}

		#endregion // YAxisTitle

		#region YAxisTitleAlignment

		/// <summary>
		/// Identifies the YAxisTitleAlignment dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisTitleAlignmentProperty = DependencyPropertyUtilities.Register("YAxisTitleAlignment",
			typeof(System.Windows.VerticalAlignment),
			typeof(XamXYChart),
			System.Windows.VerticalAlignment.Center,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// The value is cast to VerticalAlignment, unlike the X title alignment. Mixing
					// the two enum types here would throw InvalidCastException at unboxing.
					c.Implementation.YAxisTitleAlignment = (System.Windows.VerticalAlignment)v;
				}, "YAxisTitleAlignment");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisTitleAlignment property.
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisTitleAlignment property should be set to a System.Windows.VerticalAlignment enumeration value.  
		/// It specifies (in the case of a vertical axis) the vertical position for where the title is drawn. The default value places the 
		/// title in the middle of the axis (the top-to-bottom center of the plot area (chart)).</para>
		/// </remarks>
		public System.Windows.VerticalAlignment YAxisTitleAlignment
		{
			get
			{
				return (System.Windows.VerticalAlignment)this.GetValue(YAxisTitleAlignmentProperty);
			}
			set
			{
				this.SetValue(YAxisTitleAlignmentProperty, value);
			}
		}

		#endregion // YAxisTitleAlignment

		#region YAxisTitleAngle

		/// <summary>
		/// Identifies the YAxisTitleAngle dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisTitleAngleProperty = DependencyPropertyUtilities.Register("YAxisTitleAngle",
			typeof(double),
			typeof(XamXYChart),
			(double)(-90),
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					// The default of -90 turns the Y title to run along the vertical axis. The X
					// title default is 0.
					c.Implementation.YAxisTitleAngle = (double)v;
				}, "YAxisTitleAngle");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisTitleAngle.
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisTitleAngle property is used to position the axis title at an angle. 
		/// The angle is specified relative to the label to run along the axis where the angle is specified 
		/// in degrees. The angle is specified relative to the axis, where the default of 0 is exactly 
		/// horizontal to the axis. Positive angles make the labels go counter-clockwise (in a right-handed 
		/// coordinate system), while negative angles make the labels go clockwise.</para>
		/// </remarks>
		public double YAxisTitleAngle
		{
			get
			{
				return (double)this.GetValue(YAxisTitleAngleProperty);
			}
			set
			{
				this.SetValue(YAxisTitleAngleProperty, value);
			}
		}

		#endregion // YAxisTitleAngle

		#region YAxisTitleFontFamily

		/// <summary>
		/// Identifies the YAxisTitleFontFamily dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisTitleFontFamilyProperty = DependencyPropertyUtilities.Register("YAxisTitleFontFamily",
			typeof(System.Windows.Media.FontFamily),
			typeof(XamXYChart),
			(System.Windows.Media.FontFamily)null,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.YAxisTitleFontFamily = (System.Windows.Media.FontFamily)v;
				}, "YAxisTitleFontFamily");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisTitleFontFamily property.
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisTitleFontFamily property should be set to a font family name 
		/// to be used for the text of the title.</para>
		/// </remarks>
		public System.Windows.Media.FontFamily YAxisTitleFontFamily
		{
			get
			{
				return (System.Windows.Media.FontFamily)this.GetValue(YAxisTitleFontFamilyProperty);
			}
			set
			{
				this.SetValue(YAxisTitleFontFamilyProperty, value);
			}
		}

		#endregion // YAxisTitleFontFamily

		#region YAxisTitleFontSize

		/// <summary>
		/// Identifies the YAxisTitleFontSize dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisTitleFontSizeProperty = DependencyPropertyUtilities.Register("YAxisTitleFontSize",
			typeof(double),
			typeof(XamXYChart),
			(double)0,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.YAxisTitleFontSize = (double)v;
				}, "YAxisTitleFontSize");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisTitleFontSize property.
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisTitleFontSize property should be set to a positive number greater than zero. 
		/// This value represents the height of text for the title.</para>
		/// </remarks>
		public double YAxisTitleFontSize
		{
			get
			{
				return (double)this.GetValue(YAxisTitleFontSizeProperty);
			}
			set
			{
				this.SetValue(YAxisTitleFontSizeProperty, value);
			}
		}

		#endregion // YAxisTitleFontSize

		#region YAxisTitleFontStretch

		/// <summary>
		/// Identifies the YAxisTitleFontStretch dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisTitleFontStretchProperty = DependencyPropertyUtilities.Register("YAxisTitleFontStretch",
			typeof(System.Windows.FontStretch),
			typeof(XamXYChart),
			default(System.Windows.FontStretch),
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.YAxisTitleFontStretch = (System.Windows.FontStretch)v;
				}, "YAxisTitleFontStretch");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisTitleFontStretch property.
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisTitleFontStretch should be set to a value from the System.Windows.FontStretch enumeration.</para>
		/// </remarks>
		public System.Windows.FontStretch YAxisTitleFontStretch
		{
			get
			{
				return (System.Windows.FontStretch)this.GetValue(YAxisTitleFontStretchProperty);
			}
			set
			{
				this.SetValue(YAxisTitleFontStretchProperty, value);
			}
		}

		#endregion // YAxisTitleFontStretch

		#region YAxisTitleFontStyle

		/// <summary>
		/// Identifies the YAxisTitleFontStyle dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisTitleFontStyleProperty = DependencyPropertyUtilities.Register("YAxisTitleFontStyle",
			typeof(System.Windows.FontStyle),
			typeof(XamXYChart),
			default(System.Windows.FontStyle),
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.YAxisTitleFontStyle = (System.Windows.FontStyle)v;
				}, "YAxisTitleFontStyle");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisTitleFontStyle property.
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisTitleFontStyle property should be set to a value from the System.Windows.FontStyle enumeration.</para>
		/// </remarks>
		public System.Windows.FontStyle YAxisTitleFontStyle
		{
			get
			{
				return (System.Windows.FontStyle)this.GetValue(YAxisTitleFontStyleProperty);
			}
			set
			{
				this.SetValue(YAxisTitleFontStyleProperty, value);
			}
		}

		#endregion // YAxisTitleFontStyle

		#region YAxisTitleFontWeight

		/// <summary>
		/// Identifies the YAxisTitleFontWeight dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisTitleFontWeightProperty = DependencyPropertyUtilities.Register("YAxisTitleFontWeight",
			typeof(System.Windows.FontWeight),
			typeof(XamXYChart),
			default(System.Windows.FontWeight),
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.YAxisTitleFontWeight = (System.Windows.FontWeight)v;
				}, "YAxisTitleFontWeight");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisTitleFontWeight property.
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisTitleFontWeight property should be set to a value from the System.Windows.FontWeight enumeration.</para>
		/// </remarks>
		public System.Windows.FontWeight YAxisTitleFontWeight
		{
			get
			{
				return (System.Windows.FontWeight)this.GetValue(YAxisTitleFontWeightProperty);
			}
			set
			{
				this.SetValue(YAxisTitleFontWeightProperty, value);
			}
		}

		#endregion // YAxisTitleFontWeight

		#region YAxisTitleForeground

		/// <summary>
		/// Identifies the YAxisTitleForeground dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisTitleForegroundProperty = DependencyPropertyUtilities.Register("YAxisTitleForeground",
			typeof(System.Windows.Media.Brush),
			typeof(XamXYChart),
			(System.Windows.Media.Brush)null,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.YAxisTitleForeground = (System.Windows.Media.Brush)v;
				}, "YAxisTitleForeground");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisTitleForeground property.
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisTitleForeground property should be set to a 
		/// Brush object. This object will be used to control the color of the text in the axis title.</para>
		/// </remarks>
		public System.Windows.Media.Brush YAxisTitleForeground
		{
			get
			{
				return (System.Windows.Media.Brush)this.GetValue(YAxisTitleForegroundProperty);
			}
			set
			{
				this.SetValue(YAxisTitleForegroundProperty, value);
			}
		}

		#endregion // YAxisTitleForeground

		#region YAxisTitleMargin

		/// <summary>
		/// Identifies the YAxisTitleMargin dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisTitleMarginProperty = DependencyPropertyUtilities.Register("YAxisTitleMargin",
			typeof(System.Windows.Thickness),
			typeof(XamXYChart),
			default(System.Windows.Thickness),
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.YAxisTitleMargin = (System.Windows.Thickness)v;
				}, "YAxisTitleMargin");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisTitleMargin property.
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisTitleMargin is the area around the title object, 
		/// where the area is measured from side to side and stated explicitly here with 
		/// each respective margin. Use this margin to add space between the title and 
		/// the adjacent area (which may be anywhere from a corner of the layout, to the 
		/// plot area, to a series tooltip). This margin will always be included when 
		/// measuring the outer extent of the title for layout or arrange.</para>
		/// </remarks>
		public System.Windows.Thickness YAxisTitleMargin
		{
			get
			{
				return (System.Windows.Thickness)this.GetValue(YAxisTitleMarginProperty);
			}
			set
			{
				this.SetValue(YAxisTitleMarginProperty, value);
			}
		}

		#endregion // YAxisTitleMargin

		#region YAxisTitleOpacity

		/// <summary>
		/// Identifies the YAxisTitleOpacity dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisTitleOpacityProperty = DependencyPropertyUtilities.Register("YAxisTitleOpacity",
			typeof(double),
			typeof(XamXYChart),
			(double)1,
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				XamXYChart.SetInnerProperty((XamXYChart)d, e.NewValue, delegate(XamXYChart c, object v)
				{
					c.Implementation.YAxisTitleOpacity = (double)v;
				}, "YAxisTitleOpacity");
			});
		/// <summary>
		/// Gets/sets the value of the YAxisTitleOpacity property.
		/// </summary>
		/// <remarks>
		/// <para class="body">The YAxisTitleOpacity property is used to set the opacity value on 
		/// the title along the axis. The opacity value is between zero and one, where zero is 
		/// transparent and one is opaque.</para>
		/// </remarks>
		public double YAxisTitleOpacity
		{
			get
			{
				return (double)this.GetValue(YAxisTitleOpacityProperty);
			}
			set
			{
				this.SetValue(YAxisTitleOpacityProperty, value);
			}
		}

		#endregion // YAxisTitleOpacity


		#endregion // Public

		#endregion // Properties

		#region Methods

		#region Public

		#region GetScaledValueX

		/// <summary>
		/// Converts a unitless data value such as one obtained either from a ValueMemberPath property 
		/// on a data source item or from a series value accessor delegate into the actual value of a 
		/// unit system that would be used in the case of the x-axis to issue a pixel offset or to 
		/// convert that absolute scaled value to a pixel offset. In the specific case of the x-axis, 
		/// the unit system is determined by the applicable ScaleType property on the applied axis.</summary>
		/// <param name="unscaledValue">A working copy of the data value to convert.</param>
		/// <returns>A double for the scaled value.</returns>
		public double GetScaledValueX(double unscaledValue)
		{
			// This is a pure delegation to the engine. The result depends on the engine's current
			// axis setup, so the same input can give different results after axis changes.
			return Implementation.GetScaledValueX(unscaledValue);
		}

		#endregion // GetScaledValueX

		#region GetScaledValueY

		/// <summary>
		/// Converts a unitless data value such as one obtained either from a ValueMemberPath property 
		/// on a data source item or from a series value accessor delegate into the actual value of a 
		/// unit system that would be used in the case of the y-axis to issue a pixel offset or to 
		/// convert that absolute scaled value to a pixel offset. In the specific case of the y-axis, 
		/// the unit system is determined by the applicable ScaleType property on the applied axis.
		/// </summary>
		/// <param name="unscaledValue">A working copy of the data value to convert.</param>
		/// <returns>A double for the scaled value.</returns>
		public double GetScaledValueY(double unscaledValue)
		{
			// This is a pure delegation to the engine, for the vertical axis.
			return Implementation.GetScaledValueY(unscaledValue);
		}

		#endregion // GetScaledValueY

		#region GetUnscaledValueX

		/// <summary>
		/// Converts an actual value of a unit system that would be used in the case of the x-axis 
		/// (such as one that is converted from a pixel offset using GetValueForPixelsX or from the slider value 
		/// on an ScrollInAxisRange (typically through a binding in XAML)) into the unitless data value format 
		/// corresponding to the underlying coordinate system used for the given axis. In the specific case of 
		/// the x-axis, the unit system is determined by the applicable ScaleType property on that axis.</summary>
		/// <param name="scaledValue">A working copy of the math value to convert. For example, you might pass 
		///  the source value such as the current slider value on a range slider; this is what would happen when 
		/// using an XAML binding.</param>
		/// <returns>A double for the unscaled value.</returns>
		public double GetUnscaledValueX(double scaledValue)
		{
			// This is the inverse direction of GetScaledValueX, also delegated to the engine.
			return Implementation.GetUnscaledValueX(scaledValue);
		}

		#endregion // GetUnscaledValueX

		#region GetUnscaledValueY

		/// <summary>
		/// Converts an actual value of a unit system that would be used in the case of the y-axis 
		/// (such as one that is converted from a pixel offset using GetValueForPixelsY or from the slider value 
		/// on an ScrollInAxisRange (typically through a binding in XAML)) into the unitless data value format 
		/// corresponding to the underlying coordinate system used for the given axis. In the specific case of 
		/// the y-axis, the unit system is determined by the applicable ScaleType property on that axis.</summary>
		/// <param name="scaledValue">A working copy of the math value to convert. For example, you might pass 
		///  the source value such as the current slider value on a range slider; this is what would happen when 
		/// using an XAML binding.</param>
		/// <returns>A double for the unscaled value.</returns>
		public double GetUnscaledValueY(double scaledValue)
		{
			// This is the inverse direction of GetScaledValueY, also delegated to the engine.
			return Implementation.GetUnscaledValueY(scaledValue);
		}

		#endregion // GetUnscaledValueY

		#endregion // Public

		#region Internal

		/// <summary>
		/// Pulls values from the engine back into the dependency properties after the engine
		/// changes them. A null or empty name means refresh every property. Otherwise only the
		/// named property is refreshed.
		/// </summary>
		internal override void OnImplementation_PropertyChanged(string propertyName)
		{
			// A null or empty name is the engine's signal that everything may have changed. In
			// that case every property is copied back, not just one.
			if (string.IsNullOrEmpty(propertyName))
			{
				// SetCurrentValue keeps any binding or local value source in place, which SetValue
				// would replace. The property's change callback runs only if the value actually
				// differs, and it then pushes the value straight back into the engine.
				this.SetCurrentValue(XamXYChart.XAxisExtentProperty, Implementation.XAxisExtent);
				this.SetCurrentValue(XamXYChart.XAxisInvertedProperty, Implementation.XAxisInverted);
				this.SetCurrentValue(XamXYChart.XAxisLabelProperty, Implementation.XAxisLabel);
				this.SetCurrentValue(XamXYChart.XAxisLabelAngleProperty, Implementation.XAxisLabelAngle);
				this.SetCurrentValue(XamXYChart.XAxisLabelFontFamilyProperty, Implementation.XAxisLabelFontFamily);
				this.SetCurrentValue(XamXYChart.XAxisLabelFontSizeProperty, Implementation.XAxisLabelFontSize);
				this.SetCurrentValue(XamXYChart.XAxisLabelFontStretchProperty, Implementation.XAxisLabelFontStretch);
				this.SetCurrentValue(XamXYChart.XAxisLabelFontStyleProperty, Implementation.XAxisLabelFontStyle);
				this.SetCurrentValue(XamXYChart.XAxisLabelFontWeightProperty, Implementation.XAxisLabelFontWeight);
				this.SetCurrentValue(XamXYChart.XAxisLabelForegroundProperty, Implementation.XAxisLabelForeground);
				this.SetCurrentValue(XamXYChart.XAxisLabelFormatProperty, Implementation.XAxisLabelFormat);
				this.SetCurrentValue(XamXYChart.XAxisLabelFormatSpecifiersProperty, Implementation.XAxisLabelFormatSpecifiers);
				this.SetCurrentValue(XamXYChart.XAxisLabelHorizontalAlignmentProperty, Implementation.XAxisLabelHorizontalAlignment);
				this.SetCurrentValue(XamXYChart.XAxisLabelMarginProperty, Implementation.XAxisLabelMargin);
				this.SetCurrentValue(XamXYChart.XAxisLabelOpacityProperty, Implementation.XAxisLabelOpacity);
				this.SetCurrentValue(XamXYChart.XAxisLabelPaddingProperty, Implementation.XAxisLabelPadding);
				this.SetCurrentValue(XamXYChart.XAxisLabelTextDecorationsProperty, Implementation.XAxisLabelTextDecorations);
				this.SetCurrentValue(XamXYChart.XAxisLabelTextWrappingProperty, Implementation.XAxisLabelTextWrapping);
				this.SetCurrentValue(XamXYChart.XAxisLabelVerticalAlignmentProperty, Implementation.XAxisLabelVerticalAlignment);
				this.SetCurrentValue(XamXYChart.XAxisLabelVisibilityProperty, Implementation.XAxisLabelVisibility);
				this.SetCurrentValue(XamXYChart.XAxisMajorStrokeProperty, Implementation.XAxisMajorStroke);
				this.SetCurrentValue(XamXYChart.XAxisMajorStrokeThicknessProperty, Implementation.XAxisMajorStrokeThickness);
				this.SetCurrentValue(XamXYChart.XAxisMinorStrokeProperty, Implementation.XAxisMinorStroke);
				this.SetCurrentValue(XamXYChart.XAxisMinorStrokeThicknessProperty, Implementation.XAxisMinorStrokeThickness);
				this.SetCurrentValue(XamXYChart.XAxisStripProperty, Implementation.XAxisStrip);
				this.SetCurrentValue(XamXYChart.XAxisStrokeProperty, Implementation.XAxisStroke);
				this.SetCurrentValue(XamXYChart.XAxisStrokeThicknessProperty, Implementation.XAxisStrokeThickness);
				this.SetCurrentValue(XamXYChart.XAxisTickLengthProperty, Implementation.XAxisTickLength);
				this.SetCurrentValue(XamXYChart.XAxisTickStrokeProperty, Implementation.XAxisTickStroke);
				this.SetCurrentValue(XamXYChart.XAxisTickStrokeThicknessProperty, Implementation.XAxisTickStrokeThickness);
				this.SetCurrentValue(XamXYChart.XAxisTitleProperty, Implementation.XAxisTitle);
				this.SetCurrentValue(XamXYChart.XAxisTitleAlignmentProperty, Implementation.XAxisTitleAlignment);
				this.SetCurrentValue(XamXYChart.XAxisTitleAngleProperty, Implementation.XAxisTitleAngle);
				this.SetCurrentValue(XamXYChart.XAxisTitleFontFamilyProperty, Implementation.XAxisTitleFontFamily);
				this.SetCurrentValue(XamXYChart.XAxisTitleFontSizeProperty, Implementation.XAxisTitleFontSize);
				this.SetCurrentValue(XamXYChart.XAxisTitleFontStretchProperty, Implementation.XAxisTitleFontStretch);
				this.SetCurrentValue(XamXYChart.XAxisTitleFontStyleProperty, Implementation.XAxisTitleFontStyle);
				this.SetCurrentValue(XamXYChart.XAxisTitleFontWeightProperty, Implementation.XAxisTitleFontWeight);
				this.SetCurrentValue(XamXYChart.XAxisTitleForegroundProperty, Implementation.XAxisTitleForeground);
				this.SetCurrentValue(XamXYChart.XAxisTitleMarginProperty, Implementation.XAxisTitleMargin);
				this.SetCurrentValue(XamXYChart.XAxisTitleOpacityProperty, Implementation.XAxisTitleOpacity);
				// The Y properties are refreshed after all the X properties. There are no
				// dependencies between them, so the order only mirrors the declaration order.
				this.SetCurrentValue(XamXYChart.YAxisExtentProperty, Implementation.YAxisExtent);
				this.SetCurrentValue(XamXYChart.YAxisInvertedProperty, Implementation.YAxisInverted);
				this.SetCurrentValue(XamXYChart.YAxisLabelProperty, Implementation.YAxisLabel);
				this.SetCurrentValue(XamXYChart.YAxisLabelAngleProperty, Implementation.YAxisLabelAngle);
				this.SetCurrentValue(XamXYChart.YAxisLabelFontFamilyProperty, Implementation.YAxisLabelFontFamily);
				this.SetCurrentValue(XamXYChart.YAxisLabelFontSizeProperty, Implementation.YAxisLabelFontSize);
				this.SetCurrentValue(XamXYChart.YAxisLabelFontStretchProperty, Implementation.YAxisLabelFontStretch);
				this.SetCurrentValue(XamXYChart.YAxisLabelFontStyleProperty, Implementation.YAxisLabelFontStyle);
				this.SetCurrentValue(XamXYChart.YAxisLabelFontWeightProperty, Implementation.YAxisLabelFontWeight);
				this.SetCurrentValue(XamXYChart.YAxisLabelForegroundProperty, Implementation.YAxisLabelForeground);
				this.SetCurrentValue(XamXYChart.YAxisLabelFormatProperty, Implementation.YAxisLabelFormat);
				this.SetCurrentValue(XamXYChart.YAxisLabelFormatSpecifiersProperty, Implementation.YAxisLabelFormatSpecifiers);
				this.SetCurrentValue(XamXYChart.YAxisLabelHorizontalAlignmentProperty, Implementation.YAxisLabelHorizontalAlignment);
				// YAxisLabelLocation has no X counterpart, so there are more Y entries than X
				// entries. Keep that in mind when comparing the two lists.
				this.SetCurrentValue(XamXYChart.YAxisLabelLocationProperty, Implementation.YAxisLabelLocation);
				this.SetCurrentValue(XamXYChart.YAxisLabelMarginProperty, Implementation.YAxisLabelMargin);
				this.SetCurrentValue(XamXYChart.YAxisLabelOpacityProperty, Implementation.YAxisLabelOpacity);
				this.SetCurrentValue(XamXYChart.YAxisLabelPaddingProperty, Implementation.YAxisLabelPadding);
				this.SetCurrentValue(XamXYChart.YAxisLabelTextDecorationsProperty, Implementation.YAxisLabelTextDecorations);
				this.SetCurrentValue(XamXYChart.YAxisLabelTextWrappingProperty, Implementation.YAxisLabelTextWrapping);
				this.SetCurrentValue(XamXYChart.YAxisLabelVerticalAlignmentProperty, Implementation.YAxisLabelVerticalAlignment);
				this.SetCurrentValue(XamXYChart.YAxisLabelVisibilityProperty, Implementation.YAxisLabelVisibility);
				this.SetCurrentValue(XamXYChart.YAxisMajorStrokeProperty, Implementation.YAxisMajorStroke);
				this.SetCurrentValue(XamXYChart.YAxisMajorStrokeThicknessProperty, Implementation.YAxisMajorStrokeThickness);
				this.SetCurrentValue(XamXYChart.YAxisMinorStrokeProperty, Implementation.YAxisMinorStroke);
				this.SetCurrentValue(XamXYChart.YAxisMinorStrokeThicknessProperty, Implementation.YAxisMinorStrokeThickness);
				this.SetCurrentValue(XamXYChart.YAxisStripProperty, Implementation.YAxisStrip);
				this.SetCurrentValue(XamXYChart.YAxisStrokeProperty, Implementation.YAxisStroke);
				this.SetCurrentValue(XamXYChart.YAxisStrokeThicknessProperty, Implementation.YAxisStrokeThickness);
				this.SetCurrentValue(XamXYChart.YAxisTickLengthProperty, Implementation.YAxisTickLength);
				this.SetCurrentValue(XamXYChart.YAxisTickStrokeProperty, Implementation.YAxisTickStroke);
				this.SetCurrentValue(XamXYChart.YAxisTickStrokeThicknessProperty, Implementation.YAxisTickStrokeThickness);
				this.SetCurrentValue(XamXYChart.YAxisTitleProperty, Implementation.YAxisTitle);
				this.SetCurrentValue(XamXYChart.YAxisTitleAlignmentProperty, Implementation.YAxisTitleAlignment);
				this.SetCurrentValue(XamXYChart.YAxisTitleAngleProperty, Implementation.YAxisTitleAngle);
				this.SetCurrentValue(XamXYChart.YAxisTitleFontFamilyProperty, Implementation.YAxisTitleFontFamily);
				this.SetCurrentValue(XamXYChart.YAxisTitleFontSizeProperty, Implementation.YAxisTitleFontSize);
				this.SetCurrentValue(XamXYChart.YAxisTitleFontStretchProperty, Implementation.YAxisTitleFontStretch);
				this.SetCurrentValue(XamXYChart.YAxisTitleFontStyleProperty, Implementation.YAxisTitleFontStyle);
				this.SetCurrentValue(XamXYChart.YAxisTitleFontWeightProperty, Implementation.YAxisTitleFontWeight);
				this.SetCurrentValue(XamXYChart.YAxisTitleForegroundProperty, Implementation.YAxisTitleForeground);
				this.SetCurrentValue(XamXYChart.YAxisTitleMarginProperty, Implementation.YAxisTitleMargin);
				this.SetCurrentValue(XamXYChart.YAxisTitleOpacityProperty, Implementation.YAxisTitleOpacity);
			}
			// For a null or empty name, no case matches, so after the bulk refresh above this
			// switch does nothing. A name not declared in this class also matches nothing here and
			// is left to the base class.
			switch (propertyName)
			{
				// Each case name must match the string used in that property's callback. A
				// mismatch silently drops updates coming from the engine.
				case "XAxisExtent":
				this.SetCurrentValue(XamXYChart.XAxisExtentProperty, Implementation.XAxisExtent);
					break;
				case "XAxisInverted":
				this.SetCurrentValue(XamXYChart.XAxisInvertedProperty, Implementation.XAxisInverted);
					break;
				case "XAxisLabel":
				this.SetCurrentValue(XamXYChart.XAxisLabelProperty, Implementation.XAxisLabel);
					break;
				case "XAxisLabelAngle":
				this.SetCurrentValue(XamXYChart.XAxisLabelAngleProperty, Implementation.XAxisLabelAngle);
					break;
				case "XAxisLabelFontFamily":
				this.SetCurrentValue(XamXYChart.XAxisLabelFontFamilyProperty, Implementation.XAxisLabelFontFamily);
					break;
				case "XAxisLabelFontSize":
				this.SetCurrentValue(XamXYChart.XAxisLabelFontSizeProperty, Implementation.XAxisLabelFontSize);
					break;
				case "XAxisLabelFontStretch":
				this.SetCurrentValue(XamXYChart.XAxisLabelFontStretchProperty, Implementation.XAxisLabelFontStretch);
					break;
				case "XAxisLabelFontStyle":
				this.SetCurrentValue(XamXYChart.XAxisLabelFontStyleProperty, Implementation.XAxisLabelFontStyle);
					break;
				case "XAxisLabelFontWeight":
				this.SetCurrentValue(XamXYChart.XAxisLabelFontWeightProperty, Implementation.XAxisLabelFontWeight);
					break;
				case "XAxisLabelForeground":
				this.SetCurrentValue(XamXYChart.XAxisLabelForegroundProperty, Implementation.XAxisLabelForeground);
					break;
				case "XAxisLabelFormat":
				this.SetCurrentValue(XamXYChart.XAxisLabelFormatProperty, Implementation.XAxisLabelFormat);
					break;
				case "XAxisLabelFormatSpecifiers":
				this.SetCurrentValue(XamXYChart.XAxisLabelFormatSpecifiersProperty, Implementation.XAxisLabelFormatSpecifiers);
					break;
				case "XAxisLabelHorizontalAlignment":
				this.SetCurrentValue(XamXYChart.XAxisLabelHorizontalAlignmentProperty, Implementation.XAxisLabelHorizontalAlignment);
					break;
				case "XAxisLabelMargin":
				this.SetCurrentValue(XamXYChart.XAxisLabelMarginProperty, Implementation.XAxisLabelMargin);
					break;
				case "XAxisLabelOpacity":
				this.SetCurrentValue(XamXYChart.XAxisLabelOpacityProperty, Implementation.XAxisLabelOpacity);
					break;
				case "XAxisLabelPadding":
				this.SetCurrentValue(XamXYChart.XAxisLabelPaddingProperty, Implementation.XAxisLabelPadding);
					break;
				case "XAxisLabelTextDecorations":
				this.SetCurrentValue(XamXYChart.XAxisLabelTextDecorationsProperty, Implementation.XAxisLabelTextDecorations);
					break;
				case "XAxisLabelTextWrapping":
				this.SetCurrentValue(XamXYChart.XAxisLabelTextWrappingProperty, Implementation.XAxisLabelTextWrapping);
					break;
				case "XAxisLabelVerticalAlignment":
				this.SetCurrentValue(XamXYChart.XAxisLabelVerticalAlignmentProperty, Implementation.XAxisLabelVerticalAlignment);
					break;
				case "XAxisLabelVisibility":
				this.SetCurrentValue(XamXYChart.XAxisLabelVisibilityProperty, Implementation.XAxisLabelVisibility);
					break;
				case "XAxisMajorStroke":
				this.SetCurrentValue(XamXYChart.XAxisMajorStrokeProperty, Implementation.XAxisMajorStroke);
					break;
				case "XAxisMajorStrokeThickness":
				this.SetCurrentValue(XamXYChart.XAxisMajorStrokeThicknessProperty, Implementation.XAxisMajorStrokeThickness);
					break;
				case "XAxisMinorStroke":
				this.SetCurrentValue(XamXYChart.XAxisMinorStrokeProperty, Implementation.XAxisMinorStroke);
					break;
				case "XAxisMinorStrokeThickness":
				this.SetCurrentValue(XamXYChart.XAxisMinorStrokeThicknessProperty, Implementation.XAxisMinorStrokeThickness);
					break;
				case "XAxisStrip":
				this.SetCurrentValue(XamXYChart.XAxisStripProperty, Implementation.XAxisStrip);
					break;
				case "XAxisStroke":
				this.SetCurrentValue(XamXYChart.XAxisStrokeProperty, Implementation.XAxisStroke);
					break;
				case "XAxisStrokeThickness":
				this.SetCurrentValue(XamXYChart.XAxisStrokeThicknessProperty, Implementation.XAxisStrokeThickness);
					break;
				case "XAxisTickLength":
				this.SetCurrentValue(XamXYChart.XAxisTickLengthProperty, Implementation.XAxisTickLength);
					break;
				case "XAxisTickStroke":
				this.SetCurrentValue(XamXYChart.XAxisTickStrokeProperty, Implementation.XAxisTickStroke);
					break;
				case "XAxisTickStrokeThickness":
				this.SetCurrentValue(XamXYChart.XAxisTickStrokeThicknessProperty, Implementation.XAxisTickStrokeThickness);
					break;
				case "XAxisTitle":
				this.SetCurrentValue(XamXYChart.XAxisTitleProperty, Implementation.XAxisTitle);
					break;
				case "XAxisTitleAlignment":
				this.SetCurrentValue(XamXYChart.XAxisTitleAlignmentProperty, Implementation.XAxisTitleAlignment);
					break;
				case "XAxisTitleAngle":
				this.SetCurrentValue(XamXYChart.XAxisTitleAngleProperty, Implementation.XAxisTitleAngle);
					break;
				case "XAxisTitleFontFamily":
				this.SetCurrentValue(XamXYChart.XAxisTitleFontFamilyProperty, Implementation.XAxisTitleFontFamily);
					break;
				case "XAxisTitleFontSize":
				this.SetCurrentValue(XamXYChart.XAxisTitleFontSizeProperty, Implementation.XAxisTitleFontSize);
					break;
				case "XAxisTitleFontStretch":
				this.SetCurrentValue(XamXYChart.XAxisTitleFontStretchProperty, Implementation.XAxisTitleFontStretch);
					break;
				case "XAxisTitleFontStyle":
				this.SetCurrentValue(XamXYChart.XAxisTitleFontStyleProperty, Implementation.XAxisTitleFontStyle);
					break;
				case "XAxisTitleFontWeight":
				this.SetCurrentValue(XamXYChart.XAxisTitleFontWeightProperty, Implementation.XAxisTitleFontWeight);
					break;
				case "XAxisTitleForeground":
				this.SetCurrentValue(XamXYChart.XAxisTitleForegroundProperty, Implementation.XAxisTitleForeground);
					break;
				case "XAxisTitleMargin":
				this.SetCurrentValue(XamXYChart.XAxisTitleMarginProperty, Implementation.XAxisTitleMargin);
					break;
				case "XAxisTitleOpacity":
				this.SetCurrentValue(XamXYChart.XAxisTitleOpacityProperty, Implementation.XAxisTitleOpacity);
					break;
				case "YAxisExtent":
				this.SetCurrentValue(XamXYChart.YAxisExtentProperty, Implementation.YAxisExtent);
					break;
				case "YAxisInverted":
				this.SetCurrentValue(XamXYChart.YAxisInvertedProperty, Implementation.YAxisInverted);
					break;
				case "YAxisLabel":
				this.SetCurrentValue(XamXYChart.YAxisLabelProperty, Implementation.YAxisLabel);
					break;
				case "YAxisLabelAngle":
				this.SetCurrentValue(XamXYChart.YAxisLabelAngleProperty, Implementation.YAxisLabelAngle);
					break;
				case "YAxisLabelFontFamily":
				this.SetCurrentValue(XamXYChart.YAxisLabelFontFamilyProperty, Implementation.YAxisLabelFontFamily);
					break;
				case "YAxisLabelFontSize":
				this.SetCurrentValue(XamXYChart.YAxisLabelFontSizeProperty, Implementation.YAxisLabelFontSize);
					break;
				case "YAxisLabelFontStretch":
				this.SetCurrentValue(XamXYChart.YAxisLabelFontStretchProperty, Implementation.YAxisLabelFontStretch);
					break;
				case "YAxisLabelFontStyle":
				this.SetCurrentValue(XamXYChart.YAxisLabelFontStyleProperty, Implementation.YAxisLabelFontStyle);
					break;
				case "YAxisLabelFontWeight":
				this.SetCurrentValue(XamXYChart.YAxisLabelFontWeightProperty, Implementation.YAxisLabelFontWeight);
					break;
				case "YAxisLabelForeground":
				this.SetCurrentValue(XamXYChart.YAxisLabelForegroundProperty, Implementation.YAxisLabelForeground);
					break;
				case "YAxisLabelFormat":
				this.SetCurrentValue(XamXYChart.YAxisLabelFormatProperty, Implementation.YAxisLabelFormat);
					break;
				case "YAxisLabelFormatSpecifiers":
				this.SetCurrentValue(XamXYChart.YAxisLabelFormatSpecifiersProperty, Implementation.YAxisLabelFormatSpecifiers);
					break;
				case "YAxisLabelHorizontalAlignment":
				this.SetCurrentValue(XamXYChart.YAxisLabelHorizontalAlignmentProperty, Implementation.YAxisLabelHorizontalAlignment);
					break;
				case "YAxisLabelLocation":
				this.SetCurrentValue(XamXYChart.YAxisLabelLocationProperty, Implementation.YAxisLabelLocation);
					break;
				case "YAxisLabelMargin":
				this.SetCurrentValue(XamXYChart.YAxisLabelMarginProperty, Implementation.YAxisLabelMargin);
					break;
				case "YAxisLabelOpacity":
				this.SetCurrentValue(XamXYChart.YAxisLabelOpacityProperty, Implementation.YAxisLabelOpacity);
					break;
				case "YAxisLabelPadding":
				this.SetCurrentValue(XamXYChart.YAxisLabelPaddingProperty, Implementation.YAxisLabelPadding);
					break;
				case "YAxisLabelTextDecorations":
				this.SetCurrentValue(XamXYChart.YAxisLabelTextDecorationsProperty, Implementation.YAxisLabelTextDecorations);
					break;
				case "YAxisLabelTextWrapping":
				this.SetCurrentValue(XamXYChart.YAxisLabelTextWrappingProperty, Implementation.YAxisLabelTextWrapping);
					break;
				case "YAxisLabelVerticalAlignment":
				this.SetCurrentValue(XamXYChart.YAxisLabelVerticalAlignmentProperty, Implementation.YAxisLabelVerticalAlignment);
					break;
				case "YAxisLabelVisibility":
				this.SetCurrentValue(XamXYChart.YAxisLabelVisibilityProperty, Implementation.YAxisLabelVisibility);
					break;
				case "YAxisMajorStroke":
				this.SetCurrentValue(XamXYChart.YAxisMajorStrokeProperty, Implementation.YAxisMajorStroke);
					break;
				case "YAxisMajorStrokeThickness":
				this.SetCurrentValue(XamXYChart.YAxisMajorStrokeThicknessProperty, Implementation.YAxisMajorStrokeThickness);
					break;
				case "YAxisMinorStroke":
				this.SetCurrentValue(XamXYChart.YAxisMinorStrokeProperty, Implementation.YAxisMinorStroke);
					break;
				case "YAxisMinorStrokeThickness":
				this.SetCurrentValue(XamXYChart.YAxisMinorStrokeThicknessProperty, Implementation.YAxisMinorStrokeThickness);
					break;
				case "YAxisStrip":
				this.SetCurrentValue(XamXYChart.YAxisStripProperty, Implementation.YAxisStrip);
					break;
				case "YAxisStroke":
				this.SetCurrentValue(XamXYChart.YAxisStrokeProperty, Implementation.YAxisStroke);
					break;
				case "YAxisStrokeThickness":
				this.SetCurrentValue(XamXYChart.YAxisStrokeThicknessProperty, Implementation.YAxisStrokeThickness);
					break;
				case "YAxisTickLength":
				this.SetCurrentValue(XamXYChart.YAxisTickLengthProperty, Implementation.YAxisTickLength);
					break;
				case "YAxisTickStroke":
				this.SetCurrentValue(XamXYChart.YAxisTickStrokeProperty, Implementation.YAxisTickStroke);
					break;
				case "YAxisTickStrokeThickness":
				this.SetCurrentValue(XamXYChart.YAxisTickStrokeThicknessProperty, Implementation.YAxisTickStrokeThickness);
					break;
				case "YAxisTitle":
				this.SetCurrentValue(XamXYChart.YAxisTitleProperty, Implementation.YAxisTitle);
					break;
				case "YAxisTitleAlignment":
				this.SetCurrentValue(XamXYChart.YAxisTitleAlignmentProperty, Implementation.YAxisTitleAlignment);
					break;
				case "YAxisTitleAngle":
				this.SetCurrentValue(XamXYChart.YAxisTitleAngleProperty, Implementation.YAxisTitleAngle);
					break;
				case "YAxisTitleFontFamily":
				this.SetCurrentValue(XamXYChart.YAxisTitleFontFamilyProperty, Implementation.YAxisTitleFontFamily);
					break;
				case "YAxisTitleFontSize":
				this.SetCurrentValue(XamXYChart.YAxisTitleFontSizeProperty, Implementation.YAxisTitleFontSize);
					break;
				case "YAxisTitleFontStretch":
				this.SetCurrentValue(XamXYChart.YAxisTitleFontStretchProperty, Implementation.YAxisTitleFontStretch);
					break;
				case "YAxisTitleFontStyle":
				this.SetCurrentValue(XamXYChart.YAxisTitleFontStyleProperty, Implementation.YAxisTitleFontStyle);
					break;
				case "YAxisTitleFontWeight":
				this.SetCurrentValue(XamXYChart.YAxisTitleFontWeightProperty, Implementation.YAxisTitleFontWeight);
					break;
				case "YAxisTitleForeground":
				this.SetCurrentValue(XamXYChart.YAxisTitleForegroundProperty, Implementation.YAxisTitleForeground);
					break;
				case "YAxisTitleMargin":
				this.SetCurrentValue(XamXYChart.YAxisTitleMarginProperty, Implementation.YAxisTitleMargin);
					break;
				case "YAxisTitleOpacity":
				this.SetCurrentValue(XamXYChart.YAxisTitleOpacityProperty, Implementation.YAxisTitleOpacity);
					break;
			}
			// The base class handles its own properties after this class has synced its values.
			// Notifications for this class are raised only after the base has finished.
			base.OnImplementation_PropertyChanged(propertyName);
			// Raises property-changed notifications only for names owned by this class. For a null
			// or empty name nothing is raised here, so any bulk notification is left to the base
			// class.
			switch (propertyName)
			{
				case "XAxisExtent":
				case "XAxisInverted":
				case "XAxisLabel":
				case "XAxisLabelAngle":
				case "XAxisLabelFontFamily":
				case "XAxisLabelFontSize":
				case "XAxisLabelFontStretch":
				case "XAxisLabelFontStyle":
				case "XAxisLabelFontWeight":
				case "XAxisLabelForeground":
				case "XAxisLabelFormat":
				case "XAxisLabelFormatSpecifiers":
				case "XAxisLabelHorizontalAlignment":
				case "XAxisLabelMargin":
				case "XAxisLabelOpacity":
				case "XAxisLabelPadding":
				case "XAxisLabelTextDecorations":
				case "XAxisLabelTextWrapping":
				case "XAxisLabelVerticalAlignment":
				case "XAxisLabelVisibility":
				case "XAxisMajorStroke":
				case "XAxisMajorStrokeThickness":
				case "XAxisMinorStroke":
				case "XAxisMinorStrokeThickness":
				case "XAxisStrip":
				case "XAxisStroke":
				case "XAxisStrokeThickness":
				case "XAxisTickLength":
				case "XAxisTickStroke":
				case "XAxisTickStrokeThickness":
				case "XAxisTitle":
				case "XAxisTitleAlignment":
				case "XAxisTitleAngle":
				case "XAxisTitleFontFamily":
				case "XAxisTitleFontSize":
				case "XAxisTitleFontStretch":
				case "XAxisTitleFontStyle":
				case "XAxisTitleFontWeight":
				case "XAxisTitleForeground":
				case "XAxisTitleMargin":
				case "XAxisTitleOpacity":
				case "YAxisExtent":
				case "YAxisInverted":
				case "YAxisLabel":
				case "YAxisLabelAngle":
				case "YAxisLabelFontFamily":
				case "YAxisLabelFontSize":
				case "YAxisLabelFontStretch":
				case "YAxisLabelFontStyle":
				case "YAxisLabelFontWeight":
				case "YAxisLabelForeground":
				case "YAxisLabelFormat":
				case "YAxisLabelFormatSpecifiers":
				case "YAxisLabelHorizontalAlignment":
				case "YAxisLabelLocation":
				case "YAxisLabelMargin":
				case "YAxisLabelOpacity":
				case "YAxisLabelPadding":
				case "YAxisLabelTextDecorations":
				case "YAxisLabelTextWrapping":
				case "YAxisLabelVerticalAlignment":
				case "YAxisLabelVisibility":
				case "YAxisMajorStroke":
				case "YAxisMajorStrokeThickness":
				case "YAxisMinorStroke":
				case "YAxisMinorStrokeThickness":
				case "YAxisStrip":
				case "YAxisStroke":
				case "YAxisStrokeThickness":
				case "YAxisTickLength":
				case "YAxisTickStroke":
				case "YAxisTickStrokeThickness":
				case "YAxisTitle":
				case "YAxisTitleAlignment":
				case "YAxisTitleAngle":
				case "YAxisTitleFontFamily":
				case "YAxisTitleFontSize":
				case "YAxisTitleFontStretch":
				case "YAxisTitleFontStyle":
				case "YAxisTitleFontWeight":
				case "YAxisTitleForeground":
				case "YAxisTitleMargin":
				case "YAxisTitleOpacity":
					// Raised after SetCurrentValue has already updated the value, so a listener
					// reading the property sees the engine's new value.
					OnPropertyChanged(propertyName);
					break;
			}
		}

		#endregion // Internal

		#endregion // Methods
	}
}
