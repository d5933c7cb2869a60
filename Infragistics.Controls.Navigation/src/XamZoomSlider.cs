/*
 * Presents a zoom-slider implementation object as a templated WPF control. It mirrors the
 * implementation's settings as dependency properties and forwards its lifecycle calls and events.
 * Values flow both ways: a dependency property change runs SetInnerProperty, which writes the
 * value into the implementation while recording the property name. The implementation's
 * PropertyChanged notifications come back through OnImplementation_PropertyChanged, which copies
 * values onto the dependency properties with SetCurrentValue and re-raises this control's own
 * PropertyChanged. The name recorded in _innerPropertyBeingSet is the shared state that stops a
 * value written outward from being copied straight back. The template's RootCanvas is handed to
 * the implementation as its container in OnApplyTemplate, and ResolvingAxisValue and
 * WindowRectChanged are hooked on the implementation only while this control has subscribers.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using Infragistics.Controls.Navigation.Implementation;
using System.ComponentModel;
using Infragistics.Controls.Primitives;
using System;
using Infragistics.Windows.Helpers;
using Infragistics.Windows.Internal;
using Infragistics.Controls;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Navigation
{
	/// <summary>
	/// Control used for zooming and panning a ContentControl.
	/// </summary>
	[TemplatePart(Name = "RootCanvas", Type = typeof(Canvas))]
	public class XamZoomSlider : Control, INotifyPropertyChanged, System.Runtime.CompilerServices.IWidgetExternalObject
	{
		#region Members


		/// <summary>
		/// Holds the real slider state and behaviour. It is assigned once in the constructor and
		/// exposed both as Implementation and as IWidgetExternalObject.InternalObject, so every
		/// forwarding call in this class reaches the same object.
		/// </summary>
		internal readonly Infragistics.Controls.Navigation.Implementation.ZoomSlider _implementation;

		/// <summary>
		/// Name of the property SetInnerProperty is currently writing into the implementation, or
		/// null when no such write is running. OnImplementation_PropertyChangedImpl drops
		/// notifications that carry this name, so a value pushed outward is not copied straight
		/// back onto the dependency property.
		/// </summary>
		private string _innerPropertyBeingSet;


		#region HigherTooltip

		/// <summary>
		/// Replaced by a new, closed Popup on every SizeChanged in XamZoomSlider_SizeChanged; it
		/// stays null until the first size change.
		/// </summary>
		private Popup HigherTooltip
		{
			get;
			set;
		}

		/// <summary>
		/// Child of HigherTooltip, recreated together with it on each size change so the pair
		/// always belongs together.
		/// </summary>
		private ContentControl HigherTooltipContent
		{
			get;
			set;
		}


		#endregion //HigherTooltip

		#region LowerTooltip

		/// <summary>
		/// Counterpart of HigherTooltip, rebuilt closed on every SizeChanged and null before the
		/// first one.
		/// </summary>
		private Popup LowerTooltip
		{
			get;
			set;
		}

		/// <summary>
		/// Child of LowerTooltip, replaced in the same handler as its popup.
		/// </summary>
		private ContentControl LowerTooltipContent
		{
			get;
			set;
		}


		#endregion //LowerTooltip
		#endregion //Members

		#region Constructor
		/// <summary>
		/// Constructs an instance of the XamZoomSlider class.
		/// </summary>
		public XamZoomSlider()
			: this(new Infragistics.Controls.Navigation.Implementation.ZoomSlider())
		{
		}

		/// <summary>
		/// Takes an already built implementation; the public parameterless constructor passes a
		/// fresh one. The order of the steps below matters, because each later step calls into
		/// _implementation.
		/// </summary>
		internal XamZoomSlider(Infragistics.Controls.Navigation.Implementation.ZoomSlider impl)
		{
			_implementation = impl;
			// Links the implementation back to this wrapper, the inverse of
			// IWidgetExternalObject.InternalObject.
			_implementation.ExternalObject = this;
			// The subscription is conditional. If the implementation does not implement
			// INotifyPropertyChanged, nothing changed inside it reaches the dependency properties,
			// and only the wrapper-to-implementation direction works.
			var c = _implementation as INotifyPropertyChanged;
			if (null != c)
			{
				// From here on, every notification from the implementation passes the
				// _innerPropertyBeingSet filter before any value is copied.
				c.PropertyChanged += OnImplementation_PropertyChangedImpl;
			}
			// Runs last, once _implementation is assigned, because the SizeChanged handler it
			// attaches calls Implementation.NotifySizeChanged.
			OnCreateImplementation();
		}

		#endregion

		#region Properties

		#region Public Properties

		#region AreThumbCalloutsEnabled

		/// <summary>
		/// Defaults to false. Like every writable property here, its change callback hands the new
		/// value to SetInnerProperty. WPF runs such callbacks only when the effective value
		/// changes, so the registered default itself is never pushed into the implementation, which
		/// keeps its own initial value until one side sets it.
		/// </summary>
		public static readonly DependencyProperty AreThumbCalloutsEnabledProperty =
			DependencyPropertyUtilities.Register("AreThumbCalloutsEnabled",
				typeof(bool),
				typeof(XamZoomSlider),
				false,
				(d, e) =>
				{
					// The inner lambda receives the control and the boxed value. The (bool)
					// unboxing relies on the dependency property system having already checked the
					// value's type.
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.AreThumbCalloutsEnabled = (bool)v, "AreThumbCalloutsEnabled");
				}

			);

		/// <summary>
		/// Gets or sets an indication of whether a callout is displayed for the upper and lower thumbs showing the user the numeric value.
		/// </summary>
		public bool AreThumbCalloutsEnabled
		{
			get
			{
				return (bool)this.GetValue(AreThumbCalloutsEnabledProperty);
			}
			set
			{
				this.SetValue(AreThumbCalloutsEnabledProperty, value);
			}
		}


		#endregion //AreThumbCalloutsEnabled

		#region BarBrush

		/// <summary>
		/// Brush properties default to null. The (Brush)v cast accepts null, so clearing the
		/// property writes null into the implementation.
		/// </summary>
		public static readonly DependencyProperty BarBrushProperty =
			DependencyPropertyUtilities.Register("BarBrush",
				typeof(Brush),
				typeof(XamZoomSlider),
				null,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.BarBrush = (Brush)v, "BarBrush");
				}

			);

		/// <summary>
		/// Gets or sets the bar brush.
		/// </summary>
		public Brush BarBrush
		{
			get
			{
				return (Brush)this.GetValue(BarBrushProperty);
			}
			set
			{
				this.SetValue(BarBrushProperty, value);
			}
		}


		#endregion //BarBrush

		#region BarExtent

		/// <summary>
		/// Defaults to 16. Because the value lives in two places, reading BarExtent returns the
		/// dependency property's value, which matches the implementation's only after a set from
		/// either side.
		/// </summary>
		public static readonly DependencyProperty BarExtentProperty =
			DependencyPropertyUtilities.Register("BarExtent",
				typeof(double),
				typeof(XamZoomSlider),
				16d,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.BarExtent = (double)v, "BarExtent");
				}

			);

		/// <summary>
		/// The getter reads the dependency property, not the implementation. The setter's change is
		/// forwarded by the callback above.
		/// </summary>
		public double BarExtent
		{
			get
			{
				return (double)this.GetValue(BarExtentProperty);
			}
			set
			{
				this.SetValue(BarExtentProperty, value);
			}
		}


		#endregion //BarExtent

		#region BarOutline

		/// <summary>
		/// Same flow as BarBrush: a null brush is forwarded unchanged into the implementation.
		/// </summary>
		public static readonly DependencyProperty BarOutlineProperty =
			DependencyPropertyUtilities.Register("BarOutline",
				typeof(Brush),
				typeof(XamZoomSlider),
				null,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.BarOutline = (Brush)v, "BarOutline");
				}

			);

		public Brush BarOutline
		{
			get
			{
				return (Brush)this.GetValue(BarOutlineProperty);
			}
			set
			{
				this.SetValue(BarOutlineProperty, value);
			}
		}


		#endregion //BarOutline

		#region BarStrokeThickness

		/// <summary>
		/// Defaults to 0, unlike the other stroke thickness properties here, which default to 1.
		/// </summary>
		public static readonly DependencyProperty BarStrokeThicknessProperty =
			DependencyPropertyUtilities.Register("BarStrokeThickness",
				typeof(double),
				typeof(XamZoomSlider),
				0d,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.BarStrokeThickness = (double)v, "BarStrokeThickness");
				}

			);

		public double BarStrokeThickness
		{
			get
			{
				return (double)this.GetValue(BarStrokeThicknessProperty);
			}
			set
			{
				this.SetValue(BarStrokeThicknessProperty, value);
			}
		}


		#endregion //BarStrokeThickness

		#region EndInset

		/// <summary>
		/// EndInset and StartInset default to 0, while TrackStartInset and TrackEndInset default to
		/// 5. Each of the four is forwarded to its own property on the implementation.
		/// </summary>
		public static readonly DependencyProperty EndInsetProperty =
			DependencyPropertyUtilities.Register("EndInset",
				typeof(double),
				typeof(XamZoomSlider),
				0d,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.EndInset = (double)v, "EndInset");
				}

			);

		public double EndInset
		{
			get
			{
				return (double)this.GetValue(EndInsetProperty);
			}
			set
			{
				this.SetValue(EndInsetProperty, value);
			}
		}


		#endregion //EndInset

		#region HigherCalloutBrush

		/// <summary>
		/// The Higher* properties style the upper thumb, its callout and its shade, and mirror the
		/// Lower* set property by property with the same defaults.
		/// </summary>
		public static readonly DependencyProperty HigherCalloutBrushProperty =
			DependencyPropertyUtilities.Register("HigherCalloutBrush",
				typeof(Brush),
				typeof(XamZoomSlider),
				null,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.HigherCalloutBrush = (Brush)v, "HigherCalloutBrush");
				}

			);

		public Brush HigherCalloutBrush
		{
			get
			{
				return (Brush)this.GetValue(HigherCalloutBrushProperty);
			}
			set
			{
				this.SetValue(HigherCalloutBrushProperty, value);
			}
		}


		#endregion //HigherCalloutBrush

		#region HigherCalloutOutline

		/// <summary>
		/// Forwarded with a null-tolerant Brush cast like the other outlines.
		/// </summary>
		public static readonly DependencyProperty HigherCalloutOutlineProperty =
			DependencyPropertyUtilities.Register("HigherCalloutOutline",
				typeof(Brush),
				typeof(XamZoomSlider),
				null,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.HigherCalloutOutline = (Brush)v, "HigherCalloutOutline");
				}

			);

		public Brush HigherCalloutOutline
		{
			get
			{
				return (Brush)this.GetValue(HigherCalloutOutlineProperty);
			}
			set
			{
				this.SetValue(HigherCalloutOutlineProperty, value);
			}
		}


		#endregion //HigherCalloutOutline

		#region HigherCalloutStrokeThickness

		/// <summary>
		/// Defaults to 1, as do every Higher* and Lower* stroke thickness.
		/// </summary>
		public static readonly DependencyProperty HigherCalloutStrokeThicknessProperty =
			DependencyPropertyUtilities.Register("HigherCalloutStrokeThickness",
				typeof(double),
				typeof(XamZoomSlider),
				1d,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.HigherCalloutStrokeThickness = (double)v, "HigherCalloutStrokeThickness");
				}

			);

		public double HigherCalloutStrokeThickness
		{
			get
			{
				return (double)this.GetValue(HigherCalloutStrokeThicknessProperty);
			}
			set
			{
				this.SetValue(HigherCalloutStrokeThicknessProperty, value);
			}
		}


		#endregion //HigherCalloutStrokeThickness

		#region HigherCalloutTextColor

		/// <summary>
		/// Although named a color, this property is typed as a Brush and forwarded as one.
		/// </summary>
		public static readonly DependencyProperty HigherCalloutTextColorProperty =
			DependencyPropertyUtilities.Register("HigherCalloutTextColor",
				typeof(Brush),
				typeof(XamZoomSlider),
				null,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.HigherCalloutTextColor = (Brush)v, "HigherCalloutTextColor");
				}

			);



		public Brush HigherCalloutTextColor
		{
			get
			{
				return (Brush)this.GetValue(HigherCalloutTextColorProperty);
			}
			set
			{
				this.SetValue(HigherCalloutTextColorProperty, value);
			}
		}




		#endregion //HigherCalloutTextColor


		#region HigherShadeBrush

		/// <summary>
		/// The shade properties are forwarded one by one; the shade's drawing is left to the
		/// implementation.
		/// </summary>
		public static readonly DependencyProperty HigherShadeBrushProperty =
			DependencyPropertyUtilities.Register("HigherShadeBrush",
				typeof(Brush),
				typeof(XamZoomSlider),
				null,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.HigherShadeBrush = (Brush)v, "HigherShadeBrush");
				}

			);

		public Brush HigherShadeBrush
		{
			get
			{
				return (Brush)this.GetValue(HigherShadeBrushProperty);
			}
			set
			{
				this.SetValue(HigherShadeBrushProperty, value);
			}
		}


		#endregion //HigherShadeBrush

		#region HigherShadeOutline

		public static readonly DependencyProperty HigherShadeOutlineProperty =
			DependencyPropertyUtilities.Register("HigherShadeOutline",
				typeof(Brush),
				typeof(XamZoomSlider),
				null,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.HigherShadeOutline = (Brush)v, "HigherShadeOutline");
				}

			);

		public Brush HigherShadeOutline
		{
			get
			{
				return (Brush)this.GetValue(HigherShadeOutlineProperty);
			}
			set
			{
				this.SetValue(HigherShadeOutlineProperty, value);
			}
		}


		#endregion //HigherShadeOutline

		#region HigherShadeStrokeThickness

		/// <summary>
		/// Defaults to 1. The (double)v cast needs a boxed double, which the registered type
		/// guarantees.
		/// </summary>
		public static readonly DependencyProperty HigherShadeStrokeThicknessProperty =
			DependencyPropertyUtilities.Register("HigherShadeStrokeThickness",
				typeof(double),
				typeof(XamZoomSlider),
				1d,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.HigherShadeStrokeThickness = (double)v, "HigherShadeStrokeThickness");
				}

			);

		public double HigherShadeStrokeThickness
		{
			get
			{
				return (double)this.GetValue(HigherShadeStrokeThicknessProperty);
			}
			set
			{
				this.SetValue(HigherShadeStrokeThicknessProperty, value);
			}
		}


		#endregion //HigherShadeStrokeThickness

		#region HigherThumbBrush

		public static readonly DependencyProperty HigherThumbBrushProperty =
			DependencyPropertyUtilities.Register("HigherThumbBrush",
				typeof(Brush),
				typeof(XamZoomSlider),
				null,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.HigherThumbBrush = (Brush)v, "HigherThumbBrush");
				}

			);

		public Brush HigherThumbBrush
		{
			get
			{
				return (Brush)this.GetValue(HigherThumbBrushProperty);
			}
			set
			{
				this.SetValue(HigherThumbBrushProperty, value);
			}
		}


		#endregion //HigherThumbBrush

		#region HigherThumbHeight

		/// <summary>
		/// Thumb heights default to 22 for both thumbs.
		/// </summary>
		public static readonly DependencyProperty HigherThumbHeightProperty =
			DependencyPropertyUtilities.Register("HigherThumbHeight",
				typeof(double),
				typeof(XamZoomSlider),
				22d,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.HigherThumbHeight = (double)v, "HigherThumbHeight");
				}

			);

		public double HigherThumbHeight
		{
			get
			{
				return (double)this.GetValue(HigherThumbHeightProperty);
			}
			set
			{
				this.SetValue(HigherThumbHeightProperty, value);
			}
		}


		#endregion //HigherThumbHeight

		#region HigherThumbOutline

		public static readonly DependencyProperty HigherThumbOutlineProperty =
			DependencyPropertyUtilities.Register("HigherThumbOutline",
				typeof(Brush),
				typeof(XamZoomSlider),
				null,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.HigherThumbOutline = (Brush)v, "HigherThumbOutline");
				}

			);

		public Brush HigherThumbOutline
		{
			get
			{
				return (Brush)this.GetValue(HigherThumbOutlineProperty);
			}
			set
			{
				this.SetValue(HigherThumbOutlineProperty, value);
			}
		}


		#endregion //HigherThumbOutline

		#region HigherThumbRidgesBrush

		/// <summary>
		/// Forwarded like the other thumb brushes; null is passed on as is.
		/// </summary>
		public static readonly DependencyProperty HigherThumbRidgesBrushProperty =
			DependencyPropertyUtilities.Register("HigherThumbRidgesBrush",
				typeof(Brush),
				typeof(XamZoomSlider),
				null,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.HigherThumbRidgesBrush = (Brush)v, "HigherThumbRidgesBrush");
				}

			);

		public Brush HigherThumbRidgesBrush
		{
			get
			{
				return (Brush)this.GetValue(HigherThumbRidgesBrushProperty);
			}
			set
			{
				this.SetValue(HigherThumbRidgesBrushProperty, value);
			}
		}


		#endregion //HigherThumbRidgesBrush

		#region HigherThumbStrokeThickness

		public static readonly DependencyProperty HigherThumbStrokeThicknessProperty =
			DependencyPropertyUtilities.Register("HigherThumbStrokeThickness",
				typeof(double),
				typeof(XamZoomSlider),
				1d,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.HigherThumbStrokeThickness = (double)v, "HigherThumbStrokeThickness");
				}

			);

		public double HigherThumbStrokeThickness
		{
			get
			{
				return (double)this.GetValue(HigherThumbStrokeThicknessProperty);
			}
			set
			{
				this.SetValue(HigherThumbStrokeThicknessProperty, value);
			}
		}


		#endregion //HigherThumbStrokeThickness

		#region HigherThumbWidth

		/// <summary>
		/// Thumb widths default to 10 for both thumbs.
		/// </summary>
		public static readonly DependencyProperty HigherThumbWidthProperty =
			DependencyPropertyUtilities.Register("HigherThumbWidth",
				typeof(double),
				typeof(XamZoomSlider),
				10d,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.HigherThumbWidth = (double)v, "HigherThumbWidth");
				}

			);

		public double HigherThumbWidth
		{
			get
			{
				return (double)this.GetValue(HigherThumbWidthProperty);
			}
			set
			{
				this.SetValue(HigherThumbWidthProperty, value);
			}
		}


		#endregion //HigherThumbWidth

		#region IsCustomBarProvided

		/// <summary>
		/// This is read-only: the key is private, so only this class can write the value.
		/// OnImplementation_PropertyChanged writes it with SetValue through the key, because WPF
		/// rejects a set on a read-only property made without its key. No change callback is
		/// registered, so the value only ever flows from the implementation to this control.
		/// </summary>
		private static readonly DependencyPropertyKey IsCustomBarProvidedPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("IsCustomBarProvided", typeof(bool), typeof(XamZoomSlider), false, null);
		/// <summary>
		/// Public identifier for reading and binding; it cannot be used to set the value.
		/// </summary>
		public static readonly DependencyProperty IsCustomBarProvidedProperty = IsCustomBarProvidedPropertyKey.DependencyProperty;

		public bool IsCustomBarProvided
		{
			get
			{
				return (bool)this.GetValue(IsCustomBarProvidedProperty);
			}
			private set
			{
				this.SetValue(IsCustomBarProvidedPropertyKey, value);
			}
		}


		#endregion //IsCustomBarProvided

		#region IsCustomRangeThumbProvided

		/// <summary>
		/// Same read-only pattern as IsCustomBarProvided: only a copy from the implementation
		/// changes the value.
		/// </summary>
		private static readonly DependencyPropertyKey IsCustomRangeThumbProvidedPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("IsCustomRangeThumbProvided", typeof(bool), typeof(XamZoomSlider), false, null);
		public static readonly DependencyProperty IsCustomRangeThumbProvidedProperty = IsCustomRangeThumbProvidedPropertyKey.DependencyProperty;

		public bool IsCustomRangeThumbProvided
		{
			get
			{
				return (bool)this.GetValue(IsCustomRangeThumbProvidedProperty);
			}
			private set
			{
				this.SetValue(IsCustomRangeThumbProvidedPropertyKey, value);
			}
		}


		#endregion //IsCustomRangeThumbProvided

		#region IsCustomShadeProvided

		/// <summary>
		/// Same read-only pattern: the value is filled only from
		/// Implementation.IsCustomShadeProvided.
		/// </summary>
		private static readonly DependencyPropertyKey IsCustomShadeProvidedPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("IsCustomShadeProvided", typeof(bool), typeof(XamZoomSlider), false, null);
		public static readonly DependencyProperty IsCustomShadeProvidedProperty = IsCustomShadeProvidedPropertyKey.DependencyProperty;

		public bool IsCustomShadeProvided
		{
			get
			{
				return (bool)this.GetValue(IsCustomShadeProvidedProperty);
			}
			private set
			{
				this.SetValue(IsCustomShadeProvidedPropertyKey, value);
			}
		}


		#endregion //IsCustomShadeProvided

		#region IsCustomThumbProvided

		/// <summary>
		/// Same read-only pattern: the value is filled only from
		/// Implementation.IsCustomThumbProvided.
		/// </summary>
		private static readonly DependencyPropertyKey IsCustomThumbProvidedPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("IsCustomThumbProvided", typeof(bool), typeof(XamZoomSlider), false, null);
		public static readonly DependencyProperty IsCustomThumbProvidedProperty = IsCustomThumbProvidedPropertyKey.DependencyProperty;

		public bool IsCustomThumbProvided
		{
			get
			{
				return (bool)this.GetValue(IsCustomThumbProvidedProperty);
			}
			private set
			{
				this.SetValue(IsCustomThumbProvidedPropertyKey, value);
			}
		}


		#endregion //IsCustomThumbProvided

		#region LowerCalloutBrush

		/// <summary>
		/// Lower* properties mirror the Higher* set for the lower thumb, with the same defaults and
		/// forwarding.
		/// </summary>
		public static readonly DependencyProperty LowerCalloutBrushProperty =
			DependencyPropertyUtilities.Register("LowerCalloutBrush",
				typeof(Brush),
				typeof(XamZoomSlider),
				null,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.LowerCalloutBrush = (Brush)v, "LowerCalloutBrush");
				}

			);

		public Brush LowerCalloutBrush
		{
			get
			{
				return (Brush)this.GetValue(LowerCalloutBrushProperty);
			}
			set
			{
				this.SetValue(LowerCalloutBrushProperty, value);
			}
		}


		#endregion //LowerCalloutBrush

		#region LowerCalloutOutline

		public static readonly DependencyProperty LowerCalloutOutlineProperty =
			DependencyPropertyUtilities.Register("LowerCalloutOutline",
				typeof(Brush),
				typeof(XamZoomSlider),
				null,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.LowerCalloutOutline = (Brush)v, "LowerCalloutOutline");
				}

			);

		public Brush LowerCalloutOutline
		{
			get
			{
				return (Brush)this.GetValue(LowerCalloutOutlineProperty);
			}
			set
			{
				this.SetValue(LowerCalloutOutlineProperty, value);
			}
		}


		#endregion //LowerCalloutOutline

		#region LowerCalloutStrokeThickness

		/// <summary>
		/// Defaults to 1, matching HigherCalloutStrokeThickness.
		/// </summary>
		public static readonly DependencyProperty LowerCalloutStrokeThicknessProperty =
			DependencyPropertyUtilities.Register("LowerCalloutStrokeThickness",
				typeof(double),
				typeof(XamZoomSlider),
				1d,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.LowerCalloutStrokeThickness = (double)v, "LowerCalloutStrokeThickness");
				}

			);

		public double LowerCalloutStrokeThickness
		{
			get
			{
				return (double)this.GetValue(LowerCalloutStrokeThicknessProperty);
			}
			set
			{
				this.SetValue(LowerCalloutStrokeThicknessProperty, value);
			}
		}


		#endregion //LowerCalloutStrokeThickness

		#region LowerCalloutTextColor

		/// <summary>
		/// Like its Higher counterpart, this is a Brush despite the name.
		/// </summary>
		public static readonly DependencyProperty LowerCalloutTextColorProperty =
			DependencyPropertyUtilities.Register("LowerCalloutTextColor",
				typeof(Brush),
				typeof(XamZoomSlider),
				null,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.LowerCalloutTextColor = (Brush)v, "LowerCalloutTextColor");
				}

			);



		public Brush LowerCalloutTextColor
		{
			get
			{
				return (Brush)this.GetValue(LowerCalloutTextColorProperty);
			}
			set
			{
				this.SetValue(LowerCalloutTextColorProperty, value);
			}
		}




		#endregion //LowerCalloutTextColor


		#region LowerShadeBrush

		public static readonly DependencyProperty LowerShadeBrushProperty =
			DependencyPropertyUtilities.Register("LowerShadeBrush",
				typeof(Brush),
				typeof(XamZoomSlider),
				null,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.LowerShadeBrush = (Brush)v, "LowerShadeBrush");
				}

			);

		public Brush LowerShadeBrush
		{
			get
			{
				return (Brush)this.GetValue(LowerShadeBrushProperty);
			}
			set
			{
				this.SetValue(LowerShadeBrushProperty, value);
			}
		}


		#endregion //LowerShadeBrush

		#region LowerShadeOutline

		public static readonly DependencyProperty LowerShadeOutlineProperty =
			DependencyPropertyUtilities.Register("LowerShadeOutline",
				typeof(Brush),
				typeof(XamZoomSlider),
				null,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.LowerShadeOutline = (Brush)v, "LowerShadeOutline");
				}

			);

		public Brush LowerShadeOutline
		{
			get
			{
				return (Brush)this.GetValue(LowerShadeOutlineProperty);
			}
			set
			{
				this.SetValue(LowerShadeOutlineProperty, value);
			}
		}


		#endregion //LowerShadeOutline

		#region LowerShadeStrokeThickness

		public static readonly DependencyProperty LowerShadeStrokeThicknessProperty =
			DependencyPropertyUtilities.Register("LowerShadeStrokeThickness",
				typeof(double),
				typeof(XamZoomSlider),
				1d,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.LowerShadeStrokeThickness = (double)v, "LowerShadeStrokeThickness");
				}

			);

		public double LowerShadeStrokeThickness
		{
			get
			{
				return (double)this.GetValue(LowerShadeStrokeThicknessProperty);
			}
			set
			{
				this.SetValue(LowerShadeStrokeThicknessProperty, value);
			}
		}


		#endregion //LowerShadeStrokeThickness

		#region LowerThumbBrush

		public static readonly DependencyProperty LowerThumbBrushProperty =
			DependencyPropertyUtilities.Register("LowerThumbBrush",
				typeof(Brush),
				typeof(XamZoomSlider),
				null,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.LowerThumbBrush = (Brush)v, "LowerThumbBrush");
				}

			);

		public Brush LowerThumbBrush
		{
			get
			{
				return (Brush)this.GetValue(LowerThumbBrushProperty);
			}
			set
			{
				this.SetValue(LowerThumbBrushProperty, value);
			}
		}


		#endregion //LowerThumbBrush

		#region LowerThumbHeight

		/// <summary>
		/// Defaults to 22, the same as HigherThumbHeight.
		/// </summary>
		public static readonly DependencyProperty LowerThumbHeightProperty =
			DependencyPropertyUtilities.Register("LowerThumbHeight",
				typeof(double),
				typeof(XamZoomSlider),
				22d,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.LowerThumbHeight = (double)v, "LowerThumbHeight");
				}

			);

		public double LowerThumbHeight
		{
			get
			{
				return (double)this.GetValue(LowerThumbHeightProperty);
			}
			set
			{
				this.SetValue(LowerThumbHeightProperty, value);
			}
		}


		#endregion //LowerThumbHeight

		#region LowerThumbOutline

		public static readonly DependencyProperty LowerThumbOutlineProperty =
			DependencyPropertyUtilities.Register("LowerThumbOutline",
				typeof(Brush),
				typeof(XamZoomSlider),
				null,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.LowerThumbOutline = (Brush)v, "LowerThumbOutline");
				}

			);

		public Brush LowerThumbOutline
		{
			get
			{
				return (Brush)this.GetValue(LowerThumbOutlineProperty);
			}
			set
			{
				this.SetValue(LowerThumbOutlineProperty, value);
			}
		}


		#endregion //LowerThumbOutline

		#region LowerThumbRidgesBrush

		public static readonly DependencyProperty LowerThumbRidgesBrushProperty =
			DependencyPropertyUtilities.Register("LowerThumbRidgesBrush",
				typeof(Brush),
				typeof(XamZoomSlider),
				null,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.LowerThumbRidgesBrush = (Brush)v, "LowerThumbRidgesBrush");
				}

			);

		public Brush LowerThumbRidgesBrush
		{
			get
			{
				return (Brush)this.GetValue(LowerThumbRidgesBrushProperty);
			}
			set
			{
				this.SetValue(LowerThumbRidgesBrushProperty, value);
			}
		}


		#endregion //LowerThumbRidgesBrush

		#region LowerThumbStrokeThickness

		public static readonly DependencyProperty LowerThumbStrokeThicknessProperty =
			DependencyPropertyUtilities.Register("LowerThumbStrokeThickness",
				typeof(double),
				typeof(XamZoomSlider),
				1d,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.LowerThumbStrokeThickness = (double)v, "LowerThumbStrokeThickness");
				}

			);

		public double LowerThumbStrokeThickness
		{
			get
			{
				return (double)this.GetValue(LowerThumbStrokeThicknessProperty);
			}
			set
			{
				this.SetValue(LowerThumbStrokeThicknessProperty, value);
			}
		}


		#endregion //LowerThumbStrokeThickness

		#region LowerThumbWidth

		/// <summary>
		/// Defaults to 10, the same as HigherThumbWidth.
		/// </summary>
		public static readonly DependencyProperty LowerThumbWidthProperty =
			DependencyPropertyUtilities.Register("LowerThumbWidth",
				typeof(double),
				typeof(XamZoomSlider),
				10d,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.LowerThumbWidth = (double)v, "LowerThumbWidth");
				}

			);

		public double LowerThumbWidth
		{
			get
			{
				return (double)this.GetValue(LowerThumbWidthProperty);
			}
			set
			{
				this.SetValue(LowerThumbWidthProperty, value);
			}
		}


		#endregion //LowerThumbWidth

		#region MaxZoomWidth

		/// <summary>
		/// Defaults to 1. Any limit it imposes is applied inside the implementation; this class
		/// only forwards the number.
		/// </summary>
		public static readonly DependencyProperty MaxZoomWidthProperty =
			DependencyPropertyUtilities.Register("MaxZoomWidth",
				typeof(double),
				typeof(XamZoomSlider),
				1d,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.MaxZoomWidth = (double)v, "MaxZoomWidth");
				}

			);

		public double MaxZoomWidth
		{
			get
			{
				return (double)this.GetValue(MaxZoomWidthProperty);
			}
			set
			{
				this.SetValue(MaxZoomWidthProperty, value);
			}
		}


		#endregion //MaxZoomWidth

		#region MinZoomWidth

		/// <summary>
		/// Defaults to 0.00001. This class does no clamping and no ordering check against
		/// MaxZoomWidth, so whatever is set is forwarded as is.
		/// </summary>
		public static readonly DependencyProperty MinZoomWidthProperty =
			DependencyPropertyUtilities.Register("MinZoomWidth",
				typeof(double),
				typeof(XamZoomSlider),
				0.00001d,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.MinZoomWidth = (double)v, "MinZoomWidth");
				}

			);

		public double MinZoomWidth
		{
			get
			{
				return (double)this.GetValue(MinZoomWidthProperty);
			}
			set
			{
				this.SetValue(MinZoomWidthProperty, value);
			}
		}


		#endregion //MinZoomWidth

		#region Orientation

		/// <summary>
		/// Typed with the public ZoomSliderOrientation enum, while the implementation uses its own
		/// enum of the same name.
		/// </summary>
		public static readonly DependencyProperty OrientationProperty =
			DependencyPropertyUtilities.Register("Orientation",
				typeof(ZoomSliderOrientation),
				typeof(XamZoomSlider),
				ZoomSliderOrientation.Horizontal,
				(d, e) =>
				{
					// Converts the public enum to the implementation's enum by underlying integer
					// value, through a cast to object's enum type first. Both enums must keep the
					// same members with the same numbers, or a value maps to the wrong member; the
					// reverse cast appears in OnImplementation_PropertyChanged.
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.Orientation = (Infragistics.Controls.Navigation.Implementation.ZoomSliderOrientation)(ZoomSliderOrientation)v, "Orientation");
				}

			);

		public ZoomSliderOrientation Orientation
		{
			get
			{
				return (ZoomSliderOrientation)this.GetValue(OrientationProperty);
			}
			set
			{
				this.SetValue(OrientationProperty, value);
			}
		}


		#endregion //Orientation

		#region PanTransitionDuration

		/// <summary>
		/// An int that defaults to 500. Its (int)v cast needs a boxed int, so a double assigned
		/// through a binding fails the property's type check before reaching here.
		/// </summary>
		public static readonly DependencyProperty PanTransitionDurationProperty =
			DependencyPropertyUtilities.Register("PanTransitionDuration",
				typeof(int),
				typeof(XamZoomSlider),
				500,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.PanTransitionDuration = (int)v, "PanTransitionDuration");
				}

			);

		public int PanTransitionDuration
		{
			get
			{
				return (int)this.GetValue(PanTransitionDurationProperty);
			}
			set
			{
				this.SetValue(PanTransitionDurationProperty, value);
			}
		}


		#endregion //PanTransitionDuration

		#region RangeThumbBrush

		/// <summary>
		/// The RangeThumb* properties form a third styling group, with no height or width of their
		/// own.
		/// </summary>
		public static readonly DependencyProperty RangeThumbBrushProperty =
			DependencyPropertyUtilities.Register("RangeThumbBrush",
				typeof(Brush),
				typeof(XamZoomSlider),
				null,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.RangeThumbBrush = (Brush)v, "RangeThumbBrush");
				}

			);

		public Brush RangeThumbBrush
		{
			get
			{
				return (Brush)this.GetValue(RangeThumbBrushProperty);
			}
			set
			{
				this.SetValue(RangeThumbBrushProperty, value);
			}
		}


		#endregion //RangeThumbBrush

		#region RangeThumbOutline

		public static readonly DependencyProperty RangeThumbOutlineProperty =
			DependencyPropertyUtilities.Register("RangeThumbOutline",
				typeof(Brush),
				typeof(XamZoomSlider),
				null,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.RangeThumbOutline = (Brush)v, "RangeThumbOutline");
				}

			);

		public Brush RangeThumbOutline
		{
			get
			{
				return (Brush)this.GetValue(RangeThumbOutlineProperty);
			}
			set
			{
				this.SetValue(RangeThumbOutlineProperty, value);
			}
		}


		#endregion //RangeThumbOutline

		#region RangeThumbRidgesBrush

		public static readonly DependencyProperty RangeThumbRidgesBrushProperty =
			DependencyPropertyUtilities.Register("RangeThumbRidgesBrush",
				typeof(Brush),
				typeof(XamZoomSlider),
				null,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.RangeThumbRidgesBrush = (Brush)v, "RangeThumbRidgesBrush");
				}

			);

		public Brush RangeThumbRidgesBrush
		{
			get
			{
				return (Brush)this.GetValue(RangeThumbRidgesBrushProperty);
			}
			set
			{
				this.SetValue(RangeThumbRidgesBrushProperty, value);
			}
		}


		#endregion //RangeThumbRidgesBrush

		#region RangeThumbStrokeThickness

		/// <summary>
		/// Defaults to 1, like the thumb stroke thicknesses.
		/// </summary>
		public static readonly DependencyProperty RangeThumbStrokeThicknessProperty =
			DependencyPropertyUtilities.Register("RangeThumbStrokeThickness",
				typeof(double),
				typeof(XamZoomSlider),
				1d,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.RangeThumbStrokeThickness = (double)v, "RangeThumbStrokeThickness");
				}

			);

		public double RangeThumbStrokeThickness
		{
			get
			{
				return (double)this.GetValue(RangeThumbStrokeThicknessProperty);
			}
			set
			{
				this.SetValue(RangeThumbStrokeThicknessProperty, value);
			}
		}


		#endregion //RangeThumbStrokeThickness

		#region StartInset

		/// <summary>
		/// Defaults to 0; see EndInset for how the plain and Track insets differ in their defaults.
		/// </summary>
		public static readonly DependencyProperty StartInsetProperty =
			DependencyPropertyUtilities.Register("StartInset",
				typeof(double),
				typeof(XamZoomSlider),
				0d,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.StartInset = (double)v, "StartInset");
				}

			);

		public double StartInset
		{
			get
			{
				return (double)this.GetValue(StartInsetProperty);
			}
			set
			{
				this.SetValue(StartInsetProperty, value);
			}
		}


		#endregion //StartInset

		#region TrackEndInset

		/// <summary>
		/// Defaults to 5, the same as TrackStartInset.
		/// </summary>
		public static readonly DependencyProperty TrackEndInsetProperty =
			DependencyPropertyUtilities.Register("TrackEndInset",
				typeof(double),
				typeof(XamZoomSlider),
				5d,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.TrackEndInset = (double)v, "TrackEndInset");
				}

			);

		public double TrackEndInset
		{
			get
			{
				return (double)this.GetValue(TrackEndInsetProperty);
			}
			set
			{
				this.SetValue(TrackEndInsetProperty, value);
			}
		}


		#endregion //TrackEndInset

		#region TrackStartInset

		public static readonly DependencyProperty TrackStartInsetProperty =
			DependencyPropertyUtilities.Register("TrackStartInset",
				typeof(double),
				typeof(XamZoomSlider),
				5d,
				(d, e) =>
				{
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.TrackStartInset = (double)v, "TrackStartInset");
				}

			);

		public double TrackStartInset
		{
			get
			{
				return (double)this.GetValue(TrackStartInsetProperty);
			}
			set
			{
				this.SetValue(TrackStartInsetProperty, value);
			}
		}


		#endregion //TrackStartInset

		#region WindowRect

		/// <summary>
		/// Defaults to a Rect at (0, 0) with width and height 1. Changes coming from the
		/// implementation are copied back here and also announced through PropertyChanged with the
		/// name "WindowRect".
		/// </summary>
		public static readonly DependencyProperty WindowRectProperty =
			DependencyPropertyUtilities.Register("WindowRect",
				typeof(Rect),
				typeof(XamZoomSlider),
				new Rect(0d, 0d, 1d, 1d),
				(d, e) =>
				{
					// The Rect is a struct, so the implementation receives its own copy of the
					// value.
					SetInnerProperty((XamZoomSlider)d, e.NewValue, (c, v) => c.Implementation.WindowRect = (Rect)v, "WindowRect");
				}

			);

		public Rect WindowRect
		{
			get
			{
				return (Rect)this.GetValue(WindowRectProperty);
			}
			set
			{
				this.SetValue(WindowRectProperty, value);
			}
		}


		#endregion //WindowRect

		#endregion //Public Properties

		#region Internal Properties

		/// <summary>
		/// Used by every forwarding call and every change callback lambda; it never returns a
		/// different object after construction.
		/// </summary>
		internal Infragistics.Controls.Navigation.Implementation.ZoomSlider Implementation
		{
			get
			{
				return _implementation;
			}
		}

		/// <summary>
		/// Explicit interface member, reached only through IWidgetExternalObject; it hands out the
		/// same implementation object.
		/// </summary>
		object System.Runtime.CompilerServices.IWidgetExternalObject.InternalObject
		{
			get
			{
				return this.Implementation;
			}
		}

		#endregion //InternalProperties
		#endregion //Properties

		#region Methods

		#region Public Methods

		/// <summary>
		/// Forces an immediate synchronization between the imperative API and the persistence (e.g. property) API.
		/// </summary>
		public void Flush()
		{
			// Pure forwarding; the effect of the flush is decided by the implementation.
			this.Implementation.Flush();
		}

		/// <summary>
		/// Informs the widget that it has been attached to the UI.
		/// </summary>
		public void OnAttachedToUI()
		{
			// Forwarded only. The SizeChanged hook attached in the constructor stays in place
			// whether or not this is called.
			this.Implementation.OnAttachedToUI();
		}

		/// <summary>
		/// Informs the widget that it has been detached from the UI.
		/// </summary>
		public void OnDetachedFromUI()
		{
			this.Implementation.OnDetachedFromUI();
		}

		/// <summary>
		/// Provides a possibility for the host to provide a container instance to the widget, to be used by it for the purposes of adding UI content to the visual tree.
		/// </summary>
		public void ProvideContainer(Canvas canvas)
		{
			// Makes the same call OnApplyTemplate makes with the template's RootCanvas, so a host
			// can supply a container without relying on the template.
			this.Implementation.ProvideContainer(canvas);
		}


		/// <summary>
		/// Marks the control as dirty.
		/// </summary>
		public void TrackDirty()
		{
			// Pure forwarding to the implementation.
			this.Implementation.TrackDirty();
		}



		#endregion //Public Methods

		#region Internal Methods

		#region OnImplementation_PropertyChanged

		/// <summary>
		/// First stop for every PropertyChanged raised by the implementation. It filters out the
		/// echo of a write this class is making and passes everything else on by name.
		/// </summary>
		private void OnImplementation_PropertyChangedImpl(object sender, PropertyChangedEventArgs e)
		{
			// Ordinal string equality treats two nulls as equal. With no write running, a
			// null-named notification therefore stops here, while an empty name passes on to the
			// full copy below. For example, during a write of BarExtent, a "BarExtent"
			// notification returns here, but "WindowRect" continues.
			if (e.PropertyName == _innerPropertyBeingSet)
				return;
			// Only the name is passed on. The value is always read fresh from the implementation,
			// so the sender and any event data are ignored.
			this.OnImplementation_PropertyChanged(e.PropertyName);
		}

		/// <summary>
		/// Copies implementation values onto the dependency properties and then re-raises
		/// PropertyChanged on this control. A null or empty name copies every property; a known
		/// name copies just that one; any other name does nothing. Derived classes can override it
		/// to handle extra names.
		/// </summary>
		internal virtual void OnImplementation_PropertyChanged(string propertyName)
		{
			// A null or empty name means the implementation reported a change of everything, so
			// every mirrored property is refreshed at once.
			if (string.IsNullOrEmpty(propertyName))
			{
				// SetCurrentValue changes the effective value while keeping the value source, so
				// user bindings and styles are not replaced. A call that changes a value also runs
				// that property's change callback, which writes the same value back into the
				// implementation under SetInnerProperty; the name recorded there filters any
				// resulting echo.
				this.SetCurrentValue(XamZoomSlider.AreThumbCalloutsEnabledProperty, this.Implementation.AreThumbCalloutsEnabled);
				this.SetCurrentValue(XamZoomSlider.BarBrushProperty, this.Implementation.BarBrush);
				this.SetCurrentValue(XamZoomSlider.BarExtentProperty, this.Implementation.BarExtent);
				this.SetCurrentValue(XamZoomSlider.BarOutlineProperty, this.Implementation.BarOutline);
				this.SetCurrentValue(XamZoomSlider.BarStrokeThicknessProperty, this.Implementation.BarStrokeThickness);
				this.SetCurrentValue(XamZoomSlider.EndInsetProperty, this.Implementation.EndInset);
				this.SetCurrentValue(XamZoomSlider.HigherCalloutBrushProperty, this.Implementation.HigherCalloutBrush);
				this.SetCurrentValue(XamZoomSlider.HigherCalloutOutlineProperty, this.Implementation.HigherCalloutOutline);
				this.SetCurrentValue(XamZoomSlider.HigherCalloutStrokeThicknessProperty, this.Implementation.HigherCalloutStrokeThickness);
				this.SetCurrentValue(XamZoomSlider.HigherCalloutTextColorProperty, this.Implementation.HigherCalloutTextColor);
				this.SetCurrentValue(XamZoomSlider.HigherShadeBrushProperty, this.Implementation.HigherShadeBrush);
				this.SetCurrentValue(XamZoomSlider.HigherShadeOutlineProperty, this.Implementation.HigherShadeOutline);
				this.SetCurrentValue(XamZoomSlider.HigherShadeStrokeThicknessProperty, this.Implementation.HigherShadeStrokeThickness);
				this.SetCurrentValue(XamZoomSlider.HigherThumbBrushProperty, this.Implementation.HigherThumbBrush);
				this.SetCurrentValue(XamZoomSlider.HigherThumbHeightProperty, this.Implementation.HigherThumbHeight);
				this.SetCurrentValue(XamZoomSlider.HigherThumbOutlineProperty, this.Implementation.HigherThumbOutline);
				this.SetCurrentValue(XamZoomSlider.HigherThumbRidgesBrushProperty, this.Implementation.HigherThumbRidgesBrush);
				this.SetCurrentValue(XamZoomSlider.HigherThumbStrokeThicknessProperty, this.Implementation.HigherThumbStrokeThickness);
				this.SetCurrentValue(XamZoomSlider.HigherThumbWidthProperty, this.Implementation.HigherThumbWidth);
				// Read-only properties cannot take SetCurrentValue without their key, so they are
				// written with SetValue through the private keys.
				this.SetValue(XamZoomSlider.IsCustomBarProvidedPropertyKey, this.Implementation.IsCustomBarProvided);
				this.SetValue(XamZoomSlider.IsCustomRangeThumbProvidedPropertyKey, this.Implementation.IsCustomRangeThumbProvided);
				this.SetValue(XamZoomSlider.IsCustomShadeProvidedPropertyKey, this.Implementation.IsCustomShadeProvided);
				this.SetValue(XamZoomSlider.IsCustomThumbProvidedPropertyKey, this.Implementation.IsCustomThumbProvided);
				this.SetCurrentValue(XamZoomSlider.LowerCalloutBrushProperty, this.Implementation.LowerCalloutBrush);
				this.SetCurrentValue(XamZoomSlider.LowerCalloutOutlineProperty, this.Implementation.LowerCalloutOutline);
				this.SetCurrentValue(XamZoomSlider.LowerCalloutStrokeThicknessProperty, this.Implementation.LowerCalloutStrokeThickness);
				this.SetCurrentValue(XamZoomSlider.LowerCalloutTextColorProperty, this.Implementation.LowerCalloutTextColor);
				this.SetCurrentValue(XamZoomSlider.LowerShadeBrushProperty, this.Implementation.LowerShadeBrush);
				this.SetCurrentValue(XamZoomSlider.LowerShadeOutlineProperty, this.Implementation.LowerShadeOutline);
				this.SetCurrentValue(XamZoomSlider.LowerShadeStrokeThicknessProperty, this.Implementation.LowerShadeStrokeThickness);
				this.SetCurrentValue(XamZoomSlider.LowerThumbBrushProperty, this.Implementation.LowerThumbBrush);
				this.SetCurrentValue(XamZoomSlider.LowerThumbHeightProperty, this.Implementation.LowerThumbHeight);
				this.SetCurrentValue(XamZoomSlider.LowerThumbOutlineProperty, this.Implementation.LowerThumbOutline);
				this.SetCurrentValue(XamZoomSlider.LowerThumbRidgesBrushProperty, this.Implementation.LowerThumbRidgesBrush);
				this.SetCurrentValue(XamZoomSlider.LowerThumbStrokeThicknessProperty, this.Implementation.LowerThumbStrokeThickness);
				this.SetCurrentValue(XamZoomSlider.LowerThumbWidthProperty, this.Implementation.LowerThumbWidth);
				this.SetCurrentValue(XamZoomSlider.MaxZoomWidthProperty, this.Implementation.MaxZoomWidth);
				this.SetCurrentValue(XamZoomSlider.MinZoomWidthProperty, this.Implementation.MinZoomWidth);
				// Reverse of the cast in the Orientation change callback: it maps the
				// implementation enum to the public one by integer value.
				this.SetCurrentValue(XamZoomSlider.OrientationProperty, (ZoomSliderOrientation)this.Implementation.Orientation);
				this.SetCurrentValue(XamZoomSlider.PanTransitionDurationProperty, this.Implementation.PanTransitionDuration);
				this.SetCurrentValue(XamZoomSlider.RangeThumbBrushProperty, this.Implementation.RangeThumbBrush);
				this.SetCurrentValue(XamZoomSlider.RangeThumbOutlineProperty, this.Implementation.RangeThumbOutline);
				this.SetCurrentValue(XamZoomSlider.RangeThumbRidgesBrushProperty, this.Implementation.RangeThumbRidgesBrush);
				this.SetCurrentValue(XamZoomSlider.RangeThumbStrokeThicknessProperty, this.Implementation.RangeThumbStrokeThickness);
				this.SetCurrentValue(XamZoomSlider.StartInsetProperty, this.Implementation.StartInset);
				this.SetCurrentValue(XamZoomSlider.TrackEndInsetProperty, this.Implementation.TrackEndInset);
				this.SetCurrentValue(XamZoomSlider.TrackStartInsetProperty, this.Implementation.TrackStartInset);
				// WindowRect is copied last in this block, after every other property has been
				// refreshed.
				this.SetCurrentValue(XamZoomSlider.WindowRectProperty, this.Implementation.WindowRect);
			}
			else
			{
				// The switch has no default branch. A name that matches none of these properties
				// copies nothing, and the second switch below then raises nothing either.
				switch (propertyName)
				{
					case "AreThumbCalloutsEnabled":
						this.SetCurrentValue(XamZoomSlider.AreThumbCalloutsEnabledProperty, this.Implementation.AreThumbCalloutsEnabled);
						break;
					case "BarBrush":
						this.SetCurrentValue(XamZoomSlider.BarBrushProperty, this.Implementation.BarBrush);
						break;
					case "BarExtent":
						this.SetCurrentValue(XamZoomSlider.BarExtentProperty, this.Implementation.BarExtent);
						break;
					case "BarOutline":
						this.SetCurrentValue(XamZoomSlider.BarOutlineProperty, this.Implementation.BarOutline);
						break;
					case "BarStrokeThickness":
						this.SetCurrentValue(XamZoomSlider.BarStrokeThicknessProperty, this.Implementation.BarStrokeThickness);
						break;
					case "EndInset":
						this.SetCurrentValue(XamZoomSlider.EndInsetProperty, this.Implementation.EndInset);
						break;
					case "HigherCalloutBrush":
						this.SetCurrentValue(XamZoomSlider.HigherCalloutBrushProperty, this.Implementation.HigherCalloutBrush);
						break;
					case "HigherCalloutOutline":
						this.SetCurrentValue(XamZoomSlider.HigherCalloutOutlineProperty, this.Implementation.HigherCalloutOutline);
						break;
					case "HigherCalloutStrokeThickness":
						this.SetCurrentValue(XamZoomSlider.HigherCalloutStrokeThicknessProperty, this.Implementation.HigherCalloutStrokeThickness);
						break;
					case "HigherCalloutTextColor":
						this.SetCurrentValue(XamZoomSlider.HigherCalloutTextColorProperty, this.Implementation.HigherCalloutTextColor);
						break;
					case "HigherShadeBrush":
						this.SetCurrentValue(XamZoomSlider.HigherShadeBrushProperty, this.Implementation.HigherShadeBrush);
						break;
					case "HigherShadeOutline":
						this.SetCurrentValue(XamZoomSlider.HigherShadeOutlineProperty, this.Implementation.HigherShadeOutline);
						break;
					case "HigherShadeStrokeThickness":
						this.SetCurrentValue(XamZoomSlider.HigherShadeStrokeThicknessProperty, this.Implementation.HigherShadeStrokeThickness);
						break;
					case "HigherThumbBrush":
						this.SetCurrentValue(XamZoomSlider.HigherThumbBrushProperty, this.Implementation.HigherThumbBrush);
						break;
					case "HigherThumbHeight":
						this.SetCurrentValue(XamZoomSlider.HigherThumbHeightProperty, this.Implementation.HigherThumbHeight);
						break;
					case "HigherThumbOutline":
						this.SetCurrentValue(XamZoomSlider.HigherThumbOutlineProperty, this.Implementation.HigherThumbOutline);
						break;
					case "HigherThumbRidgesBrush":
						this.SetCurrentValue(XamZoomSlider.HigherThumbRidgesBrushProperty, this.Implementation.HigherThumbRidgesBrush);
						break;
					case "HigherThumbStrokeThickness":
						this.SetCurrentValue(XamZoomSlider.HigherThumbStrokeThicknessProperty, this.Implementation.HigherThumbStrokeThickness);
						break;
					case "HigherThumbWidth":
						this.SetCurrentValue(XamZoomSlider.HigherThumbWidthProperty, this.Implementation.HigherThumbWidth);
						break;
					// Read-only case: written through the key, matching the full-refresh branch
					// above.
					case "IsCustomBarProvided":
						this.SetValue(XamZoomSlider.IsCustomBarProvidedPropertyKey, this.Implementation.IsCustomBarProvided);
						break;
					case "IsCustomRangeThumbProvided":
						this.SetValue(XamZoomSlider.IsCustomRangeThumbProvidedPropertyKey, this.Implementation.IsCustomRangeThumbProvided);
						break;
					case "IsCustomShadeProvided":
						this.SetValue(XamZoomSlider.IsCustomShadeProvidedPropertyKey, this.Implementation.IsCustomShadeProvided);
						break;
					case "IsCustomThumbProvided":
						this.SetValue(XamZoomSlider.IsCustomThumbProvidedPropertyKey, this.Implementation.IsCustomThumbProvided);
						break;
					case "LowerCalloutBrush":
						this.SetCurrentValue(XamZoomSlider.LowerCalloutBrushProperty, this.Implementation.LowerCalloutBrush);
						break;
					case "LowerCalloutOutline":
						this.SetCurrentValue(XamZoomSlider.LowerCalloutOutlineProperty, this.Implementation.LowerCalloutOutline);
						break;
					case "LowerCalloutStrokeThickness":
						this.SetCurrentValue(XamZoomSlider.LowerCalloutStrokeThicknessProperty, this.Implementation.LowerCalloutStrokeThickness);
						break;
					case "LowerCalloutTextColor":
						this.SetCurrentValue(XamZoomSlider.LowerCalloutTextColorProperty, this.Implementation.LowerCalloutTextColor);
						break;
					case "LowerShadeBrush":
						this.SetCurrentValue(XamZoomSlider.LowerShadeBrushProperty, this.Implementation.LowerShadeBrush);
						break;
					case "LowerShadeOutline":
						this.SetCurrentValue(XamZoomSlider.LowerShadeOutlineProperty, this.Implementation.LowerShadeOutline);
						break;
					case "LowerShadeStrokeThickness":
						this.SetCurrentValue(XamZoomSlider.LowerShadeStrokeThicknessProperty, this.Implementation.LowerShadeStrokeThickness);
						break;
					case "LowerThumbBrush":
						this.SetCurrentValue(XamZoomSlider.LowerThumbBrushProperty, this.Implementation.LowerThumbBrush);
						break;
					case "LowerThumbHeight":
						this.SetCurrentValue(XamZoomSlider.LowerThumbHeightProperty, this.Implementation.LowerThumbHeight);
						break;
					case "LowerThumbOutline":
						this.SetCurrentValue(XamZoomSlider.LowerThumbOutlineProperty, this.Implementation.LowerThumbOutline);
						break;
					case "LowerThumbRidgesBrush":
						this.SetCurrentValue(XamZoomSlider.LowerThumbRidgesBrushProperty, this.Implementation.LowerThumbRidgesBrush);
						break;
					case "LowerThumbStrokeThickness":
						this.SetCurrentValue(XamZoomSlider.LowerThumbStrokeThicknessProperty, this.Implementation.LowerThumbStrokeThickness);
						break;
					case "LowerThumbWidth":
						this.SetCurrentValue(XamZoomSlider.LowerThumbWidthProperty, this.Implementation.LowerThumbWidth);
						break;
					case "MaxZoomWidth":
						this.SetCurrentValue(XamZoomSlider.MaxZoomWidthProperty, this.Implementation.MaxZoomWidth);
						break;
					case "MinZoomWidth":
						this.SetCurrentValue(XamZoomSlider.MinZoomWidthProperty, this.Implementation.MinZoomWidth);
						break;
					// Same enum conversion as in the full-refresh branch.
					case "Orientation":
						this.SetCurrentValue(XamZoomSlider.OrientationProperty, (ZoomSliderOrientation)this.Implementation.Orientation);
						break;
					case "PanTransitionDuration":
						this.SetCurrentValue(XamZoomSlider.PanTransitionDurationProperty, this.Implementation.PanTransitionDuration);
						break;
					case "RangeThumbBrush":
						this.SetCurrentValue(XamZoomSlider.RangeThumbBrushProperty, this.Implementation.RangeThumbBrush);
						break;
					case "RangeThumbOutline":
						this.SetCurrentValue(XamZoomSlider.RangeThumbOutlineProperty, this.Implementation.RangeThumbOutline);
						break;
					case "RangeThumbRidgesBrush":
						this.SetCurrentValue(XamZoomSlider.RangeThumbRidgesBrushProperty, this.Implementation.RangeThumbRidgesBrush);
						break;
					case "RangeThumbStrokeThickness":
						this.SetCurrentValue(XamZoomSlider.RangeThumbStrokeThicknessProperty, this.Implementation.RangeThumbStrokeThickness);
						break;
					case "StartInset":
						this.SetCurrentValue(XamZoomSlider.StartInsetProperty, this.Implementation.StartInset);
						break;
					case "TrackEndInset":
						this.SetCurrentValue(XamZoomSlider.TrackEndInsetProperty, this.Implementation.TrackEndInset);
						break;
					case "TrackStartInset":
						this.SetCurrentValue(XamZoomSlider.TrackStartInsetProperty, this.Implementation.TrackStartInset);
						break;
					// Each case reads the current implementation value at this moment, not a value
					// carried by the event.
					case "WindowRect":
						this.SetCurrentValue(XamZoomSlider.WindowRectProperty, this.Implementation.WindowRect);
						break;
				}
			}
			// Re-raising happens after all copying, so a listener on this control's
			// PropertyChanged already sees the updated dependency property values.
			if (string.IsNullOrEmpty(propertyName))
			{
				// The empty name follows the INotifyPropertyChanged convention for "all properties
				// changed". It is raised even when the incoming name was null, and then the method
				// returns so the name-specific switch is skipped.
				this.OnPropertyChanged("");
				return;
			}
			// Only names of properties this class mirrors are re-raised. Notifications for other
			// implementation properties stop here without an event.
			switch (propertyName)
			{
				case "AreThumbCalloutsEnabled":
				case "BarBrush":
				case "BarExtent":
				case "BarOutline":
				case "BarStrokeThickness":
				case "EndInset":
				case "HigherCalloutBrush":
				case "HigherCalloutOutline":
				case "HigherCalloutStrokeThickness":
				case "HigherCalloutTextColor":
				case "HigherShadeBrush":
				case "HigherShadeOutline":
				case "HigherShadeStrokeThickness":
				case "HigherThumbBrush":
				case "HigherThumbHeight":
				case "HigherThumbOutline":
				case "HigherThumbRidgesBrush":
				case "HigherThumbStrokeThickness":
				case "HigherThumbWidth":
				case "IsCustomBarProvided":
				case "IsCustomRangeThumbProvided":
				case "IsCustomShadeProvided":
				case "IsCustomThumbProvided":
				case "LowerCalloutBrush":
				case "LowerCalloutOutline":
				case "LowerCalloutStrokeThickness":
				case "LowerCalloutTextColor":
				case "LowerShadeBrush":
				case "LowerShadeOutline":
				case "LowerShadeStrokeThickness":
				case "LowerThumbBrush":
				case "LowerThumbHeight":
				case "LowerThumbOutline":
				case "LowerThumbRidgesBrush":
				case "LowerThumbStrokeThickness":
				case "LowerThumbWidth":
				case "MaxZoomWidth":
				case "MinZoomWidth":
				case "Orientation":
				case "PanTransitionDuration":
				case "RangeThumbBrush":
				case "RangeThumbOutline":
				case "RangeThumbRidgesBrush":
				case "RangeThumbStrokeThickness":
				case "StartInset":
				case "TrackEndInset":
				case "TrackStartInset":
				case "WindowRect":
					{
						// Raised once per incoming notification with the same name. A name
						// filtered out by OnImplementation_PropertyChangedImpl never gets here, so
						// a change begun on this control's side is not re-announced through this
						// event.
						this.OnPropertyChanged(propertyName);
						break;
					}
			}
		}

		#endregion //OnImplementation_PropertyChanged

		#region SetInnerProperty

		/// <summary>
		/// Writes one value into the implementation while recording which property is being
		/// written. Example: setting BarExtent to 20 runs the callback, the field becomes
		/// "BarExtent", and Implementation.BarExtent becomes 20. Any "BarExtent" notification
		/// raised meanwhile is dropped, and the field is then restored.
		/// </summary>
		internal static void SetInnerProperty<T>(T d, object newValue, Action<T, object> setter, string propertyName)
			where T : XamZoomSlider
		{
			// Saving the previous name supports nesting. If a write of WindowRect led to a nested
			// SetInnerProperty for MinZoomWidth, the field would read "MinZoomWidth" for that
			// inner call and return to "WindowRect" afterwards.
			var oldValue = d._innerPropertyBeingSet;
			d._innerPropertyBeingSet = propertyName;
			try
			{
				// The setter lambda receives the same control it was given, typed as T, and
				// performs the cast and assignment on the implementation.
				setter(d, newValue);
			}
			finally
			{
				// Restored in finally so that a setter that throws cannot leave the name recorded.
				// A name left in place would silently drop every later notification for that
				// property.
				d._innerPropertyBeingSet = oldValue;
			}
		}


		#endregion //SetInnerProperty


		#endregion //Internal Methods

		#region Protected Methods

		#region OnCreateImplementation

		/// <summary>
		/// Runs once, from the instance constructor after _implementation is set. It is the only
		/// place the SizeChanged handler is attached, and it is never detached in this class.
		/// </summary>
		private void OnCreateImplementation()
		{
			this.SizeChanged += XamZoomSlider_SizeChanged;
		}


		#endregion //OnCreateImplementation

		#endregion //Protected Methods

		#region Private Methods


		#region XamZoomSlider_SizeChanged

		/// <summary>
		/// Runs on every size change. It first lets the implementation react to the new size, then
		/// replaces both tooltip popups and their content controls.
		/// </summary>
		private void XamZoomSlider_SizeChanged(object sender, SizeChangedEventArgs e)
		{
			// Called before the popups are rebuilt, so the implementation's work does not depend
			// on the new popup objects.
			this.Implementation.NotifySizeChanged();
			// A new Popup is created each time and the previous one is simply dropped. IsOpen is
			// set to false explicitly, and the popup stays closed unless other code opens it.
			this.LowerTooltip = new Popup();
			LowerTooltip.IsOpen = false;
			this.LowerTooltipContent = new ContentControl();
			this.LowerTooltip.Child = LowerTooltipContent;
			// Built the same way as the lower popup, with a fresh ContentControl as its Child.
			this.HigherTooltip = new Popup();
			HigherTooltip.IsOpen = false;
			this.HigherTooltipContent = new ContentControl();
			this.HigherTooltip.Child = HigherTooltipContent;

		}

		#endregion //XamZoomSlider_SizeChanged

		#endregion //Private Methods

		#endregion //Methods

		#region Event Handlers

		#region PropertyChanged

		/// <summary>
		/// Raises this control's PropertyChanged. Callers pass either a property name or "" for all
		/// properties; OnImplementation_PropertyChanged is the only caller here.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			// Copying the delegate to a local first means a handler removed on another thread
			// between the null check and the call cannot turn the invocation into a null call.
			var h = this._propertyChanged;
			if (null != h)
			{
				h(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Backing delegate for the explicit add and remove accessors below; null while nobody is
		/// subscribed.
		/// </summary>
		PropertyChangedEventHandler _propertyChanged;

		/// <summary>
		/// Custom accessors simply combine and remove delegates. Unlike the two events below, this
		/// one needs no hookup to the implementation, because the constructor subscribes to the
		/// implementation's notifications unconditionally.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
		{
			add { this._propertyChanged += value; }
			remove { this._propertyChanged -= value; }
		}

		#endregion //PropertyChanged

		#region ResolvingAxisValue

		/// <summary>
		/// Handlers subscribed to this control; the implementation's event is hooked only while
		/// this is non-null.
		/// </summary>
		ZoomSliderResolvingAxisValueEventHandler _resolvingAxisValue;

		/// <summary>
		/// Bridge attached to the implementation's event. Its sender is discarded, and subscribers
		/// see this control as the sender instead.
		/// </summary>
		private void OnResolvingAxisValue(object sender, global::Infragistics.Controls.Navigation.Implementation.ZoomSliderResolvingAxisValueEventArgs args)
		{
			// Converts the implementation-side event args to the public
			// ZoomSliderResolvingAxisValueEventArgs via WidgetUtilities.ToExternalObject. The
			// explicit cast throws if the returned object is of another type.
			OnResolvingAxisValue((ZoomSliderResolvingAxisValueEventArgs)global::System.Runtime.CompilerServices.WidgetUtilities.ToExternalObject(args));
		}

		/// <summary>
		/// Derived classes can override this to observe or alter the args before or instead of
		/// notifying subscribers.
		/// </summary>
		protected virtual void OnResolvingAxisValue(ZoomSliderResolvingAxisValueEventArgs e)
		{
			ZoomSliderResolvingAxisValueEventHandler h = _resolvingAxisValue;
			if (null != h)
			{
				h(this, e);
			}
		}

		/// <summary>
		/// Thrown when calculating a loading value.
		/// </summary>
		public event ZoomSliderResolvingAxisValueEventHandler ResolvingAxisValue
		{
			add
			{
				// The snapshot taken before combining detects the change from no handlers to at
				// least one. On that change alone the bridge is attached, so the implementation
				// carries exactly one subscription however many handlers this control has.
				ZoomSliderResolvingAxisValueEventHandler previousValue = _resolvingAxisValue;
				_resolvingAxisValue += value;
				// Adding a null handler leaves the delegate null, so no hookup happens.
				if (null != _resolvingAxisValue && null == previousValue)
				{
					this.Implementation.ResolvingAxisValue += OnResolvingAxisValue;
				}
			}
			remove
			{
				ZoomSliderResolvingAxisValueEventHandler previousValue = _resolvingAxisValue;
				// Removing a handler that was never added leaves the delegate unchanged, and
				// nothing is detached.
				_resolvingAxisValue -= value;
				// Detaches the bridge only when the last handler is removed, mirroring the
				// condition in add.
				if (null == _resolvingAxisValue && null != previousValue)
				{
					this.Implementation.ResolvingAxisValue -= OnResolvingAxisValue;
				}
			}
		}
		#endregion //ResolvingAxisValue

		#region WindowRectChanged

		/// <summary>
		/// Handlers subscribed to this control; the implementation's WindowRectChanged is hooked
		/// only while this is non-null.
		/// </summary>
		RectChangedEventHandler _windowRectChanged;

		/// <summary>
		/// Bridge attached to the implementation's WindowRectChanged. The args object is passed on
		/// unchanged, with no conversion, while the sender becomes this control.
		/// </summary>
		private void OnWindowRectChanged(object sender, RectChangedEventArgs e)
		{
			OnWindowRectChanged(e);
		}

		/// <summary>
		/// Raises WindowRectChanged to this control's subscribers using the same local-copy pattern
		/// as OnPropertyChanged.
		/// </summary>
		protected virtual void OnWindowRectChanged(RectChangedEventArgs e)
		{
			RectChangedEventHandler h = _windowRectChanged;
			if (null != h)
			{
				h(this, e);
			}
		}

		/// <summary>
		/// Thrown after the WindowRect property has changed.
		/// </summary>
		public event RectChangedEventHandler WindowRectChanged
		{
			// Same lazy attach as ResolvingAxisValue: the bridge is attached only when the first
			// handler arrives.
			add
			{
				RectChangedEventHandler previousValue = _windowRectChanged;
				_windowRectChanged += value;
				if (null != _windowRectChanged && null == previousValue)
				{
					this.Implementation.WindowRectChanged += OnWindowRectChanged;
				}
			}
			// Same lazy detach: the bridge is removed only when the last handler leaves.
			remove
			{
				RectChangedEventHandler previousValue = _windowRectChanged;
				_windowRectChanged -= value;
				if (null == _windowRectChanged && null != previousValue)
				{
					this.Implementation.WindowRectChanged -= OnWindowRectChanged;
				}
			}
		}
		#endregion //WindowRectChanged

		#endregion //Event Handlers

		#region Static Members

		#region Constructor
		/// <summary>
		/// Runs once per type, before any instance is created.
		/// </summary>
		static XamZoomSlider()
		{
			// Overriding the default style key makes WPF look up the theme style keyed by
			// XamZoomSlider rather than by Control, and that style supplies the template
			// containing RootCanvas.
			System.Windows.FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(XamZoomSlider), new System.Windows.FrameworkPropertyMetadata(typeof(XamZoomSlider)));

			// per our standard in all control static constructors, register all view-ref'd types here
			Themes.ThemeManager.RegisterControl(typeof(XamZoomSlider));
		}

		#endregion //Constructor

		#endregion //Static Members

		#region Base Class Override Methods

		/// <summary>
		/// Runs whenever a template is applied. It hands the template's RootCanvas to the
		/// implementation as its container.
		/// </summary>
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			// The as cast yields null when the template has no part named RootCanvas or when that
			// part is not a Canvas. In that case null is what gets passed on.
			var panel = this.GetTemplateChild("RootCanvas") as global::System.Windows.Controls.Canvas;
			// This is the same call the public ProvideContainer makes, so whichever of the two
			// runs later is the one the implementation sees last.
			this.Implementation.ProvideContainer(panel);
		}

		#endregion //Base Class Override Methods
	}
}
