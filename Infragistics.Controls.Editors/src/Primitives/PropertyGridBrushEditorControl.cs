/*
 * Implements a templated brush editor that lets the user choose a null, solid, linear-gradient or
 * radial-gradient brush and edit its colors as RGB, HSL or CMYK values, through a hue strip, a
 * saturation/brightness square, a gradient-stop slider and a brush-resource tree. SelectedBrush is
 * the result: UpdateUIFromBrush reads it into the mode flags, slider thumbs and colors, and
 * UpdateBrushFromUI rebuilds it from them. CurrentColor is the hub: component properties, mouse
 * handlers and thumb changes write it, and its change callback refreshes the other color formats
 * and pushes the color into the brush or the active stop. Boolean guard fields keep these two-way
 * updates from looping. OnApplyTemplate must run first, since many members read the template parts
 * it resolves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Infragistics.Controls.Editors.Primitives
{
	/// <summary>
	/// Declares the named template parts. OnApplyTemplate throws when the expander is absent, and
	/// looks up the other parts and hooks their events only when they are present.
	/// </summary>
	[TemplatePart(Name = Expander_PartName, Type = typeof(Expander))]
	[TemplatePart(Name = HueSelectorGrid_PartName, Type = typeof(Grid))]
	[TemplatePart(Name = LightnessSelectorCanvas_PartName, Type = typeof(Canvas))]
	[TemplatePart(Name = ShadingCanvas_PartName, Type = typeof(Canvas))]
	[TemplatePart(Name = HueRectangle_PartName, Type = typeof(Rectangle))]
	[TemplatePart(Name = ColorSamplingRectangle_PartName, Type = typeof(Rectangle))]
	[TemplatePart(Name = InitialColorRectangle_PartName, Type = typeof(Rectangle))]
	[TemplatePart(Name = GradientStopsSlider_PartName, Type = typeof(XamNumericRangeSlider))]
	[TemplatePart(Name = ReverseStopsButton_PartName, Type = typeof(Button))]
	[TemplatePart(Name = BrushResourcesTreeView_PartName, Type = typeof(PropertyGridBrushResourcesTreeViewControl))]
	public class PropertyGridBrushEditorControl : Control, INotifyPropertyChanged
	{
        #region Static

        /// <summary>
        /// Names the control template must give its parts; OnApplyTemplate resolves each one with
        /// GetTemplateChild.
        /// </summary>
        private const string Expander_PartName = "expander";
        private const string HueSelectorGrid_PartName = "HueSelector";
        private const string LightnessSelectorCanvas_PartName = "LightnessSelector";
        private const string ShadingCanvas_PartName = "ShadingCanvas";
        private const string HueRectangle_PartName = "HueRectangle";
        private const string ColorSamplingRectangle_PartName = "ColorSamplingRectangle";
        private const string InitialColorRectangle_PartName = "InitialColorRectangle";
        private const string GradientStopsSlider_PartName = "GradientStopsSlider";
        private const string ReverseStopsButton_PartName = "ReverseStopsButton";
        private const string BrushResourcesTreeView_PartName = "BrushResourcesTreeView";

        /// <summary>
        /// Backing dependency properties, registered in the static constructor. Most have a change
        /// callback that raises INotifyPropertyChanged.PropertyChanged under the same name, and
        /// several also drive the color and brush synchronization.
        /// </summary>
        public static readonly DependencyProperty BrushTypeProperty;
		public static readonly DependencyProperty ColorFormatProperty;
		/// <summary>
		/// The four ARGB channels. Their byte type limits them to 0–255, and any change rebuilds
		/// CurrentColor through ProcessRGBValueChanged.
		/// </summary>
		public static readonly DependencyProperty AlphaProperty;
		public static readonly DependencyProperty RedProperty;
		public static readonly DependencyProperty BlueProperty;
		public static readonly DependencyProperty GreenProperty;
		/// <summary>
		/// HSL components: H in degrees from 0 to 360, S and L as percentages from 0 to 100, each
		/// checked by RangeCheck in its callback.
		/// </summary>
		public static readonly DependencyProperty HProperty;
		public static readonly DependencyProperty SProperty;
		public static readonly DependencyProperty LProperty;
		/// <summary>
		/// CMYK components, each a percentage from 0 to 100, combined with Alpha when CurrentColor
		/// is rebuilt from them.
		/// </summary>
		public static readonly DependencyProperty CProperty;
		public static readonly DependencyProperty MProperty;
		public static readonly DependencyProperty YProperty;
		public static readonly DependencyProperty KProperty;
		public static readonly DependencyProperty ColorSamplingAreaVisibilityProperty;
		public static readonly DependencyProperty CurrentColorProperty;
		public static readonly DependencyProperty GradientBrushButtonVisibilityProperty;
		public static readonly DependencyProperty InitialColorProperty;
		public static readonly DependencyProperty IsExpandedProperty;
		public static readonly DependencyProperty IsGradientBrushProperty;
		public static readonly DependencyProperty IsHorizontalLinearGradientBrushProperty;
		public static readonly DependencyProperty IsLinearGradientBrushProperty;
		public static readonly DependencyProperty IsNullBrushProperty;
		public static readonly DependencyProperty IsRadialGradientBrushProperty;
		public static readonly DependencyProperty IsSelectingBrushResourceProperty;
		public static readonly DependencyProperty IsSolidColorBrushProperty;
		public static readonly DependencyProperty IsVerticalLinearGradientBrushProperty;
		public static readonly DependencyProperty SelectedBrushProperty;
		public static readonly DependencyProperty SelectBrushResourceButtonVisibilityProperty;
		public static readonly DependencyProperty TransparentPreviewBrushVisibilityProperty;
		public static readonly DependencyProperty UseAllAvailableWidthForDropdownProperty;

		/// <summary>
		/// Registers every dependency property and overrides the default style key so the theme
		/// style keyed by this type is applied.
		/// </summary>
		static PropertyGridBrushEditorControl()
		{
			BrushTypeProperty = DependencyProperty.Register(
				"BrushType",
				typeof(BrushType),
				typeof(PropertyGridBrushEditorControl),
				new PropertyMetadata(BrushType.None, OnBrushTypePropertyChanged));
			ColorFormatProperty = DependencyProperty.Register(
				"ColorFormat",
				typeof(ColorFormat),
				typeof(PropertyGridBrushEditorControl),
				new PropertyMetadata(ColorFormat.RGB, OnColorFormatPropertyChanged));
			// No default value is given here, so Alpha and the other color components start at
			// their type default of 0. Real values first arrive from OnApplyTemplate or from the
			// CurrentColor callback.
			AlphaProperty = DependencyProperty.Register(
				"Alpha",
				typeof(byte),
				typeof(PropertyGridBrushEditorControl),
				new PropertyMetadata(AlphaChanged));
			RedProperty = DependencyProperty.Register(
				"Red",
				typeof(byte),
				typeof(PropertyGridBrushEditorControl),
				new PropertyMetadata(RedChanged));
			BlueProperty = DependencyProperty.Register(
				"Blue",
				typeof(byte),
				typeof(PropertyGridBrushEditorControl),
				new PropertyMetadata(BlueChanged));
			GreenProperty = DependencyProperty.Register(
				"Green",
				typeof(byte),
				typeof(PropertyGridBrushEditorControl),
				new PropertyMetadata(GreenChanged));
			HProperty = DependencyProperty.Register(
				"H",
				typeof(double),
				typeof(PropertyGridBrushEditorControl),
				new PropertyMetadata(HChanged));
			SProperty = DependencyProperty.Register(
				"S",
				typeof(double),
				typeof(PropertyGridBrushEditorControl),
				new PropertyMetadata(SChanged));
			LProperty = DependencyProperty.Register(
				"L",
				typeof(double),
				typeof(PropertyGridBrushEditorControl),
				new PropertyMetadata(LChanged));
			CProperty = DependencyProperty.Register(
				"C",
				typeof(double),
				typeof(PropertyGridBrushEditorControl),
				new PropertyMetadata(CChanged));
			MProperty = DependencyProperty.Register(
				"M",
				typeof(double),
				typeof(PropertyGridBrushEditorControl),
				new PropertyMetadata(MChanged));
			YProperty = DependencyProperty.Register(
				"Y",
				typeof(double),
				typeof(PropertyGridBrushEditorControl),
				new PropertyMetadata(YChanged));
			KProperty = DependencyProperty.Register(
				"K",
				typeof(double),
				typeof(PropertyGridBrushEditorControl),
				new PropertyMetadata(KChanged));
			ColorSamplingAreaVisibilityProperty = DependencyProperty.Register(
				"ColorSamplingAreaVisibility",
				typeof(Visibility),
				typeof(PropertyGridBrushEditorControl),
				new PropertyMetadata(KnownBoxes.VisibilityVisibleBox, OnColorSamplingAreaVisibilityPropertyChanged));
			// CurrentColor and InitialColor both start Transparent. InitialColor's callback copies
			// it into CurrentColor, so setting InitialColor also moves the working color.
			CurrentColorProperty = DependencyProperty.Register(
				"CurrentColor",
				typeof(Color),
				typeof(PropertyGridBrushEditorControl),
				new PropertyMetadata(Colors.Transparent, OnCurrentColorPropertyChanged));
			GradientBrushButtonVisibilityProperty = DependencyProperty.Register(
				"GradientBrushButtonVisibility",
				typeof(Visibility),
				typeof(PropertyGridBrushEditorControl),
				new PropertyMetadata(KnownBoxes.VisibilityVisibleBox, OnGradientBrushButtonVisibilityPropertyChanged));
			InitialColorProperty = DependencyProperty.Register(
				"InitialColor",
				typeof(Color),
				typeof(PropertyGridBrushEditorControl),
				new PropertyMetadata(Colors.Transparent, OnInitialColorPropertyChanged));
			IsExpandedProperty = DependencyProperty.Register(
				"IsExpanded",
				typeof(bool),
				typeof(PropertyGridBrushEditorControl),
				new PropertyMetadata(KnownBoxes.FalseBox, OnIsExpandedPropertyChanged));
			IsGradientBrushProperty = DependencyProperty.Register(
				"IsGradientBrush",
				typeof(bool),
				typeof(PropertyGridBrushEditorControl),
				new PropertyMetadata(KnownBoxes.FalseBox, OnIsGradientBrushPropertyChanged));
			IsHorizontalLinearGradientBrushProperty = DependencyProperty.Register(
				"IsHorizontalLinearGradientBrush",
				typeof(bool),
				typeof(PropertyGridBrushEditorControl),
				new PropertyMetadata(KnownBoxes.TrueBox, OnIsHorizontalLinearGradientBrushPropertyChanged));
			// IsLinearGradientBrush and IsHorizontalLinearGradientBrush default to true, so
			// switching to gradient mode builds a horizontal linear brush unless these flags have
			// been changed.
			IsLinearGradientBrushProperty = DependencyProperty.Register(
				"IsLinearGradientBrush",
				typeof(bool),
				typeof(PropertyGridBrushEditorControl),
				new PropertyMetadata(KnownBoxes.TrueBox, OnIsLinearGradientBrushPropertyChanged));
			IsNullBrushProperty = DependencyProperty.Register(
				"IsNullBrush",
				typeof(bool),
				typeof(PropertyGridBrushEditorControl),
				new PropertyMetadata(KnownBoxes.FalseBox, OnIsNullBrushPropertyChanged));
			IsRadialGradientBrushProperty = DependencyProperty.Register(
				"IsRadialGradientBrush",
				typeof(bool),
				typeof(PropertyGridBrushEditorControl),
				new PropertyMetadata(KnownBoxes.FalseBox, OnIsRadialGradientBrushPropertyChanged));
			IsSelectingBrushResourceProperty = DependencyProperty.Register(
				"IsSelectingBrushResource",
				typeof(bool),
				typeof(PropertyGridBrushEditorControl),
				new PropertyMetadata(KnownBoxes.FalseBox, OnIsSelectingBrushResourcePropertyChanged));
			IsSolidColorBrushProperty = DependencyProperty.Register(
				"IsSolidColorBrush",
				typeof(bool),
				typeof(PropertyGridBrushEditorControl),
				new PropertyMetadata(KnownBoxes.FalseBox, OnIsSolidColorBrushPropertyChanged));
			IsVerticalLinearGradientBrushProperty = DependencyProperty.Register(
				"IsVerticalLinearGradientBrush",
				typeof(bool),
				typeof(PropertyGridBrushEditorControl),
				new PropertyMetadata(KnownBoxes.FalseBox, OnIsVerticalLinearGradientBrushPropertyChanged));
			SelectedBrushProperty = DependencyProperty.Register(
				"SelectedBrush",
				typeof(Brush),
				typeof(PropertyGridBrushEditorControl),
				new PropertyMetadata(null, OnSelectedBrushPropertyChanged));
			SelectBrushResourceButtonVisibilityProperty = DependencyProperty.Register(
				"SelectBrushResourceButtonVisibility",
				typeof(Visibility),
				typeof(PropertyGridBrushEditorControl),
				new PropertyMetadata(KnownBoxes.VisibilityVisibleBox, OnSelectBrushResourceButtonVisibilityPropertyChanged));
			TransparentPreviewBrushVisibilityProperty = DependencyProperty.Register(
				"TransparentPreviewBrushVisibility",
				typeof(Visibility),
				typeof(PropertyGridBrushEditorControl),
				new PropertyMetadata(KnownBoxes.VisibilityVisibleBox, OnTransparentPreviewBrushVisibilityPropertyChanged));

			// Registered as an attached property. VerifyDropdownWidth reads it from the owning
			// property grid, not from this control, to decide whether the dropdown stretches.
			UseAllAvailableWidthForDropdownProperty = DependencyProperty.RegisterAttached(
				"UseAllAvailableWidthForDropdown",
				typeof(bool),
				typeof(PropertyGridBrushEditorControl),
				new PropertyMetadata(KnownBoxes.FalseBox));

			// Makes the control look up the style keyed by its own type instead of the base
			// Control style.
			DefaultStyleKeyProperty.OverrideMetadata(typeof(PropertyGridBrushEditorControl), new FrameworkPropertyMetadata(typeof(PropertyGridBrushEditorControl)));
		}

		#endregion Static

		#region Constructor

		/// <summary>
		/// Internal, so only code in this assembly creates the editor.
		/// </summary>
		internal PropertyGridBrushEditorControl() : base() { }

		#endregion Constructor

		#region Base Class Overrides

		#region OnApplyTemplate

		/// <summary>
		/// Can run more than once when the template is replaced, so handlers on the previous parts
		/// are removed first; otherwise the old parts would keep calling into this control. Then
		/// the new parts are resolved and hooked, the resource tree is filled, and the initial
		/// color is pushed into every view with change notification suspended.
		/// </summary>
		public override void OnApplyTemplate()
		{
			// unhook events
			if (_hueRectangle != null)
			{
				_hueRectangle.MouseLeftButtonDown -= new MouseButtonEventHandler(HueRectangle_MouseLeftButtonDown);
				_hueRectangle.MouseLeftButtonUp -= new MouseButtonEventHandler(HueRectangle_MouseLeftButtonUp);
				_hueRectangle.MouseMove -= new MouseEventHandler(HueRectangle_MouseMove);
			}

			if (_shadingCanvas != null)
			{
				_shadingCanvas.MouseLeftButtonDown -= new MouseButtonEventHandler(ShadingCanvas_MouseLeftButtonDown);
				_shadingCanvas.MouseLeftButtonUp -= new MouseButtonEventHandler(ShadingCanvas_MouseLeftButtonUp);
				_shadingCanvas.MouseMove -= new MouseEventHandler(ShadingCanvas_MouseMove);
				_shadingCanvas.SizeChanged -= new SizeChangedEventHandler(ShadingCanvas_SizeChanged);
			}

			if (_gradientStopsSlider != null)
			{
				_gradientStopsSlider.TrackClick -= new EventHandler<TrackClickEventArgs<double>>(GradientStopsSlider_TrackClick);
				_gradientStopsSlider.ThumbValueChanged -= new EventHandler<ThumbValueChangedEventArgs<double>>(GradientStopsSlider_ThumbValueChanged);
				_gradientStopsSlider.KeyUp -= new KeyEventHandler(GradientStopsSlider_KeyUp);
				// The tracker watches the old slider's ActiveThumb. It is deactivated and dropped
				// here, and a new one is created below for the new slider.
				if (_activeThumbPropertyTracker != null)
				{
					_activeThumbPropertyTracker.Deactivate();
					_activeThumbPropertyTracker = null;
				}
			}

			if (_initialColorRectangle != null)
				_initialColorRectangle.MouseLeftButtonDown -= new MouseButtonEventHandler(InitialColorRectangle_MouseLeftButtonDown);

			if (_reverseStopsButton != null)
				_reverseStopsButton.Click -= new RoutedEventHandler(ReverseStopsButton_Click);

			if (_lightnessSelectorCanvas != null)
			{
				_lightnessSelectorCanvas.MouseLeftButtonDown -= new MouseButtonEventHandler(LightnessSelectorCanvas_MouseLeftButtonDown);
				_lightnessSelectorCanvas.MouseLeftButtonUp -= new MouseButtonEventHandler(LightnessSelectorCanvas_MouseLeftButtonUp);
				_lightnessSelectorCanvas.MouseMove -= new MouseEventHandler(LightnessSelectorCanvas_MouseMove);
			}

			if (_brushResourcesTreeView != null)
				_brushResourcesTreeView.BrushResourceItemSelected -= new EventHandler<BrushResourceItemSelectedEventArgs>(OnBrushResourceItemSelected);

			// get template children
			base.OnApplyTemplate();

			// The expander is the one mandatory part; a template without it fails here with a
			// localized error message.
			_expander = GetTemplateChild(Expander_PartName) as Expander;
			if (_expander == null)
				throw new InvalidOperationException(PropertyGridUtilities.GetString("LE_MissingTemplatePart", Expander_PartName, typeof(Expander).Name, typeof(PropertyGridBrushEditorControl).Name));

			_hueRectangle = GetTemplateChild(HueRectangle_PartName) as Rectangle;
			if (_hueRectangle != null)
			{
				_hueRectangle.MouseLeftButtonDown += new MouseButtonEventHandler(HueRectangle_MouseLeftButtonDown);
				_hueRectangle.MouseLeftButtonUp += new MouseButtonEventHandler(HueRectangle_MouseLeftButtonUp);
				_hueRectangle.MouseMove += new MouseEventHandler(HueRectangle_MouseMove);
			}
			_shadingCanvas = GetTemplateChild(ShadingCanvas_PartName) as Canvas;
			if (_shadingCanvas != null)
			{
				_shadingCanvas.MouseLeftButtonDown += new MouseButtonEventHandler(ShadingCanvas_MouseLeftButtonDown);
				_shadingCanvas.MouseLeftButtonUp += new MouseButtonEventHandler(ShadingCanvas_MouseLeftButtonUp);
				_shadingCanvas.MouseMove += new MouseEventHandler(ShadingCanvas_MouseMove);
				_shadingCanvas.SizeChanged += new SizeChangedEventHandler(ShadingCanvas_SizeChanged);
			}

			_gradientStopsSlider = GetTemplateChild(GradientStopsSlider_PartName) as XamNumericRangeSlider;
			if (_gradientStopsSlider != null)
			{
				_gradientStopsSlider.KeyUp += new KeyEventHandler(GradientStopsSlider_KeyUp);
				_gradientStopsSlider.TrackClick += new EventHandler<TrackClickEventArgs<double>>(GradientStopsSlider_TrackClick);
				_gradientStopsSlider.ThumbValueChanged += new EventHandler<ThumbValueChangedEventArgs<double>>(GradientStopsSlider_ThumbValueChanged);
				// Follows the slider's ActiveThumb property and calls
				// GradientStopsSlider_ActiveThumbChanged whenever it changes, which loads the
				// newly active stop's color into the editor.
				_activeThumbPropertyTracker = new Infragistics.Windows.Internal.PropertyValueTracker(_gradientStopsSlider, "ActiveThumb", GradientStopsSlider_ActiveThumbChanged, false);
			}

			_initialColorRectangle = GetTemplateChild(InitialColorRectangle_PartName) as Rectangle;
			if (_initialColorRectangle != null)
				_initialColorRectangle.MouseLeftButtonDown += new MouseButtonEventHandler(InitialColorRectangle_MouseLeftButtonDown);

			_reverseStopsButton = GetTemplateChild(ReverseStopsButton_PartName) as Button;
			if (_reverseStopsButton != null)
				_reverseStopsButton.Click += new RoutedEventHandler(ReverseStopsButton_Click);

			_colorSamplingRectangle = GetTemplateChild(ColorSamplingRectangle_PartName) as Rectangle;
			_hueSelectorGrid = GetTemplateChild(HueSelectorGrid_PartName) as Grid;
			_lightnessSelectorCanvas = GetTemplateChild(LightnessSelectorCanvas_PartName) as Canvas;
			if (_lightnessSelectorCanvas != null)
			{
				_lightnessSelectorCanvas.MouseLeftButtonDown += new MouseButtonEventHandler(LightnessSelectorCanvas_MouseLeftButtonDown);
				_lightnessSelectorCanvas.MouseLeftButtonUp += new MouseButtonEventHandler(LightnessSelectorCanvas_MouseLeftButtonUp);
				_lightnessSelectorCanvas.MouseMove += new MouseEventHandler(LightnessSelectorCanvas_MouseMove);
			}

			_brushResourcesTreeView = GetTemplateChild(BrushResourcesTreeView_PartName) as PropertyGridBrushResourcesTreeViewControl;
			if (_brushResourcesTreeView != null)
			{
				_brushResourcesTreeView.BrushResourceItemSelected += new EventHandler<BrushResourceItemSelectedEventArgs>(OnBrushResourceItemSelected);
				// Fills the tree from BrushResources and adds system brushes when
				// AutomaticallyAddSystemBrushResources is set. Both are read only at this point.
				_brushResourcesTreeView.Initialize(this.BrushResources, this.AutomaticallyAddSystemBrushResources, true);
			}

			// set defaults
			Color initialColor = InitialColor;

			// _isTemplateLoaded lets UpdateUIFromBrush run from now on. The suspension flag stops
			// each component setter below from rebuilding CurrentColor and the brush on its own.
			_isTemplateLoaded = true;
			_suspendNotifyPropertyChange = true;
			try
			{
				// Selectors are placed from InitialColor in HSB form, whose brightness maps to the
				// vertical axis of the shading square.
				HSB colorConvertor = HSB.FromColor(initialColor);
				SetHueSelector(colorConvertor.H);
				SetColorSamplingRectangleFill(colorConvertor);
				SetLightnessSelector(colorConvertor);
				SetCMYKValuesToCurrentColor();
				SetHSLValuesToCurrentColor();
				SetRGBValuesToCurrentColor();

				// A SelectedBrush assigned before the template existed is applied now, because
				// UpdateUIFromBrush returned early until _isTemplateLoaded was set.
				UpdateUIFromBrush();

				UpdateSliderBackgroundWithSampleGradient();
			}
			finally
			{
				_suspendNotifyPropertyChange = false;
			}
		}

		#endregion OnApplyTemplate

		#region OnKeyDown

		/// <summary>
		/// F4 toggles the expander part directly. _expander is set once the template is applied,
		/// since OnApplyTemplate throws without it.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);

			if (e.Key == Key.F4)
			{
				_expander.IsExpanded = !_expander.IsExpanded;
			}
		}

		#endregion OnKeyDown

		#region OnPropertyChanged

		/// <summary>
		/// Watches IsVisible through the general property-change hook because the width check needs
		/// the control on screen. The check is queued rather than run inline.
		/// </summary>
		protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);

			// verify the drop down width, because it can only be done when the control is visible
			if (e.Property.Name == "IsVisible" && (bool)e.NewValue)
			{
				this.VerifyDropdownWidthAsync();
			}
		}

		#endregion OnPropertyChanged

		#region OnRenderSizeChanged

		/// <summary>
		/// Each render-size change re-runs the width adjustment, so the dropdown content keeps
		/// reaching the end of the owning cell.
		/// </summary>
		protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
		{
			base.OnRenderSizeChanged(sizeInfo);

			this.VerifyDropdownWidth();
		}

		#endregion OnRenderSizeChanged

		#endregion Base Class Overrides

		#region Properties

		#region Public

		#region BrushType Property

		/// <summary>
		/// Only forwards the change to PropertyChanged. BrushType is written by UpdateUIFromBrush,
		/// and this callback takes no other action.
		/// </summary>
		private static void OnBrushTypePropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
			PropertyGridBrushEditorControl self = o as PropertyGridBrushEditorControl;
			self.RaisePropertyChanged("BrushType");
		}

		public BrushType BrushType
		{
			get { return (BrushType)this.GetValue(BrushTypeProperty); }
			set { this.SetValue(BrushTypeProperty, value); }
		}

		#endregion BrushType Property

		#region ColorFormat Property

		private static void OnColorFormatPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
			PropertyGridBrushEditorControl self = o as PropertyGridBrushEditorControl;
			self.RaisePropertyChanged("ColorFormat");
		}

		public ColorFormat ColorFormat
		{
			get { return (ColorFormat)this.GetValue(ColorFormatProperty); }
			set { this.SetValue(ColorFormatProperty, value); }
		}

		#endregion ColorFormat Property

		#region Alpha Property

		public byte Alpha
		{
			get
			{
				return (byte)this.GetValue(AlphaProperty);
			}
			set
			{
				this.SetValue(AlphaProperty, value);
			}
		}

		/// <summary>
		/// Each channel callback raises PropertyChanged first, then rebuilds CurrentColor unless a
		/// synchronization pass already holds the suspension flag.
		/// </summary>
		private static void AlphaChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			PropertyGridBrushEditorControl self = (PropertyGridBrushEditorControl)obj;
			self.RaisePropertyChanged("Alpha");
			self.ProcessRGBValueChanged();
		}

		#endregion Alpha Property

		#region Red Property

		public byte Red
		{
			get
			{
				return (byte)this.GetValue(RedProperty);
			}
			set
			{
				this.SetValue(RedProperty, value);
			}
		}

		private static void RedChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			PropertyGridBrushEditorControl self = (PropertyGridBrushEditorControl)obj;
			self.RaisePropertyChanged("Red");
			self.ProcessRGBValueChanged();
		}

		#endregion Red Property

		#region Blue Property

		public byte Blue
		{
			get
			{
				return (byte)this.GetValue(BlueProperty);
			}
			set
			{
				this.SetValue(BlueProperty, value);
			}
		}

		private static void BlueChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			PropertyGridBrushEditorControl self = (PropertyGridBrushEditorControl)obj;
			self.RaisePropertyChanged("Blue");
			self.ProcessRGBValueChanged();
		}

		#endregion Blue Property

		#region Green Property

		public byte Green
		{
			get
			{
				return (byte)this.GetValue(GreenProperty);
			}
			set
			{
				this.SetValue(GreenProperty, value);
			}
		}

		private static void GreenChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			PropertyGridBrushEditorControl self = (PropertyGridBrushEditorControl)obj;
			self.RaisePropertyChanged("Green");
			self.ProcessRGBValueChanged();
		}

		#endregion Green Property

		#region H Property

		public double H
		{
			get
			{
				return (double)this.GetValue(HProperty);
			}
			set
			{
				this.SetValue(HProperty, value);
			}
		}

		/// <summary>
		/// An out-of-range hue only triggers a warning dialog; the value is kept. For example, H =
		/// 400 shows the message and is then passed to ProcessHSLValueChanged unchanged.
		/// </summary>
		private static void HChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			PropertyGridBrushEditorControl self = (PropertyGridBrushEditorControl)obj;
			self.RangeCheck(0.0, 360.0, "LE_BrushRangeErrorMessage_Hue", (double)e.NewValue);
			self.RaisePropertyChanged("H");
			self.ProcessHSLValueChanged();
		}

		#endregion H Property

		#region S Property

		public double S
		{
			get
			{
				return (double)this.GetValue(SProperty);
			}
			set
			{
				this.SetValue(SProperty, value);
			}
		}

		/// <summary>
		/// Saturation uses a 0–100 percentage scale. ProcessShadingCanvasMouseEvent computes a 0–1
		/// fraction and multiplies it by 100 before assigning it here.
		/// </summary>
		private static void SChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			PropertyGridBrushEditorControl self = (PropertyGridBrushEditorControl)obj;
			self.RangeCheck(0.0, 100.0, "LE_BrushRangeErrorMessage_Saturation", (double)e.NewValue);
			self.RaisePropertyChanged("S");
			self.ProcessHSLValueChanged();
		}

		#endregion S Property

		#region L Property

		public double L
		{
			get
			{
				return (double)this.GetValue(LProperty);
			}
			set
			{
				this.SetValue(LProperty, value);
			}
		}

		private static void LChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			PropertyGridBrushEditorControl self = (PropertyGridBrushEditorControl)obj;
			self.RangeCheck(0.0, 100.0, "LE_BrushRangeErrorMessage_Lightness", (double)e.NewValue);
			self.RaisePropertyChanged("L");
			self.ProcessHSLValueChanged();
		}

		#endregion L Property

		#region C Property

		public double C
		{
			get
			{
				return (double)this.GetValue(CProperty);
			}
			set
			{
				this.SetValue(CProperty, value);
			}
		}

		/// <summary>
		/// CMYK edits go through ProcessCMYKValueChanged, which derives CurrentColor from C, M, Y
		/// and K together with the current Alpha.
		/// </summary>
		private static void CChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			PropertyGridBrushEditorControl self = (PropertyGridBrushEditorControl)obj;
			self.RangeCheck(0.0, 100.0, "LE_BrushRangeErrorMessage_Cyan", (double)e.NewValue);
			self.RaisePropertyChanged("C");
			self.ProcessCMYKValueChanged();
		}

		#endregion C Property

		#region M Property

		public double M
		{
			get
			{
				return (double)this.GetValue(MProperty);
			}
			set
			{
				this.SetValue(MProperty, value);
			}
		}

		private static void MChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			PropertyGridBrushEditorControl self = (PropertyGridBrushEditorControl)obj;
			self.RangeCheck(0.0, 100.0, "LE_BrushRangeErrorMessage_Magenta", (double)e.NewValue);
			self.RaisePropertyChanged("M");
			self.ProcessCMYKValueChanged();
		}

		#endregion M Property

		#region Y Property

		public double Y
		{
			get
			{
				return (double)this.GetValue(YProperty);
			}
			set
			{
				this.SetValue(YProperty, value);
			}
		}

		private static void YChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			PropertyGridBrushEditorControl self = (PropertyGridBrushEditorControl)obj;
			self.RangeCheck(0.0, 100.0, "LE_BrushRangeErrorMessage_Yellow", (double)e.NewValue);
			self.RaisePropertyChanged("Y");
			self.ProcessCMYKValueChanged();
		}

		#endregion Y Property

		#region K Property

		public double K
		{
			get
			{
				return (double)this.GetValue(KProperty);
			}
			set
			{
				this.SetValue(KProperty, value);
			}
		}

		private static void KChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			PropertyGridBrushEditorControl self = (PropertyGridBrushEditorControl)obj;
			self.RangeCheck(0.0, 100.0, "LE_BrushRangeErrorMessage_Black", (double)e.NewValue);
			self.RaisePropertyChanged("K");
			self.ProcessCMYKValueChanged();
		}

		#endregion K Property

		#region ColorSamplingAreaVisibility Property

		private static void OnColorSamplingAreaVisibilityPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
			PropertyGridBrushEditorControl self = o as PropertyGridBrushEditorControl;
			self.RaisePropertyChanged("ColorSamplingAreaVisibility");
		}

		public Visibility ColorSamplingAreaVisibility
		{
			get { return (Visibility)this.GetValue(ColorSamplingAreaVisibilityProperty); }
			set { this.SetValue(ColorSamplingAreaVisibilityProperty, value); }
		}

		#endregion ColorSamplingAreaVisibility Property

		#region CurrentColor Property

		/// <summary>
		/// Central synchronization point for the working color. When no other pass holds the
		/// suspension flag, it takes the flag and rewrites all three component sets from the new
		/// color; their callbacks see the flag and do nothing. It then pushes the color into the
		/// active gradient stop or a rebuilt solid brush. When suspended, it only raises
		/// PropertyChanged.
		/// </summary>
		private static void OnCurrentColorPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
			PropertyGridBrushEditorControl self = o as PropertyGridBrushEditorControl;
			self.RaisePropertyChanged("CurrentColor");

			if (!self._suspendNotifyPropertyChange)
			{
				self._suspendNotifyPropertyChange = true;
				try
				{
					self.SetCMYKValuesToCurrentColor();
					self.SetHSLValuesToCurrentColor();
					self.SetRGBValuesToCurrentColor();

					// Skipped while UpdateUIFromBrush is loading a brush, so reading a brush into
					// the editor does not write straight back into it.
					if (!self._isUpdatingUIFromBrush)
					{
						if (self.IsGradientBrush)
							self.UpdateActiveGradientStopFromCurrentColor();
						else
							self.UpdateBrushFromUI();

						// keep the last solid color updated when changes are made
						if (self.IsSolidColorBrush && !self.IsGradientBrush)
							self._lastSolidColor = (Color)e.NewValue;
					}
				}
				finally
				{
					self._suspendNotifyPropertyChange = false;
				}
			}
		}

		public Color CurrentColor
		{
			get { return (Color)this.GetValue(CurrentColorProperty); }
			set { this.SetValue(CurrentColorProperty, value); }
		}

		#endregion CurrentColor Property

		#region GradientBrushButtonVisibility Property

		private static void OnGradientBrushButtonVisibilityPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
			PropertyGridBrushEditorControl self = o as PropertyGridBrushEditorControl;
			self.RaisePropertyChanged("GradientBrushButtonVisibility");
		}

		public Visibility GradientBrushButtonVisibility
		{
			get { return (Visibility)this.GetValue(GradientBrushButtonVisibilityProperty); }
			set { this.SetValue(GradientBrushButtonVisibilityProperty, value); }
		}

		#endregion GradientBrushButtonVisibility Property

		#region InitialColor Property

		/// <summary>
		/// Setting InitialColor also moves CurrentColor to it. This runs the full CurrentColor
		/// callback unless the caller holds the suspension flag, and then repositions the hue and
		/// shading selectors.
		/// </summary>
		private static void OnInitialColorPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
			PropertyGridBrushEditorControl self = o as PropertyGridBrushEditorControl;
			self.RaisePropertyChanged("InitialColor");

			self.CurrentColor = self.InitialColor;
			// HSL and HSB share the same hue, so the HSL hue can position the hue selector.
			HSL hsl = HSL.FromColor(self.CurrentColor);
			self.UpdateColorSelectionAreas();
			self.SetHueSelector(hsl.H);
		}

		public Color InitialColor
		{
			get { return (Color)this.GetValue(InitialColorProperty); }
			set { this.SetValue(InitialColorProperty, value); }
		}

		#endregion InitialColor Property

		#region IsExpanded Property

		/// <summary>
		/// Takes no action. IsExpanded is read by DropDownHeight and EditAreaHeight, while F4
		/// toggles the expander part rather than this property.
		/// </summary>
		private static void OnIsExpandedPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
		}

		public bool IsExpanded
		{
			get { return (bool)this.GetValue(IsExpandedProperty); }
			set { this.SetValue(IsExpandedProperty, value); }
		}

		#endregion IsExpanded Property

		#region IsGradientBrush Property

		/// <summary>
		/// Turning gradient mode on shows the sampling area. When the change comes from the user
		/// rather than from UpdateUIFromBrush, the brush is rebuilt; that creates a black-to-white
		/// pair of stops if the slider is empty, and the first stop is activated if none is.
		/// </summary>
		private static void OnIsGradientBrushPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
			PropertyGridBrushEditorControl self = o as PropertyGridBrushEditorControl;
			self.RaisePropertyChanged("IsGradientBrush");
			if ((bool)e.NewValue)
			{
				self.ColorSamplingAreaVisibility = Visibility.Visible;
				self.TransparentPreviewBrushVisibility = Visibility.Visible;
			}

			if (!self._isUpdatingUIFromBrush)
			{
				self.UpdateBrushFromUI();
				if ((bool)e.NewValue)
				{
					if (self._gradientStopsSlider.ActiveThumb == null && self._gradientStopsSlider.Thumbs.Count > 0)
						self._gradientStopsSlider.ActiveThumb = self._gradientStopsSlider.Thumbs[0];

					// The active stop's color, kept in its Tag, becomes the initial color and,
					// through InitialColor's callback, the current color as well.
					if (self._gradientStopsSlider.ActiveThumb != null)
						self.InitialColor = (Color)self._gradientStopsSlider.ActiveThumb.Tag;
				}
			}
		}

		public bool IsGradientBrush
		{
			get { return (bool)this.GetValue(IsGradientBrushProperty); }
			set { this.SetValue(IsGradientBrushProperty, value); }
		}

		#endregion IsGradientBrush Property

		#region IsHorizontalLinearGradientBrush Property

		private static void OnIsHorizontalLinearGradientBrushPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
			PropertyGridBrushEditorControl self = o as PropertyGridBrushEditorControl;
			self.RaisePropertyChanged("IsHorizontalLinearGradientBrush");
			if (!self._isUpdatingUIFromBrush)
				self.UpdateBrushFromUI();
		}

		public bool IsHorizontalLinearGradientBrush
		{
			get { return (bool)this.GetValue(IsHorizontalLinearGradientBrushProperty); }
			set { this.SetValue(IsHorizontalLinearGradientBrushProperty, value); }
		}

		#endregion IsHorizontalLinearGradientBrush Property

		#region IsLinearGradientBrush Property

		private static void OnIsLinearGradientBrushPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
			PropertyGridBrushEditorControl self = o as PropertyGridBrushEditorControl;
			self.RaisePropertyChanged("IsLinearGradientBrush");
			if (!self._isUpdatingUIFromBrush)
				self.UpdateBrushFromUI();
		}

		public bool IsLinearGradientBrush
		{
			get { return (bool)this.GetValue(IsLinearGradientBrushProperty); }
			set { this.SetValue(IsLinearGradientBrushProperty, value); }
		}

		#endregion IsLinearGradientBrush Property

		#region IsNullBrush Property

		/// <summary>
		/// Null mode hides the sampling area and the preview. A user-driven change makes
		/// UpdateBrushFromUI set SelectedBrush to null.
		/// </summary>
		private static void OnIsNullBrushPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
			PropertyGridBrushEditorControl self = o as PropertyGridBrushEditorControl;
			self.RaisePropertyChanged("IsNullBrush");
			if ((bool)e.NewValue)
			{
				self.ColorSamplingAreaVisibility = Visibility.Collapsed;
				self.TransparentPreviewBrushVisibility = Visibility.Collapsed;
			}

			if (!self._isUpdatingUIFromBrush)
				self.UpdateBrushFromUI();
		}

		public bool IsNullBrush
		{
			get { return (bool)this.GetValue(IsNullBrushProperty); }
			set { this.SetValue(IsNullBrushProperty, value); }
		}

		#endregion IsNullBrush Property

		#region IsRadialGradientBrush Property

		private static void OnIsRadialGradientBrushPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
			PropertyGridBrushEditorControl self = o as PropertyGridBrushEditorControl;
			self.RaisePropertyChanged("IsRadialGradientBrush");
			if (!self._isUpdatingUIFromBrush)
				self.UpdateBrushFromUI();
		}

		public bool IsRadialGradientBrush
		{
			get { return (bool)this.GetValue(IsRadialGradientBrushProperty); }
			set { this.SetValue(IsRadialGradientBrushProperty, value); }
		}

		#endregion IsRadialGradientBrush Property

		#region IsSelectingBrushResource Property

		/// <summary>
		/// Entering resource selection hides the color-picking area and clears any earlier tree
		/// selection, which needs the tree part. Leaving it re-reads the editor state from
		/// SelectedBrush, which may now hold a picked resource brush.
		/// </summary>
		private static void OnIsSelectingBrushResourcePropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
			PropertyGridBrushEditorControl self = o as PropertyGridBrushEditorControl;
			self.RaisePropertyChanged("IsSelectingBrushResource");

			if ((bool)e.NewValue)
			{
				self.ColorSamplingAreaVisibility = Visibility.Collapsed;
				self.TransparentPreviewBrushVisibility = Visibility.Collapsed;
				self._brushResourcesTreeView.ClearTreeViewSelection();
			}
			else
			{
				self.UpdateUIFromBrush();
			}
		}

		public bool IsSelectingBrushResource
		{
			get { return (bool)this.GetValue(IsSelectingBrushResourceProperty); }
			set { this.SetValue(IsSelectingBrushResourceProperty, value); }
		}

		#endregion IsSelectingBrushResource Property

		#region IsSolidColorBrush Property

		/// <summary>
		/// The brush is rebuilt first from CurrentColor as it stands. The remembered solid color is
		/// then written into CurrentColor and InitialColor under suspension, so the CurrentColor
		/// callback only raises PropertyChanged and leaves the brush and _lastSolidColor as they
		/// are.
		/// </summary>
		private static void OnIsSolidColorBrushPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
			PropertyGridBrushEditorControl self = o as PropertyGridBrushEditorControl;
			self.RaisePropertyChanged("IsSolidColorBrush");
			if ((bool)e.NewValue)
			{
				self.ColorSamplingAreaVisibility = Visibility.Visible;
				self.TransparentPreviewBrushVisibility = Visibility.Visible;
			}

			if (!self._isUpdatingUIFromBrush)
			{
				self.UpdateBrushFromUI();
				if ((bool)e.NewValue)
				{
					self._suspendNotifyPropertyChange = true;
					try
					{
						self.CurrentColor = self.LastSolidColor;
						self.InitialColor = self.LastSolidColor;
					}
					finally
					{
						self._suspendNotifyPropertyChange = false;
					}
				}
			}
		}

		public bool IsSolidColorBrush
		{
			get { return (bool)this.GetValue(IsSolidColorBrushProperty); }
			set { this.SetValue(IsSolidColorBrushProperty, value); }
		}

		#endregion IsSolidColorBrush Property

		#region IsVerticalLinearGradientBrush Property

		private static void OnIsVerticalLinearGradientBrushPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
			PropertyGridBrushEditorControl self = o as PropertyGridBrushEditorControl;
			self.RaisePropertyChanged("IsVerticalLinearGradientBrush");
			if (!self._isUpdatingUIFromBrush)
				self.UpdateBrushFromUI();
		}

		public bool IsVerticalLinearGradientBrush
		{
			get { return (bool)this.GetValue(IsVerticalLinearGradientBrushProperty); }
			set { this.SetValue(IsVerticalLinearGradientBrushProperty, value); }
		}

		#endregion IsVerticalLinearGradientBrush Property

		#region SelectedBrush Property

		/// <summary>
		/// Brushes assigned from outside are read back into the editor. Assignments made by
		/// UpdateBrushFromUI itself are skipped to avoid a loop. The slider's background preview is
		/// refreshed in both cases.
		/// </summary>
		private static void OnSelectedBrushPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
			PropertyGridBrushEditorControl self = o as PropertyGridBrushEditorControl;
			self.RaisePropertyChanged("SelectedBrush");
			if (!self._isUpdatingBrushFromUI)
				self.UpdateUIFromBrush();

			self.UpdateSliderBackgroundWithSampleGradient();
		}

		public Brush SelectedBrush
		{
			get { return (Brush)this.GetValue(SelectedBrushProperty); }
			set { this.SetValue(SelectedBrushProperty, value); }
		}

		#endregion SelectedBrush Property

		#region SelectBrushResourceButtonVisibility Property

		private static void OnSelectBrushResourceButtonVisibilityPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
			PropertyGridBrushEditorControl self = o as PropertyGridBrushEditorControl;
			self.RaisePropertyChanged("SelectBrushResourceButtonVisibility");
		}

		public Visibility SelectBrushResourceButtonVisibility
		{
			get { return (Visibility)this.GetValue(SelectBrushResourceButtonVisibilityProperty); }
			set { this.SetValue(SelectBrushResourceButtonVisibilityProperty, value); }
		}

		#endregion SelectBrushResourceButtonVisibility Property

		#region TransparentPreviewBrush Property

		/// <summary>
		/// Returns one checkerboard brush, shared per thread, that is drawn behind previews so that
		/// transparency is visible.
		/// </summary>
		public Brush TransparentPreviewBrush
		{
			get { return TransparentSampleBrush; }
		}

		#endregion TransparentPreviewBrush Property

		#region TransparentPreviewBrushVisibility Property

		private static void OnTransparentPreviewBrushVisibilityPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
			PropertyGridBrushEditorControl self = o as PropertyGridBrushEditorControl;
			self.RaisePropertyChanged("TransparentPreviewBrushVisibility");
		}

		public Visibility TransparentPreviewBrushVisibility
		{
			get { return (Visibility)this.GetValue(TransparentPreviewBrushVisibilityProperty); }
			set { this.SetValue(TransparentPreviewBrushVisibilityProperty, value); }
		}

		#endregion TransparentPreviewBrushVisibility Property

		#region UseAllAvailableWidthForDropdown Property

		/// <summary>
		/// Accessors for the attached flag. VerifyDropdownWidth calls the getter on the property
		/// grid object.
		/// </summary>
		public static bool GetUseAllAvailableWidthForDropdown(DependencyObject obj)
		{
			return (bool)obj.GetValue(UseAllAvailableWidthForDropdownProperty);
		}

		public static void SetUseAllAvailableWidthForDropdown(DependencyObject obj, bool value)
		{
			obj.SetValue(UseAllAvailableWidthForDropdownProperty, value);
		}

		#endregion UseAllAvailableWidthForDropdown Property

		#endregion Public

		#region Internal

		/// <summary>
		/// Both are passed to the brush-resources tree in OnApplyTemplate.
		/// </summary>
		internal bool AutomaticallyAddSystemBrushResources { get; set; }
		internal List<PropertyGridBrushResourceItem> BrushResources { get; set; }


        /// <summary>
        /// When expanded, EditAreaHeight subtracts the content height and 8 from ActualHeight, so
        /// this returns the content height plus 8. For example, ActualHeight 300 and content 200
        /// give an edit area of 92 and a dropdown of 208.
        /// </summary>
        internal double DropDownHeight
        {
            get
            {
                // if the dropdown is not expanded, return 0
                if (!IsExpanded)
                    return 0;

                // return the actual height - the edit area height
                return this.ActualHeight - this.EditAreaHeight;
            }
        }

        /// <summary>
        /// When expanded, the expander content must be a FrameworkElement, because it is cast to
        /// one to read its height.
        /// </summary>
        internal double EditAreaHeight
        {
            get
            {
                // if not expanded, return the full height
                if (!IsExpanded)
                    return this.ActualHeight;

                // return the actual height - the content height - 8 (which is the spacing and the expander margin)
                return this.ActualHeight - ((FrameworkElement)_expander.Content).ActualHeight - 8;
            }
        }
        /// <summary>
        /// Returns -1 when the slider is empty or has no active thumb. UpdateUIFromBrush re-applies
        /// InitialGradientStopsSliderActiveThumbIndex in this same index form.
        /// </summary>
        internal int GradientStopsSliderActiveThumbIndex
		{
			get
			{
				if (this._gradientStopsSlider.Thumbs.Count > 0 &&
					this._gradientStopsSlider.ActiveThumb != null)
					return this._gradientStopsSlider.Thumbs.IndexOf(this._gradientStopsSlider.ActiveThumb);

				return -1;
			}
		}

		/// <summary>
		/// Builds a fresh list with one stop per thumb, taking the color from the thumb's Tag and
		/// the offset from its Value. UpdateUIFromBrush restores thumbs from
		/// InitialGradientStopsSliderGradientStops in the same form.
		/// </summary>
		internal List<GradientStop> GradientStopsSliderGradientStops
		{
			get
			{
				List<GradientStop> list = new List<GradientStop>();
				// The cast relies on each thumb's Tag holding a Color, as CreateSliderThumb sets
				// it.
				foreach (XamSliderThumb<double> thumb in this._gradientStopsSlider.Thumbs)
					list.Add(new GradientStop((Color)thumb.Tag, thumb.Value));

				return list;
			}
		}

		/// <summary>
		/// Preset values for the editor. When InitialInitialColor is set, UpdateUIFromBrush keeps
		/// the initial swatch at that color while the brush's own color becomes the current color.
		/// The stop list and the index restore the gradient slider.
		/// </summary>
		internal Color? InitialInitialColor { get; set; }
		internal int InitialGradientStopsSliderActiveThumbIndex { get; set; }
		internal List<GradientStop> InitialGradientStopsSliderGradientStops { get; set; }
		internal Color? InitialLastSolidColor { get; set; }
		/// <summary>
		/// Resolves lazily: the cached value, else InitialLastSolidColor, else black. The first
		/// resolved value is cached in _lastSolidColor, so later changes to InitialLastSolidColor
		/// are not seen.
		/// </summary>
		internal Color LastSolidColor
		{
			get
			{
				if (this._lastSolidColor == null)
					this._lastSolidColor = this.InitialLastSolidColor;

				if (this._lastSolidColor == null)
					this._lastSolidColor = Colors.Black;

				return this._lastSolidColor.Value;
			}
		}


		#endregion Internal

		#endregion Properties

		#region Methods

		#region Private

		/// <summary>
		/// Builds a gradient-stop thumb. Value is the stop's offset, Tag carries the stop's color
		/// that the rest of the class reads back by casting, and Background displays that color.
		/// </summary>
		private XamSliderNumericThumb CreateSliderThumb(Color color, double value, bool isActive = false)
		{
			// create the thumb
			XamSliderNumericThumb thumb = new XamSliderNumericThumb();
			thumb.Value = value;
			thumb.Tag = color;

			thumb.TrackFillBrush = Brushes.Transparent;
			thumb.Background = new SolidColorBrush(color);
			thumb.Style = _gradientStopsSlider.ThumbStyle;
			if (isActive)
				thumb.IsActive = true;

			// set the tooltip template
			FrameworkElementFactory textFactory = new FrameworkElementFactory(typeof(TextBlock));
			// The tooltip shows the thumb's own Value through a percent converter. A one-way
			// binding with the thumb as Source keeps the text current while the value changes.
			textFactory.SetBinding(TextBlock.TextProperty, new System.Windows.Data.Binding()
			{
				Source = thumb,
				Path = new PropertyPath("Value"),
				Mode = System.Windows.Data.BindingMode.OneWay,
				Converter = new DoubleToPercentStringConverter()
			});

			DataTemplate tpl = new DataTemplate()
			{
				VisualTree = textFactory
			};
			tpl.Seal();
			thumb.ToolTipTemplate = tpl;
			thumb.ToolTipVisibility = Visibility.Visible;
			// Zero delays make the tooltip appear at once and reappear immediately when moving
			// between thumbs.
			ToolTipService.SetInitialShowDelay(thumb, 0);
			ToolTipService.SetBetweenShowDelay(thumb, 0);

			return thumb;
		}

		/// <summary>
		/// Builds the color from the channel properties. The HSL and CMYK variants below reuse
		/// Alpha, since those models have no alpha component of their own here.
		/// </summary>
		private Color GenerateNewColor()
		{
			return Color.FromArgb(this.Alpha, this.Red, this.Green, this.Blue);
		}

		private HSL GenerateNewHSLColor()
		{
			return HSL.FromHSL(this.H, this.S, this.L, this.Alpha);
		}

		private CMYK GenerateNewCMYKColor()
		{
			return CMYK.FromCMYK(this.C, this.M, this.Y, this.K, this.Alpha);
		}

		/// <summary>
		/// Draws a two-by-two checkerboard tile, white in the top-left and bottom-right squares and
		/// light gray in the other two, then tiles it.
		/// </summary>
		private static TileBrush GetBrushToRepresentTransparentColor(double tileSize)
		{
			GeometryGroup gg1 = new GeometryGroup();
			gg1.Children.Add(new System.Windows.Media.RectangleGeometry(new Rect(0, 0, tileSize, tileSize)));
			gg1.Children.Add(new System.Windows.Media.RectangleGeometry(new Rect(tileSize, tileSize, tileSize, tileSize)));

			GeometryDrawing tile1 = new GeometryDrawing() { Brush = System.Windows.Media.Brushes.White };
			tile1.Geometry = gg1;


			GeometryGroup gg2 = new GeometryGroup();
			gg2.Children.Add(new System.Windows.Media.RectangleGeometry(new Rect(tileSize, 0, tileSize, tileSize)));
			gg2.Children.Add(new System.Windows.Media.RectangleGeometry(new Rect(0, tileSize, tileSize, tileSize)));

			GeometryDrawing tile2 = new GeometryDrawing() { Brush = System.Windows.Media.Brushes.LightGray };
			tile2.Geometry = gg2;

			DrawingGroup group = new DrawingGroup();
			group.Children.Add(tile1);
			group.Children.Add(tile2);

			// With tileSize 8, each square is 8 units and the pattern repeats every 16 units.
			// Absolute viewport units keep the square size fixed whatever the size of the filled
			// element.
			return new DrawingBrush(group)
			{
				ViewportUnits = BrushMappingMode.Absolute,
				Viewport = new Rect(0, 0, tileSize * 2, tileSize * 2),
				Stretch = Stretch.None,
				TileMode = TileMode.Tile
			};
		}

		/// <summary>
		/// Lays out the stops of any gradient brush, radial included, from left to right so the
		/// slider track previews them horizontally.
		/// </summary>
		private System.Windows.Media.LinearGradientBrush GetSampleGradientBrushFromGradientBrush(System.Windows.Media.GradientBrush gradientBrush)
		{
			return new System.Windows.Media.LinearGradientBrush(gradientBrush.GradientStops)
			{
				StartPoint = new Point(0, 0),
				EndPoint = new Point(1, 0),
			};
		}
		/// <summary>
		/// Applies a brush picked in the resources tree. SelectedBrush's callback then reloads the
		/// editor from it, the preview is shown again, and the selection is passed on to listeners
		/// of BrushResourceItemSelected.
		/// </summary>
		private void OnBrushResourceItemSelected(object sender, BrushResourceItemSelectedEventArgs e)
		{
			this.SelectedBrush = e.SelectedBrushResourceItem.Brush;
			this.TransparentPreviewBrushVisibility = Visibility.Visible;
			this.RaiseBrushResourceItemSelected(e);
		}

		/// <summary>
		/// Converts the CMYK fields, with the current Alpha, into CurrentColor, then refreshes the
		/// selectors and the HSL and RGB fields. All of this runs under the suspension flag, so the
		/// CurrentColor callback only raises PropertyChanged here and the component setters do not
		/// re-enter.
		/// </summary>
		private void ProcessCMYKValueChanged()
		{
			if (!this._suspendNotifyPropertyChange)
			{
				CMYK colorConvertor = GenerateNewCMYKColor();

				this._suspendNotifyPropertyChange = true;
				try
				{
					this.CurrentColor = colorConvertor.ToColor();
					this.UpdateColorSelectionAreas();
					this.UpdateColorFormat(ColorFormat.CMYK);
				}
				finally
				{
					this._suspendNotifyPropertyChange = false;
				}
			}
		}

		/// <summary>
		/// Works like the CMYK path but is also skipped while _suspendHSLNotify is set, which the
		/// mouse handlers use while they write H, S and L themselves.
		/// </summary>
		private void ProcessHSLValueChanged()
		{
			if (!this._suspendNotifyPropertyChange && !this._suspendHSLNotify)
			{
				HSL colorConvertor = GenerateNewHSLColor();

				this._suspendNotifyPropertyChange = true;
				try
				{
					this.CurrentColor = colorConvertor.ToColor();
					this.UpdateColorSelectionAreas();
					this.UpdateColorFormat(ColorFormat.HSL);
				}
				finally
				{
					this._suspendNotifyPropertyChange = false;
				}
			}
		}
		
		/// <summary>
		/// Unlike the CMYK and HSL paths, this sets CurrentColor before taking the suspension flag.
		/// Its callback therefore runs in full, refreshing all three component sets and pushing the
		/// color into the brush or the active stop.
		/// </summary>
		private void ProcessRGBValueChanged()
		{
			if (!this._suspendNotifyPropertyChange)
			{
				Color color = this.GenerateNewColor();
				this.CurrentColor = color;

				this._suspendNotifyPropertyChange = true;
				try
				{
					this.UpdateColorSelectionAreas();
					this.UpdateColorFormat(ColorFormat.RGB);
				}
				finally
				{
					this._suspendNotifyPropertyChange = false;
				}
			}
		}

		/// <summary>
		/// Checks for subscribers before calling the virtual OnPropertyChanged, which checks again
		/// and raises the event.
		/// </summary>
		private void RaisePropertyChanged(string property)
		{
            if (this.PropertyChanged != null)
				this.OnPropertyChanged(property);
		}

		/// <summary>
		/// Shows a modal warning with localized text when the value falls outside the range. Both
		/// bounds are inclusive, so 0 and 360 pass for hue. The value itself is left unchanged.
		/// </summary>
		private void RangeCheck(double lowValue, double highValue, string errorMsg, double currentValue)
		{
			if (currentValue < lowValue || currentValue > highValue)
				MessageBox.Show(PropertyGridUtilities.GetString(errorMsg), PropertyGridUtilities.GetString("LE_BrushRangeErrorTitle"), MessageBoxButton.OK, MessageBoxImage.Exclamation);
		}

		/// <summary>
		/// Turns a vertical position on the hue strip into a fully saturated color for the sampling
		/// rectangle. The position, as a fraction of the strip's height, is scaled by the number of
		/// segments in the strip's gradient times 255. Each band 255 wide is one segment of the
		/// red, yellow, green, cyan, blue, magenta cycle, and the remainder blends within it.
		/// </summary>
		private void SetColorSamplingRectangleFill(double huePosition)
		{
			double height = this._hueRectangle.ActualHeight;
			double percentage = huePosition / height;

			// For example, with a 7-stop fill (6 segments), position 40 on a strip 200 high gives
			// percentage 0.2 and offset (int)(6 × 0.2 × 255) = 306. That is factor 51 in band 1,
			// so the color is (204, 255, 0).
			LinearGradientBrush hueBrush = this._hueRectangle.Fill as LinearGradientBrush;
			if (hueBrush != null)
			{
				// calculate the offset translated linearly to 0-255 (e.g. 255 colors)
				int offset = (int)((hueBrush.GradientStops.Count - 1) * percentage * 255);

				// use % to translate to a factor we can use because it is the next color that should begin factoring poritionately
				// e.g. you shouldn't jump to a full shade of blue when 51 is reached before you reach the next step like 255, 0, 51,
				// so the use of modulus makes the numbers from 0-51 instead of up to 255, so now you can multiply them together
				byte factor = (byte)(offset % 255);
				// Across a band, factor rises from 0 while antiFactor falls from 255, so the one
				// channel that changes in that band fades in or out smoothly.
				byte antiFactor = (byte)(255 - factor);

				// use a static alpha since we want to get it from the user
				byte alpha = 255;
				Color assignedColor = Colors.Transparent;

				// this should only occur if the rectangle width is equal to the value of offset, 
				// which would produce a fix index we don't want
				// change the offset back to zero so the value is not null
				if (percentage >= 1)
					offset = 0;

				// Bands 0 to 5 cover the six hue segments. A higher band, which a fill with more
				// than seven stops can produce, falls back to black.
				switch (offset / 255)
				{
					case 0:
						assignedColor = Color.FromArgb(alpha, 255, factor, 0);
						break;
					case 1:
						assignedColor = Color.FromArgb(alpha, antiFactor, 255, 0);
						break;
					case 2:
						assignedColor = Color.FromArgb(alpha, 0, 255, factor);
						break;
					case 3:
						assignedColor = Color.FromArgb(alpha, 0, antiFactor, 255);
						break;
					case 4:
						assignedColor = Color.FromArgb(alpha, factor, 0, 255);
						break;
					case 5:
						assignedColor = Color.FromArgb(alpha, 255, 0, antiFactor);
						break;
					default:
						assignedColor = Colors.Black;
						break;
				}

				this._colorSamplingRectangle.Fill = new SolidColorBrush(assignedColor);
			}
		}

		/// <summary>
		/// Maps a hue in degrees to a position on the strip as hue / 360 × height, so 90° on a
		/// strip 200 high is 50, and then uses the position-based overload.
		/// </summary>
		private void SetColorSamplingRectangleFill(HSB color)
		{
			if (this._hueRectangle != null)
			{
				// determine the selector hue
				double huePosition = color.H / 360 * this._hueRectangle.ActualHeight;

				this.SetColorSamplingRectangleFill(huePosition);
			}
		}

		/// <summary>
		/// Sets the working color and refreshes the selectors, all three component sets and the
		/// active thumb's Tag under suspension, then optionally rebuilds the brush. It does nothing
		/// when suspension is already on, for example when reached from the CurrentColor callback
		/// through UpdateBrushFromUI.
		/// </summary>
		private void SetCurrentColorAndUpdateUI(Color color, bool updateBrush = false)
		{
			if (!this._suspendNotifyPropertyChange)
			{
				this._suspendNotifyPropertyChange = true;
				try
				{
					this.CurrentColor = color;

					HSB colorConvertor = HSB.FromColor(this.CurrentColor);
					this.SetHueSelector(colorConvertor.H);
					this.SetColorSamplingRectangleFill(colorConvertor);
					this.SetLightnessSelector(colorConvertor);

					this.SetCMYKValuesToCurrentColor();
					this.SetHSLValuesToCurrentColor();
					this.SetRGBValuesToCurrentColor();

					if (this.IsGradientBrush)
					{
						XamSliderNumericThumb thumb = this._gradientStopsSlider.ActiveThumb as XamSliderNumericThumb;
						// With no active thumb the method returns early. The finally block still
						// clears the flag, but the brush is not rebuilt even when updateBrush is
						// true.
						if (thumb == null)
							return;

						// Only the thumb's Tag changes here. Its Background is updated the next
						// time UpdateBrushGradientStopsFromSlider repaints the thumbs.
						thumb.Tag = color;

					}

					if (updateBrush)
						this.UpdateBrushFromUI();
				}
				finally
				{
					this._suspendNotifyPropertyChange = false;
				}
			}
		}

		/// <summary>
		/// Loads the active stop's color into the editor; does nothing when no thumb is active.
		/// </summary>
		private void SetCurrentColorFromGradientSliderActiveThumb()
		{
			XamSliderNumericThumb thumb = this._gradientStopsSlider.ActiveThumb as XamSliderNumericThumb;
			if (thumb == null)
				return;

			this.SetCurrentColorAndUpdateUI((Color)thumb.Tag);
		}

		/// <summary>
		/// An assignment that leaves a channel unchanged raises no callback. A changed channel runs
		/// its callback, which does nothing while the suspension flag is set.
		/// </summary>
		private void SetRGBValuesToCurrentColor()
		{
			this.Red = this.CurrentColor.R;
			this.Blue = this.CurrentColor.B;
			this.Green = this.CurrentColor.G;
			this.Alpha = this.CurrentColor.A;
		}

		/// <summary>
		/// Skipped during hue and shading drags, so the H, S and L just derived from the mouse
		/// position stay as computed rather than being recomputed from CurrentColor.
		/// </summary>
		private void SetHSLValuesToCurrentColor()
		{
			if (!this._suspendHSLNotify)
			{
				HSL hsl = HSL.FromColor(this.CurrentColor);
				this.H = hsl.H;
				this.L = hsl.L;
				this.S = hsl.S;
			}
		}

		/// <summary>
		/// The CMYK fields have no drag guard, so they are refreshed on every synchronization pass.
		/// </summary>
		private void SetCMYKValuesToCurrentColor()
		{
			CMYK cmyk = CMYK.FromColor(this.CurrentColor);
			this.C = cmyk.C;
			this.M = cmyk.M;
			this.Y = cmyk.Y;
			this.K = cmyk.K;
		}

		/// <summary>
		/// Positions the hue marker at hue / 360 of the strip's height; for example, 180° on a
		/// strip 200 high puts its top at 100. A NaN height counts as 0, which places the marker at
		/// the top. The hue selector part must exist whenever the strip does.
		/// </summary>
		private void SetHueSelector(double hue)
		{
			// make sure the rectangle is not null
			if (this._hueRectangle != null)
			{
				double hueRectangleHeight = 0;
				if (!double.IsNaN(this._hueRectangle.ActualHeight))
					hueRectangleHeight = this._hueRectangle.ActualHeight;

				// determine the selector hue
				double top = hue / 360 * hueRectangleHeight;

				// apply the selector changes
				this._hueSelectorGrid.SetValue(Canvas.TopProperty, top);
			}
		}

		/// <summary>
		/// Places the shading marker, with saturation running left to right and brightness bottom
		/// to top over the sampling rectangle. For S = 50 and B = 75 on a 200×100 rectangle, left
		/// is 100 and top is 25, and half the marker's height is then subtracted from both to
		/// center it.
		/// </summary>
		private void SetLightnessSelector(HSB color)
		{
			if (this._shadingCanvas != null)
			{
				// alter values to give normalized values (from 0 to 1 instead of 0 to 100)
				double saturation = color.S / 100;
				double value = color.B / 100;

				if (!double.IsNaN(_colorSamplingRectangle.ActualHeight))
				{
					double left = _colorSamplingRectangle.ActualWidth * saturation;
					double top = _colorSamplingRectangle.ActualHeight - (_colorSamplingRectangle.ActualHeight * value);

					// align the selector center on the point selected
					_lightnessSelectorCanvas.SetValue(Canvas.LeftProperty, left - _lightnessSelectorCanvas.ActualHeight / 2);
					_lightnessSelectorCanvas.SetValue(Canvas.TopProperty, top - _lightnessSelectorCanvas.ActualHeight / 2);
				}
			}
		}

		/// <summary>
		/// Places the marker at a canvas point the caller has already clamped. Coordinates are
		/// truncated to whole units first, so 10.7 becomes 10.
		/// </summary>
		private void SetLightnessSelector(double x, double y)
		{
			int left = (int)x;
			int top = (int)y;

			// align the selector center on the point selected
			_lightnessSelectorCanvas.SetValue(Canvas.LeftProperty, left - _lightnessSelectorCanvas.ActualHeight / 2);
			_lightnessSelectorCanvas.SetValue(Canvas.TopProperty, top - _lightnessSelectorCanvas.ActualHeight / 2);
		}

		/// <summary>
		/// Writes CurrentColor into the active stop's Tag and swatch, then rebuilds the brush so
		/// that SelectedBrush shows the change.
		/// </summary>
		private void UpdateActiveGradientStopFromCurrentColor()
		{
			if (!this.IsGradientBrush)
				return;

			XamSliderNumericThumb thumb = this._gradientStopsSlider.ActiveThumb as XamSliderNumericThumb;
			if (thumb == null)
				return;

			thumb.Tag = this.CurrentColor;
			thumb.Background = new SolidColorBrush(this.CurrentColor);
			this.UpdateBrushFromUI();
		}

		/// <summary>
		/// Builds a new SelectedBrush from the mode flags, the slider thumbs and CurrentColor. It
		/// returns at once if it is already running or if UpdateUIFromBrush is running; while it
		/// runs, SelectedBrush's callback does not read the new brush back. When no mode flag is
		/// set, SelectedBrush is left as it is.
		/// </summary>
		private void UpdateBrushFromUI()
		{
			if (this._isUpdatingUIFromBrush || this._isUpdatingBrushFromUI)
				return;

			this._isUpdatingBrushFromUI = true;
			try
			{
				if (this.IsNullBrush)
				{
					this.SelectedBrush = null;
				}
				else if (this.IsGradientBrush)
				{
					// need to make sure we have enough brushes to return a set
					if (this._gradientStopsSlider.Thumbs.Count < 1)
					{
						this._gradientStopsSlider.Thumbs.Add(CreateSliderThumb(Colors.Black, 0, false));
						this._gradientStopsSlider.Thumbs.Add(CreateSliderThumb(Colors.White, 1, true));
					}

					// Re-syncs the editor to the active stop before building, so CurrentColor
					// shows that stop's color.
					this.SetCurrentColorFromGradientSliderActiveThumb();

                    // When neither gradient kind is chosen, the kind of the current brush is kept,
                    // defaulting to horizontal linear. The flag callbacks call UpdateBrushFromUI
                    // again, which returns at once because the build flag is set.
                    if (IsLinearGradientBrush == false && IsRadialGradientBrush == false)
                    {
                        if (SelectedBrush is RadialGradientBrush)
                        {
                            IsRadialGradientBrush = true;
                        }
                        else
                        {
                            IsLinearGradientBrush = true;
                            IsHorizontalLinearGradientBrush = true;
                        }
                    }

                    if (IsLinearGradientBrush)
					{
						var brush = new LinearGradientBrush();
						this.UpdateBrushGradientStopsFromSlider(this._gradientStopsSlider, brush);

						// A horizontal brush runs from (0,0) to (1,0). Any other linear choice,
						// vertical included, runs from (0,0) to (0,1).
						if (this.IsHorizontalLinearGradientBrush)
						{
							brush.StartPoint = new Point(0, 0);
							brush.EndPoint = new Point(1, 0);
						}
						else
						{
							brush.StartPoint = new Point(0, 0);
							brush.EndPoint = new Point(0, 1);
						}

						this.SelectedBrush = brush;
					}
					else
					{
						// Radial brushes keep their default center and radii; only the stops come
						// from the slider.
						var brush = new RadialGradientBrush();
						this.UpdateBrushGradientStopsFromSlider(this._gradientStopsSlider, brush);
						this.SelectedBrush = brush;
					}
				}
				else if (this.IsSolidColorBrush)
				{
					this.SelectedBrush = new SolidColorBrush(this.CurrentColor);
					// Refreshes the selectors and fields for the same color, unless a suspension
					// is already in force.
					this.SetCurrentColorAndUpdateUI(this.CurrentColor);
				}
			}
			finally
			{
				this._isUpdatingBrushFromUI = false;
			}
		}

		/// <summary>
		/// Given the format the user just edited, rewrites the other two formats from CurrentColor
		/// and leaves the edited fields as typed. Callers hold the suspension flag so these writes
		/// do not feed back.
		/// </summary>
		private void UpdateColorFormat(ColorFormat colorSystem)
		{
			switch (colorSystem)
			{
				case ColorFormat.CMYK:
					this.SetHSLValuesToCurrentColor();
					this.SetRGBValuesToCurrentColor();
					break;
				case ColorFormat.RGB:
					this.SetHSLValuesToCurrentColor();
					this.SetCMYKValuesToCurrentColor();
					break;
				case ColorFormat.HSL:
					this.SetCMYKValuesToCurrentColor();
					this.SetRGBValuesToCurrentColor();
					break;
			}
		}

		/// <summary>
		/// Repositions the hue marker, the sampling fill and the shading marker from CurrentColor
		/// in HSB form. Does nothing until the lightness selector part exists.
		/// </summary>
		private void UpdateColorSelectionAreas()
		{
			if (this._lightnessSelectorCanvas != null)
			{
				// this is here to the render upgrades of the selector visibility
				// Because of some issue, the visual for the selector is not being
				// redrawn until something like a MouseDown event.
				// There are probably a number of fixes to this issue,
				// but right here we change the visibility and change it back to
				// shake off the old return from Visual.Draw() and make sure
				// the new Visuals are drawn and cached.
				this._lightnessSelectorCanvas.Visibility = Visibility.Hidden;
				this._lightnessSelectorCanvas.Visibility = Visibility.Visible;

				HSB colorConvertor = HSB.FromColor(this.CurrentColor);

				this.SetHueSelector(colorConvertor.H);
				this.SetColorSamplingRectangleFill(colorConvertor);
				this.SetLightnessSelector(colorConvertor);
			}
		}

		/// <summary>
		/// Replaces the given brush's stops in place, one per thumb in thumb order, and repaints
		/// each thumb from its Tag. Returns when either argument is null or while the slider is
		/// being rebuilt from stops, so the two directions never overwrite each other mid-pass.
		/// </summary>
		private void UpdateBrushGradientStopsFromSlider(XamNumericRangeSlider slider, GradientBrush gradientBrush)
		{
			if (this._isUpdatingSliderFromGradientStops)
				return;

			if (gradientBrush == null || slider == null)
				return;

			if (!this._isUpdatingGradientStopsFromSlider)
			{
				this._isUpdatingGradientStopsFromSlider = true;
				try
				{
					gradientBrush.GradientStops.Clear();
					foreach (XamSliderNumericThumb thumb in slider.Thumbs)
					{
						gradientBrush.GradientStops.Add(new GradientStop((Color)thumb.Tag, thumb.Value));
						thumb.Background = new SolidColorBrush((Color)thumb.Tag);
					}
				}
				finally
				{
					this._isUpdatingGradientStopsFromSlider = false;
				}
			}
		}

		/// <summary>
		/// Shows the selected gradient's stops as the slider's background, or restores the slider's
		/// own background when the brush is not a gradient.
		/// </summary>
		private void UpdateSliderBackgroundWithSampleGradient()
		{
			if (this._gradientStopsSlider != null)
			{
				System.Windows.Media.GradientBrush gradientBrush = this.SelectedBrush as System.Windows.Media.GradientBrush;
				if (gradientBrush != null)
					this._gradientStopsSlider.Background = GetSampleGradientBrushFromGradientBrush(gradientBrush);
				else
					this._gradientStopsSlider.ClearValue(Control.BackgroundProperty);
			}
		}

		/// <summary>
		/// Recreates one thumb per stop and restores the previously active index, clamped to the
		/// new count. For example, with index 3 of 4 active, a 2-stop brush activates index 1. When
		/// no thumb was active, the first becomes active.
		/// </summary>
		private void UpdateSliderFromBrushGradientStops(XamNumericRangeSlider slider, GradientBrush gradientBrush)
		{
			if (this._isUpdatingGradientStopsFromSlider)
				return;

			if (gradientBrush == null || slider == null)
				return;

			if (!this._isUpdatingSliderFromGradientStops)
			{
				this._isUpdatingSliderFromGradientStops = true;
				try
				{
					// track the last active thumb index
					int activeThumb = slider.Thumbs.IndexOf(slider.ActiveThumb);

					// reset the brushes
					slider.Thumbs.Clear();
					foreach (GradientStop gradientStop in gradientBrush.GradientStops)
					{
						XamSliderNumericThumb thumb = CreateSliderThumb(gradientStop.Color, gradientStop.Offset);
						slider.Thumbs.Add(thumb);
					}

					if (slider.Thumbs.Count > 0)
					{
						if (activeThumb > -1)
						{
							if (activeThumb >= slider.Thumbs.Count)
								activeThumb = Math.Max(0, slider.Thumbs.Count - 1);

							slider.ActiveThumb = slider.Thumbs[activeThumb];
						}
						else
						{
							slider.Thumbs[0].IsActive = true;
						}
					}
				}
				finally
				{
					this._isUpdatingSliderFromGradientStops = false;
				}
			}
		}

		/// <summary>
		/// Reads SelectedBrush into the editor: brush type, mode flags (left alone while a resource
		/// is being chosen), linear orientation, slider thumbs, the current and initial colors,
		/// then every color field and selector. Returns before the template loads or while either
		/// synchronization direction runs. Its own flag makes the flag callbacks skip rebuilding
		/// the brush.
		/// </summary>
		private void UpdateUIFromBrush()
		{
			if (this._isUpdatingBrushFromUI ||
				this._isUpdatingUIFromBrush || !this._isTemplateLoaded)
				return;

			this._isUpdatingUIFromBrush = true;
			try
			{
				// update brush type
				if (this.SelectedBrush == null)
					this.BrushType = BrushType.None;
				else if (this.SelectedBrush is SolidColorBrush)
					this.BrushType = BrushType.Solid;
				else if (this.SelectedBrush is LinearGradientBrush)
					this.BrushType = BrushType.LinearGradient;
				else if (this.SelectedBrush is RadialGradientBrush)
					this.BrushType = BrushType.RadialGradient;
				else
					this.BrushType = BrushType.None;


				// Brushes of any other kind, such as image brushes, fall under BrushType.None.
				// They set the null flag without clearing SelectedBrush.
				switch (this.BrushType)
				{
					case BrushType.None:
						if (!this.IsSelectingBrushResource)
						{
							this.IsNullBrush = true;
							this.IsLinearGradientBrush = false;
							this.IsRadialGradientBrush = false;
							this.IsSolidColorBrush = false;
							this.IsGradientBrush = false;
						}
						break;
					case BrushType.Solid:
						if (!this.IsSelectingBrushResource)
						{
							this.IsLinearGradientBrush = false;
							this.IsRadialGradientBrush = false;
							this.IsSolidColorBrush = true;
							this.IsGradientBrush = false;
						}
						break;
					case BrushType.LinearGradient:
						if (!this.IsSelectingBrushResource)
						{
							this.IsLinearGradientBrush = true;
							this.IsRadialGradientBrush = false;
							this.IsSolidColorBrush = false;
							this.IsGradientBrush = true;
						}

						var brush = this.SelectedBrush as LinearGradientBrush;
						bool isVertical = false;
						bool isHorizontal = false;

						var start = brush.StartPoint;
						var end = brush.EndPoint;

						// since it can be horizontal left-to-right or right-to-left, we have to check both scenarios
						if ((start.X == 0 && end.X == 1) || (start.X == 1 && end.X == 0))
						{
							if (start.Y == end.Y)
								isHorizontal = true;
						}

						// For example, (0,0)→(1,0) and (1,0.5)→(0,0.5) count as horizontal,
						// (0.5,1)→(0.5,0) as vertical, and the diagonal (0,0)→(1,1) as neither,
						// which leaves both flags false.
						if (!isHorizontal && ((start.Y == 0 && end.Y == 1) || (start.Y == 1 && end.Y == 0)))
						{
							if (start.X == end.X)
								isVertical = true;
						}

						this.IsHorizontalLinearGradientBrush = isHorizontal;
						this.IsVerticalLinearGradientBrush = isVertical;
						break;
					case BrushType.RadialGradient:
						if (!this.IsSelectingBrushResource)
						{
							this.IsLinearGradientBrush = false;
							this.IsRadialGradientBrush = true;
							this.IsSolidColorBrush = false;
							this.IsGradientBrush = true;
						}
						break;
				}

				// because the location of the hue selector (a grid) relies on the render for its size, we can't make use of actual width and actual height
				if (this.BrushType == BrushType.LinearGradient || this.BrushType == BrushType.RadialGradient)
				{
					this.UpdateSliderFromBrushGradientStops(this._gradientStopsSlider, this.SelectedBrush as GradientBrush);

					// A stored active index from before the editor opened overrides the restored
					// one when it is within range.
					if (this.InitialGradientStopsSliderActiveThumbIndex > -1 &&
						this.InitialGradientStopsSliderActiveThumbIndex < this._gradientStopsSlider.Thumbs.Count)
						this._gradientStopsSlider.ActiveThumb = this._gradientStopsSlider.Thumbs[this.InitialGradientStopsSliderActiveThumbIndex];

					XamSliderNumericThumb thumb = this._gradientStopsSlider.ActiveThumb as XamSliderNumericThumb;
					if (thumb != null)
					{
						// While stops are being reversed, the initial swatch keeps its color and
						// only the current color follows the active stop.
						if (this._isReversingGradientStops)
						{
							this.CurrentColor = (Color)thumb.Tag;
						}
						else
						{
							this.InitialColor = (Color)thumb.Tag;
							this.CurrentColor = this.InitialColor;
						}
					}
				}
				else
				{
				   // A null or non-solid brush yields Transparent; Black is only the starting
				   // value and is always replaced.
				   Color color = Colors.Black;
					SolidColorBrush solidBrush = this.SelectedBrush as SolidColorBrush;
					if (solidBrush != null)
						color = solidBrush.Color;
					else
						color = Colors.Transparent;

					// Keeps the preset color in the initial swatch while the current color follows
					// the brush.
					if (this.InitialInitialColor != null)
					{
						this.InitialColor = this.InitialInitialColor.Value;
						this.CurrentColor = color;
					}
					else
					{
						this.InitialColor = color;
						this.CurrentColor = this.InitialColor;
					}

					// Refills the slider with the preset stops, so a later switch to gradient mode
					// starts from them instead of the default black-to-white pair.
					if (this.InitialGradientStopsSliderGradientStops != null &&
						this.InitialGradientStopsSliderGradientStops.Count > 0)
					{
						this._gradientStopsSlider.Thumbs.Clear();
						foreach (GradientStop gradientStop in this.InitialGradientStopsSliderGradientStops)
							this._gradientStopsSlider.Thumbs.Add(CreateSliderThumb(gradientStop.Color, gradientStop.Offset));
					}
				}

				// update the color formats
				this.SetCMYKValuesToCurrentColor();
				this.SetHSLValuesToCurrentColor();
				this.SetRGBValuesToCurrentColor();
				this.UpdateColorSelectionAreas();
			}
			finally
			{
				this._isUpdatingUIFromBrush = false;
			}
		}

		/// <summary>
		/// Queues VerifyDropdownWidth at Render priority on the control's dispatcher, so it runs
		/// after the current call returns instead of inside the IsVisible change.
		/// </summary>
		private void VerifyDropdownWidthAsync()
		{
			// call the method asynchronously through the dispatcher
			this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Render, new Action(() =>
			{
				this.VerifyDropdownWidth();
			}));
		}

		/// <summary>
		/// Gives the expander content a negative left margin so the dropdown spans the owning
		/// property row. For an owner 400 wide, this control 250 wide and nesting level 1, the
		/// difference is 150 − 35 − 30 = 85, giving a left margin of −85.
		/// </summary>
		private void VerifyDropdownWidth()
		{
			// get the property grid from the data context, if possible
			PropertyGridItem item = this.DataContext as PropertyGridItem;
			if (item == null)
				return;

			// we only need to proceed if the property grid property enabling this feature is true
			if (!GetUseAllAvailableWidthForDropdown(item.PropertyGrid))
				return;

			// make sure the expander and its content are available
			if (this._expander == null)
				return;

			FrameworkElement content = this._expander.Content as FrameworkElement;
			if (content == null)
				return;

			// find the owner of this control and verify its attributes
			var owner = Infragistics.Controls.PresentationUtilities.GetVisualAncestor<PropertyGridPropertyItemView>(this, (ctl) => { return ctl != null; });

			// only proceed if the measure and arrange are valid
			if (!owner.IsMeasureValid || !owner.IsArrangeValid)
				return;

			// get the owner's nesting level
			var propertyItem = this.DataContext as PropertyGridPropertyItem;
			int nestingLevel = propertyItem == null ? 0 : propertyItem.NestingLevel;

			// calcualte the differece between the owner and this control
			double difference = owner.ActualWidth - this.ActualWidth;

			// offset the difference by the key column width
			difference -= 35;

			// offset the difference by hard coded value to reach the end of the cell
			difference -= (nestingLevel + 1) * 15;

			// change the margin from the default to allow full stretch of the control
			Thickness origThickness = content.Margin;
			// Only the left margin changes. It is recomputed from the widths each time rather than
			// added to the previous margin, so repeated calls give the same result for the same
			// sizes.
			content.Margin = new Thickness(-1 * difference, origThickness.Top, origThickness.Right, origThickness.Bottom);
		}

		#region Event Handlers

		/// <summary>
		/// Called by the tracker when the slider's active thumb changes. In gradient mode, the new
		/// stop's color becomes the initial swatch and, through InitialColor's callback, the
		/// current color; the selectors and fields are then refreshed.
		/// </summary>
		private void GradientStopsSlider_ActiveThumbChanged()
		{
			if (!this.IsGradientBrush)
				return;

			if (this._gradientStopsSlider.ActiveThumb != null)
				this.InitialColor = (Color)this._gradientStopsSlider.ActiveThumb.Tag;

			this.SetCurrentColorFromGradientSliderActiveThumb();
		}

		/// <summary>
		/// Delete removes the active stop only while more than two remain, so this path never
		/// leaves fewer than two. The brush is updated in place, and the thumb at the same index,
		/// or the new last one, becomes active. For example, removing index 2 of 3 leaves 2 thumbs
		/// and activates index 1.
		/// </summary>
		private void GradientStopsSlider_KeyUp(object sender, KeyEventArgs e)
		{
			XamNumericRangeSlider slider = sender as XamNumericRangeSlider;
			if (slider != null)
			{
				if (e.Key == Key.Delete &&
					slider.Thumbs.Count > 2 &&
					slider.ActiveThumb != null)
				{
					int activeThumb = slider.Thumbs.IndexOf(slider.ActiveThumb);

					slider.Thumbs.Remove(slider.ActiveThumb);
					UpdateBrushGradientStopsFromSlider(slider, this.SelectedBrush as GradientBrush);


					if (activeThumb >= slider.Thumbs.Count)
						activeThumb = Math.Max(0, slider.Thumbs.Count - 1);

					slider.ActiveThumb = slider.Thumbs[activeThumb];
				}
			}
		}

		/// <summary>
		/// Any thumb move rebuilds SelectedBrush from all the thumbs.
		/// </summary>
		private void GradientStopsSlider_ThumbValueChanged(object sender, ThumbValueChangedEventArgs<double> e)
		{
			this.UpdateBrushFromUI();
		}

		/// <summary>
		/// Clicking the track adds a stop at the clicked offset in the current color, makes it
		/// active and gives it keyboard focus, then rebuilds the brush.
		/// </summary>
		private void GradientStopsSlider_TrackClick(object sender, TrackClickEventArgs<double> e)
		{
			XamSliderNumericThumb thumb = CreateSliderThumb(this.CurrentColor, e.Value);
			this._gradientStopsSlider.Thumbs.Add(thumb);
			thumb.IsActive = true;
			// Making the slider a focus scope lets the new thumb hold logical focus within it.
			FocusManager.SetIsFocusScope(this._gradientStopsSlider, true);
			this._gradientStopsSlider.Focus();
			thumb.Focus();
			this.UpdateBrushFromUI();
		}

		/// <summary>
		/// Applies the release point, then ends the drag and releases the capture taken in
		/// MouseMove.
		/// </summary>
		private void HueRectangle_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			this.ProcessHueRectangleMouseEvent(e);
			this._hueMouseDown = false;
			this._hueRectangle.ReleaseMouseCapture();
		}

		/// <summary>
		/// Starts a hue drag and cancels any shading drag. The mouse is captured only once it
		/// moves.
		/// </summary>
		private void HueRectangle_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			this._shadingMouseDown = false;
			this._hueMouseDown = true;
			this.ProcessHueRectangleMouseEvent(e);
		}

		/// <summary>
		/// Capturing on each move keeps the drag tracking when the pointer leaves the strip.
		/// Positions are clamped in ProcessHueRectangleMouseEvent.
		/// </summary>
		private void HueRectangle_MouseMove(object sender, MouseEventArgs e)
		{
			if (this._hueMouseDown)
			{
				this._hueRectangle.CaptureMouse();
				this.ProcessHueRectangleMouseEvent(e);
			}
		}

		/// <summary>
		/// Clicking the initial swatch restores its color as the current color and rebuilds the
		/// brush.
		/// </summary>
		private void InitialColorRectangle_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			var rectangle = sender as Rectangle;
			if (rectangle != null)
			{
				this.SetCurrentColorAndUpdateUI((rectangle.Fill as SolidColorBrush).Color, updateBrush: true);
			}
		}

		/// <summary>
		/// Grabbing the marker itself starts a drag with its own flag. Positions are still read
		/// relative to the shading canvas, and Handled stops the event from routing further.
		/// </summary>
		private void LightnessSelectorCanvas_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			this._lightnessSelectorMouseDown = true;
			this._shadingMouseDown = false;
			this._lightnessSelectorCanvas.CaptureMouse();
			this.ProcessShadingCanvasMouseEvent(e);
			e.Handled = true;
		}

		private void LightnessSelectorCanvas_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			this._lightnessSelectorMouseDown = false;
			this._lightnessSelectorCanvas.ReleaseMouseCapture();
			e.Handled = true;
		}

		private void LightnessSelectorCanvas_MouseMove(object sender, MouseEventArgs e)
		{
			if (this._lightnessSelectorMouseDown)
			{
				this._lightnessSelectorCanvas.CaptureMouse();
				this.ProcessShadingCanvasMouseEvent(e);
			}
			e.Handled = true;
		}

		/// <summary>
		/// Clamps the pointer to the strip, so Y = −5 becomes 0 and Y = 230 on a strip 200 high
		/// becomes 200. It then sets the fill and marker and derives H = position / height × 360,
		/// so 50 of 200 gives 90°. _suspendHSLNotify stops the H setter and the CurrentColor
		/// callback from recomputing H, S and L from the color.
		/// </summary>
		private void ProcessHueRectangleMouseEvent(MouseEventArgs e)
		{
			Point p = e.GetPosition(this._hueRectangle);
			double huePosition = p.Y < 0 ? 0 : p.Y > this._hueRectangle.ActualHeight ? this._hueRectangle.ActualHeight : p.Y;

			this.SetColorSamplingRectangleFill(huePosition);
			this._hueSelectorGrid.SetValue(Canvas.TopProperty, huePosition);

			this._suspendHSLNotify = true;
			try
			{
				this.H = huePosition / this._hueRectangle.ActualHeight * 360.0;

				// The new color combines the new H with the existing S, L and Alpha.
				var hsl = new HSL { Alpha = this.Alpha, H = this.H, S = this.S, L = this.L };
				Color color = hsl.ToColor();

				this.CurrentColor = color;
			}
			finally
			{
				this._suspendHSLNotify = false;
			}
		}

		/// <summary>
		/// Converts the clamped pointer into HSL. The x position gives HSB saturation and 1 −
		/// y/height gives brightness, and these are turned into HSL saturation and lightness. Hue
		/// and alpha are kept.
		/// </summary>
		private void ProcessShadingCanvasMouseEvent(MouseEventArgs e)
		{
			Point p = e.GetPosition(this._shadingCanvas);
			double modifiedX = p.X < 0 ? 0 : p.X > this._shadingCanvas.ActualWidth ? this._shadingCanvas.ActualWidth : p.X;
			double modifiedY = p.Y < 0 ? 0 : p.Y > this._shadingCanvas.ActualHeight ? this._shadingCanvas.ActualHeight : p.Y;

			HSL color = new HSL { Alpha = this.CurrentColor.A, H = this.H };
			this._suspendHSLNotify = true;
			try
			{
				// get the downscaled percentages of the saturation/lightness box
				double saturationPrecentage = modifiedX / this._shadingCanvas.ActualWidth;
				double lightnessPercentage = 1 - (modifiedY / this._shadingCanvas.ActualHeight);

				// doubleSaturation, (2 − s) × v, is twice the HSL lightness. For a point at half
				// width on the top edge, s = 0.5 and v = 1 give 1.5, a product of 0.5 and a
				// denominator of 0.5, so S = 100 and L = 75.
				double doubleSaturation = (2 - saturationPrecentage) * lightnessPercentage;

				double saturationLightnessMultiplication = saturationPrecentage * lightnessPercentage;

				double saturationValue = 0;    // this can equal 0 in calculating the percentage incase the lightnessPercentage is 0 --> divide by 0

				if (saturationLightnessMultiplication != 0)
				{
					double denominator;
					// The denominator depends on whether lightness falls in the lower or the upper
					// half of its range.
					if (doubleSaturation <= 1)
						denominator = doubleSaturation;
					else
						denominator = 2 - doubleSaturation;

					// calculate the saturation
					saturationValue = saturationLightnessMultiplication / denominator;
				}

				// alter to prevent padding by values above and below 1 and 0 respectively (e.g. greater than 100% or less than 0%)
				this.S = color.S = Math.Min(1, Math.Max(0, saturationValue)) * 100;

				// alter to prevent padding by values above and below 1 and 0 respectively (e.g. greater than 100% or less than 0%)
				this.L = color.L = Math.Min(1, Math.Max(0, doubleSaturation / 2)) * 100;

				// The marker follows the pointer directly instead of being placed from the
				// resulting color.
				this.SetLightnessSelector(modifiedX, modifiedY);

				Color color2 = color.ToColor();
				// Assigning CurrentColor runs its callback, which updates RGB, CMYK and the brush;
				// the HSL refresh there is skipped because of the flag.
				this.CurrentColor = color2;
			}
			finally
			{
				this._suspendHSLNotify = false;
			}
		}

		/// <summary>
		/// Mirrors each stop offset with |v − 1|, so 0.25 becomes 0.75 and 0 becomes 1, then writes
		/// the thumbs into the selected brush's stops in place. The flag makes any
		/// UpdateUIFromBrush during the pass keep the initial swatch.
		/// </summary>
		private void ReverseStopsButton_Click(object sender, RoutedEventArgs e)
		{
			if (this.IsGradientBrush && this.SelectedBrush is GradientBrush)
			{
				// only change these coordinates
				this._isReversingGradientStops = true;
				try
				{
					foreach (XamSliderNumericThumb thumb in this._gradientStopsSlider.Thumbs)
						thumb.Value = Math.Abs(thumb.Value - 1);

					this.UpdateBrushGradientStopsFromSlider(this._gradientStopsSlider, this.SelectedBrush as GradientBrush);
				}
				finally
				{
					_isReversingGradientStops = false;
				}
			}
		}

		/// <summary>
		/// Ends the shading drag and releases the capture taken on press.
		/// </summary>
		private void ShadingCanvas_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			this._shadingMouseDown = false;
			this._shadingCanvas.ReleaseMouseCapture();
		}

		/// <summary>
		/// Starts a shading drag, cancels the other two drags and captures the mouse at once, so
		/// the pressed point is applied immediately.
		/// </summary>
		private void ShadingCanvas_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			this._shadingMouseDown = true;
			this._hueMouseDown = false;
			this._lightnessSelectorMouseDown = false;
			this._shadingCanvas.CaptureMouse();
			this.ProcessShadingCanvasMouseEvent(e);
		}

		/// <summary>
		/// After a resize, re-places the markers from InitialColor rather than CurrentColor, since
		/// their positions are in pixels of the new size.
		/// </summary>
		private void ShadingCanvas_SizeChanged(object sender, SizeChangedEventArgs e)
		{
			Color color = this.InitialColor;
			var hsl = HSB.FromColor(color);
			this.SetHueSelector(hsl.H);
			this.SetColorSamplingRectangleFill(hsl);
			this.SetLightnessSelector(hsl);
		}

		/// <summary>
		/// While the button is held, each move re-captures the mouse and applies the clamped
		/// pointer position.
		/// </summary>
		private void ShadingCanvas_MouseMove(object sender, MouseEventArgs e)
		{
			if (this._shadingMouseDown)
			{
				this._shadingCanvas.CaptureMouse();
				this.ProcessShadingCanvasMouseEvent(e);
			}
		}

		/// <summary>
		/// Copies the delegate before the null check, so an unsubscribe between the check and the
		/// call cannot leave a null delegate to invoke.
		/// </summary>
		internal void OnBrushResourceItemSelected(BrushResourceItemSelectedEventArgs args)
		{
			EventHandler<BrushResourceItemSelectedEventArgs> eh = this.BrushResourceItemSelected;
			if (eh != null)
				eh(this, args);
		}

		// Raises the BrushResourceItemSelected event
		internal void RaiseBrushResourceItemSelected(BrushResourceItemSelectedEventArgs args)
		{
			this.OnBrushResourceItemSelected(args);
		}

		#endregion Event Handlers

		#endregion Private

		#endregion Methods

		#region Events

		/// <summary>
		/// Raised after a brush from the resource tree has become SelectedBrush.
		/// </summary>
		internal event EventHandler<BrushResourceItemSelectedEventArgs> BrushResourceItemSelected;

		#endregion Events

		#region Fields

		/// <summary>
		/// Template parts, resolved in OnApplyTemplate; only the expander is guaranteed to be
		/// non-null afterwards.
		/// </summary>
		private Expander _expander;
		private Grid _hueSelectorGrid;
		private Canvas _lightnessSelectorCanvas;
		private Canvas _shadingCanvas;
		private Rectangle _hueRectangle;
		private Rectangle _colorSamplingRectangle;
		private Rectangle _initialColorRectangle;
		private XamNumericRangeSlider _gradientStopsSlider;
		private Button _reverseStopsButton;
		private PropertyGridBrushResourcesTreeViewControl _brushResourcesTreeView;
		/// <summary>
		/// Drag flags, set on press and cleared on release. While a flag is set, MouseMove keeps
		/// capturing the mouse and applying the pointer.
		/// </summary>
		private bool _shadingMouseDown;
		private bool _hueMouseDown;
		private bool _lightnessSelectorMouseDown;
		/// <summary>
		/// Guards for the two-way synchronization. _suspendNotifyPropertyChange stops the component
		/// and CurrentColor callbacks from cascading, and _suspendHSLNotify keeps H, S and L as
		/// written during drags. The _isUpdating pairs keep brush and UI, and slider and stops,
		/// from re-entering each other.
		/// </summary>
		private bool _suspendNotifyPropertyChange;
		private bool _suspendHSLNotify;
		private bool _isUpdatingUIFromBrush;
		private bool _isUpdatingBrushFromUI;
		private bool _isUpdatingGradientStopsFromSlider;
		private bool _isUpdatingSliderFromGradientStops;
		/// <summary>
		/// _isTemplateLoaded holds back UpdateUIFromBrush until the parts exist.
		/// _isReversingGradientStops keeps the initial swatch unchanged during reversal.
		/// </summary>
		private bool _isTemplateLoaded;
		private bool _isReversingGradientStops;
		private Infragistics.Windows.Internal.PropertyValueTracker _activeThumbPropertyTracker;
		/// <summary>
		/// Null until the first solid color is remembered; read through LastSolidColor.
		/// </summary>
		private Color? _lastSolidColor;

		#endregion Fields

        #region TransparentSampleBrush static
		/// <summary>
		/// ThreadStatic gives each thread its own lazily built checkerboard, because an unfrozen
		/// WPF brush belongs to the thread that created it.
		/// </summary>
		[ThreadStatic]
		private static System.Windows.Media.Brush s_transparentSampleBrush;
        private static System.Windows.Media.Brush TransparentSampleBrush
        {
            get
            {
                if (s_transparentSampleBrush == null)
                    s_transparentSampleBrush = GetBrushToRepresentTransparentColor(8);

                return s_transparentSampleBrush;
            }
        } 
		#endregion TransparentSampleBrush static

		#region INotifyPropertyChanged Members

		/// <summary>
		/// Raised by RaisePropertyChanged alongside the dependency property changes, under the same
		/// property names.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region OnPropertyChanged Protected Method

		/// <summary>
		/// Raises the<see cref="E:System.ComponentModel.INotifyPropertyChanged.PropertyChanged"/> event.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		#endregion // OnPropertyChanged Protected Method
	}
}
