using System;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Automation.Peers;
using System.Windows.Input;
using Infragistics.Windows.Licensing;
using Infragistics.Controls.Barcodes.AutomationPeers;
using WP = System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Shapes;
using Infragistics.Windows.Primitives;
using TargetControl = Infragistics.Controls.Barcodes.XamBarcode;
using Infragistics.Controls.Barcodes.Visual;
using System.Windows.Threading;
using System.Windows.Controls.Primitives;
using System.ComponentModel;
using Infragistics.Controls.Barcodes.VisualData;
using Infragistics.Controls.Barcodes.Implementation;
using Infragistics.PlatformIndependentCollections;
using Infragistics.Controls.Barcodes.TypeConverters;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Barcodes
{
	/// <summary>
	/// Represents a control that is used to paint a barcode.
	/// </summary>
	[WidgetAttribute("QRCodeBarcode")]
	[XamiOSWidget("BarcodeView")]
	[XamAndroidWidget("BarcodeView")]
	[XamWrapperWidget("XamBarcode")]
	[WidgetElementAttribute]
	[XamWrapperAttribute]
	[WFWidget("BarcodeBase")]
	[WfWidgetDescription(true)]
	[TemplateVisualState(Name = "Normal", GroupName = "CommonStates")]
	[TemplateVisualState(Name = "MouseOver", GroupName = "CommonStates")]
	[TemplateVisualState(Name = "Pressed", GroupName = "CommonStates")]
	[TemplateVisualState(Name = "Disabled", GroupName = "CommonStates")]
	[TemplateVisualState(Name = "Focused", GroupName = "FocusStates")]
	[TemplateVisualState(Name = "Unfocused", GroupName = "FocusStates")]
	[TemplateVisualState(Name = TargetControl.StateValid, GroupName = TargetControl.GroupBarcode)]
	[TemplateVisualState(Name = TargetControl.StateInvalid, GroupName = TargetControl.GroupBarcode)]
	[LicenseProvider(typeof(UltraLicenseProvider))]
	[UltraLicense("XamBarcode", UltraLicenseAttribute.WpfProductType.DataVisualization)]
	[TemplatePart(Name = TargetControl.RootGridName, Type = typeof(Grid))]
	public abstract class XamBarcode : Control, IUpdateVisualState
	{
		/// <summary>
		/// These names must match the part and state names used in the control template.
		/// </summary>
		private const string RootGridName = "RootGrid";
		private const string ErrorTextBlockName = "ErrorTextBlock";
		private const string GroupBarcode = "GroupBarcode";
		private const string StateValid = "ValidBarcode";
		private const string StateInvalid = "InvalidBarcode";

		private bool layoutUpdated = false;
		private bool isDataChanged = false;
		private bool _suspendDataUpdates = false;
		private bool _isDataFake = false;
		private string _propertyExceptionString = null;
		private bool _isValid = false;

		static XamBarcode()
		{
			Infragistics.Themes.ThemeManager.RegisterControl(typeof(TargetControl));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="XamBarcode"/> class.
		/// </summary>
		protected XamBarcode()
		{
			// The view is created and assigned first because OnDataChanged and the arrange code
			// use View. Setting properties before this point would fail.
			XamBarcodeView view = this.CreateView();
			this.OnViewCreated(view);
			// OnInit runs after OnViewCreated, so an override can replace or wrap the view before
			// it initializes.
			view.OnInit();

			// SRP is created on first use because this runs inside the constructor, before any
			// other setup.
			this.ErrorMessageText = this.SRP.GetString("ErrorMessageText");
			this.Interaction = new InteractionHelper(this);

			// Track our own Background and Foreground so derived controls can react to changes
			Binding backgroundBinding = new Binding();
			backgroundBinding.Path = new System.Windows.PropertyPath("Background");
			backgroundBinding.Source = this;
			this.SetBinding(InnerBackgroundProperty, backgroundBinding);

			Binding foregroundBinding = new Binding();
			foregroundBinding.Path = new System.Windows.PropertyPath("Foreground");
			foregroundBinding.Source = this;
			this.SetBinding(InnerForegroundProperty, foregroundBinding);

			Infragistics.Windows.Utilities.ValidateLicense(typeof(XamBarcode), this);
		}

		protected abstract string GetDesignTimeFakeData();

		#region CreateView
		internal virtual XamBarcodeView CreateView()
		{
			return new XamBarcodeView(this);
		}
		/// <summary>
		/// Called when a view is created by the TargetControl.
		/// </summary>
		/// <param name="view"></param>
		internal virtual void OnViewCreated(XamBarcodeView view)
		{
			this.View = view;
		}

		/// <summary>
		/// Returns the View associated with this TargetControl
		/// </summary>
		[DontObfuscate]
		internal virtual XamBarcodeView View
		{
			get;
			set;
		}
		#endregion //CreateView

		#region Private Properties
		private Grid RootGrid
		{
			get;
			set;
		}

		private bool SuspendDataUpdates
		{
			get { return _suspendDataUpdates; }
			set { _suspendDataUpdates = value; }
		}
		private bool IsDataFake
		{
			get { return _isDataFake; }
			set { _isDataFake = value; }
		}
		internal string PropertyExceptionString
		{
			get { return _propertyExceptionString; }
			set { _propertyExceptionString = value; }
		}
		#endregion //Private Properties

		#region Public Properties
		/// <summary>
		/// Gets an indicator if the control detects a valid configuration and, thus, can generate a valid barcode.
		/// </summary>		
		public bool IsValid
		{
			get { return _isValid; }
			set
			{
				// The visual state is updated only when the value actually changes, so repeated
				// sets of the same value do not restart transitions.
				if (value != _isValid)
				{
					_isValid = value;
					UpdateVisualState(true);
				}
			}
		}
		/// <summary>
		/// Gets or sets the viewport of this <see cref="XamBarcode"/> instance.
		/// </summary>
		protected internal Rect Viewport
		{
			get
			{
				return _viewport;
			}
			set
			{
				Rect oldViewport = _viewport;
				_viewport = value;
				// Rect equality compares position and size. An arrange at the same size schedules
				// nothing.
				if (!oldViewport.Equals(_viewport))
				{
					OnViewportChanged(oldViewport, _viewport);
				}
			}
		}


		/// <summary>
		/// Starts as Rect.Empty, which never equals an arranged rect, so the first arrange always
		/// schedules a view arrange.
		/// </summary>
		Rect _viewport = Rect.Empty;
		#endregion //Public Properties

		#region Methods
		private void OnViewportChanged(Rect oldViewport, Rect newViewport)
		{
			View.ScheduleArrange();
		} 
		#endregion //Methods

		#region Events
		/// <summary>
		/// Notifies that an exception occurred that might prevent the barcode itself from being 
		/// displayed as desired by the user/developer (for example, if a barcode value could not 
		/// be encoded to a QR code due to exceeding the maximum number of characters allowed).
		/// </summary>
		public event EventHandler<ErrorMessageDisplayingEventArgs> ErrorMessageDisplaying;

		/// <summary>
		/// Notifies that the <see cref="Data"/> property has been changed.
		/// </summary>
		public event EventHandler<DataChangedEventArgs> DataChanged;

		#endregion //Events

		#region Data
		#region Private
		/// <summary>
		/// Identifies the <see cref="XamBarcode.InnerBackground"/> dependency property.
		/// </summary>		
		/// <value>
		/// An object representing <see cref="Windows.Media.Brush"/> to be used to fill a <see cref="XamBarcode"/> 
		/// background
		/// </value>
		static readonly DependencyProperty InnerBackgroundProperty = DependencyProperty.Register("InnerBackground",
			typeof(Brush), typeof(XamBarcode), new PropertyMetadata(null, new PropertyChangedCallback(OnInnerBackgroundChanged)));

		/// <summary>
		/// Identifies the <see cref="XamBarcode.InnerForeground"/> dependency property.
		/// </summary>		
		/// <value>
		/// An object representing <see cref="Windows.Media.Brush"/> to be used to fill a <see cref="XamBarcode"/> 
		/// Foreground
		/// </value>
		static readonly DependencyProperty InnerForegroundProperty = DependencyProperty.Register("InnerForeground",
			typeof(Brush), typeof(XamBarcode), new PropertyMetadata(null, new PropertyChangedCallback(OnInnerForegroundChanged)));

		private Brush InnerBackground
		{
			get { return (Brush)GetValue(InnerBackgroundProperty); }
			set { SetValue(InnerBackgroundProperty, value); }
		}

		private Brush InnerForeground
		{
			get { return (Brush)GetValue(InnerForegroundProperty); }
			set { SetValue(InnerForegroundProperty, value); }
		}

		private static void OnInnerBackgroundChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((XamBarcode)d).OnInnerBackgroundChanged((Brush)e.OldValue, (Brush)e.NewValue);
		}

		private void OnInnerBackgroundChanged(Brush oldValue, Brush newValue)
		{
			UpdateBackground();
		}

		private static void OnInnerForegroundChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((XamBarcode)d).OnInnerForegroundChanged((Brush)e.OldValue, (Brush)e.NewValue);
		}

		private void OnInnerForegroundChanged(Brush oldValue, Brush newValue)
		{
			UpdateForeground();
		}
		#endregion //Private		

		#region Public

		/// <summary>
		/// Identifies the <see cref="XamBarcode.Data"/> dependency property.
		/// </summary>		
		/// <value>
		/// A string containing the data to be acquired.
		/// </value>
		public static readonly DependencyProperty DataProperty =
			DependencyProperty.Register("Data", typeof(string), typeof(XamBarcode), new PropertyMetadata(string.Empty, new PropertyChangedCallback(OnDataChanged)));

		/// <summary>
		/// Identifies the <see cref="XamBarcode.ErrorMessageText"/> dependency property.
		/// </summary>		
		/// <value>
		/// A string used to represent an error in a <see cref="XamBarcode"/>
		/// </value>
		public static readonly DependencyProperty ErrorMessageTextProperty =
			DependencyProperty.Register("ErrorMessageText", typeof(string), typeof(XamBarcode), new PropertyMetadata(null, new PropertyChangedCallback(OnErrorMessageTextChanged)));

		/// <summary>
		/// Identifies the <see cref="XamBarcode.Stretch"/> dependency property.
		/// </summary>	
		/// <value>
		/// An instance of the <see cref="Windows.Media.Stretch"/> struct identifying how <see cref="XamBarcode"/> content should be stretched.
		/// </value>
		public static readonly DependencyProperty StretchProperty = 
			DependencyProperty.Register("Stretch", typeof(Stretch), typeof(XamBarcode), new PropertyMetadata(Stretch.Uniform, new PropertyChangedCallback(OnStretchChanged)));

		/// <summary>
		/// Returns or sets the data to be used to build a <see cref="XamBarcode"/>
		/// </summary>
		[WidgetDefaultString("")]
		public string Data
		{
			get { return (string)GetValue(DataProperty); }
			set { SetValue(DataProperty, value); }
		}

		private static void OnDataChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((XamBarcode)d).OnDataChanged((string)e.OldValue, (string)e.NewValue);
		}

		private void OnDataChanged(string oldValue, string newValue)
		{
			// The flag is cleared before the suspension check so that assigning real data clears
			// it even while updates are suspended.
			if (!string.IsNullOrEmpty(newValue))
			{
				IsDataFake = false;
			}
			// While suspended, no arrange is scheduled, no DataChanged is raised and isDataChanged
			// is left unchanged.
			if (SuspendDataUpdates)
				return;

			// The arrange is scheduled before DataChanged is raised.
			View.ScheduleArrange();

			if (DataChanged != null)
				DataChanged(this, new DataChangedEventArgs(newValue));

			isDataChanged = true;
		}

		/// <summary>
		/// Gets/sets the value displayed when the Data is invalid.
		/// </summary>
		[WidgetDefaultString("")]
		public string ErrorMessageText
		{
			get { return (string)GetValue(ErrorMessageTextProperty); }
			set { SetValue(ErrorMessageTextProperty, value); }
		}

		private static void OnErrorMessageTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((XamBarcode)d).OnErrorMessageTextChanged((string)e.OldValue, (string)e.NewValue);
		}

		private void OnErrorMessageTextChanged(string oldValue, string newValue)
		{
		}
		/// <summary>
		/// Returns/sets how the content should expand to fill the available layout space.
		/// </summary>
		[WidgetDefaultString("uniform")]
		public Stretch Stretch
		{
			get { return (Stretch)GetValue(StretchProperty); }
			set { SetValue(StretchProperty, value); }
		}

		private static void OnStretchChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((XamBarcode)d).OnStretchChanged((Stretch)e.OldValue, (Stretch)e.NewValue);
		}

		/// <summary>
		/// Called when the Stretch property has been changed
		/// </summary>
		/// <param name="oldValue">The previous value.</param>
		/// <param name="newValue">The new value.</param>
		protected virtual void OnStretchChanged(Stretch oldValue, Stretch newValue)
		{
			// Stretch affects the measured size, so a new measure pass is requested instead of
			// only a new arrange.
			this.InvalidateMeasure();
		}
		#endregion //Public
		#endregion //Data

		#region OnApplyTemplate
		/// <summary>
		/// Invoked whenever application code or internal processes (such as a rebuilding layout pass) call ApplyTemplate. In simplest terms, this means the method is called just before a UI element displays in an application.
		/// </summary>
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			// A custom template may lack this part, in which case RootGrid stays null and
			// ArrangeBarcode does nothing.
			RootGrid = this.GetTemplateChild(RootGridName) as Grid;

			// Bind the root element's background to our background
			if (RootGrid != null)
			{
				Binding binding = new Binding();
				binding.Path = new System.Windows.PropertyPath("Background");
				binding.Source = this;
				RootGrid.SetBinding(Panel.BackgroundProperty, binding);
			}

			// The view looks up its own template parts by name through this callback.
			View.OnTemplateProvided(n => this.GetTemplateChild(n));

			Interaction.OnApplyTemplateBase();
		}
		#endregion //OnApplyTemplate

		#region OnCreateAutomationPeer
		/// <summary>
		/// Creates XamBarcodeAutomationPeer class to expose XamBarcode UI for automation.
		/// </summary>
		/// <returns>AutomationPeer instance</returns>
		protected override AutomationPeer OnCreateAutomationPeer()
		{
			return new XamBarcodeAutomationPeer(this);
		}
		#endregion //OnCreateAutomationPeer

		#region Arrange
		/// <summary>
		/// Arranges the control and updates its viewport.
		/// </summary>
		/// <param name="finalSize"></param>
		/// <returns></returns>
		protected override Size ArrangeOverride(Size finalSize)
		{
			Size result = base.ArrangeOverride(finalSize);

			// The viewport always starts at the origin and has the arranged size.
			Viewport = new Rect(0, 0, result.Width, result.Height);

			return result;
		}
		#endregion //Arrange

		#region UpdateBackground/UpdateForeground
		/// <summary>
		/// <c>UpdateBackground</c> is called when the Background property changes.
		/// </summary>
		protected internal virtual void UpdateBackground()
		{
		}

		/// <summary>
		/// <c>UpdateForeground</c> is called when the Foreground property changes.
		/// </summary>
		protected internal virtual void UpdateForeground()
		{
		}
		#endregion //UpdateBackground/UpdateForeground

		#region DesignMode for resource localization

		//SRP.GetString is called from the object constructor, so the SRP object
		//	is created lazily on first use.
		internal Infragistics.Controls.Barcodes.Implementation.BarcodeSR SRP
		{
			get
			{
				if (_sr == null)
					_sr = new Infragistics.Controls.Barcodes.Implementation.BarcodeSR();

				return _sr;
			}
		}

		private Implementation.BarcodeSR _sr = null; 
		#endregion //DesignMode for resource localization

		#region Arrange BarCode
		/// <summary>
		/// Arranges the barcode.
		/// </summary>
		protected internal virtual void ArrangeBarcode()
		{
			// Returns without validating until the template has supplied both the root grid and
			// the error text block. Later calls in this method depend on both.
			if (RootGrid == null || View.GetErrorTextBlock() == null)
				return;

			bool isValid = ValidateParameters();

			// In design mode, empty data is replaced with sample data so the surface shows a
			// barcode. SuspendDataUpdates keeps that assignment from scheduling another arrange or
			// raising DataChanged.
			if (IsInDesignMode())
			{
				//Flag that the update was invoked from the designer and should not raise events
				SuspendDataUpdates = true;

				// While IsDataFake is true, the sample is replaced again on every pass. Real
				// non-empty data clears the flag in OnDataChanged, which ends this.
				if (string.IsNullOrEmpty(this.Data) || IsDataFake)
				{
					// Setting Data calls OnDataChanged, which clears IsDataFake for any non-empty
					// value. The flag must therefore be set again after the assignment, not
					// before.
					this.Data = this.GetDesignTimeFakeData();
					IsDataFake = true;
					// The first result was computed on the empty value, so validation must run
					// again on the sample.
					isValid = ValidateParameters();
				}

				//Turn off the update flag
				SuspendDataUpdates = false;
			}
			else
				IsDataFake = false;

			if (!isValid)
			{
				Exception warning;
				// A message stored by a property setter takes priority over the generic text. It
				// is used once and then reset to empty, so the next failure falls back to
				// ErrorMessageText.
				if (string.IsNullOrEmpty(this.PropertyExceptionString))
				{
					// If ErrorMessageText was set to null, the localized default is used instead.
					warning = new Exception(this.ErrorMessageText ?? this.SRP.GetString("ErrorMessageText"));
				}
				else
				{
					warning = new ArgumentException(this.PropertyExceptionString);
					this.PropertyExceptionString = string.Empty;
				}

				ErrorMessage(warning);
			}
			else
			{
				ClearWarnings();				
			}
		}
		#endregion //Arrange BarCode

		#region ErrorMessage
		internal void ErrorMessage(string errorMessage)
		{
			IsValid = false;

			TextBlock tb = View.GetErrorTextBlock();
			if (tb != null)
			{
				tb.Text = errorMessage;
				tb.Visibility = Visibility.Visible;
			}
			else
			{ 
				// With no error text block available, the message is kept in
				// PropertyExceptionString so a later arrange pass can show it.
				this.PropertyExceptionString = errorMessage;
			}

		} 
		#endregion //ErrorMessage

		#region ClearWarnings
		internal void ClearWarnings()
		{
			IsValid = true;
			// Callers must ensure the error text block exists. ArrangeBarcode checks this before
			// it gets here.
			View.GetErrorTextBlock().Visibility = Visibility.Collapsed;
		} 
		#endregion //ClearWarnings

		#region ValidateData
		/// <summary>
		/// Validates that data is valid.
		/// </summary>
		/// <param name="data">The data.</param>
		/// <returns>True if data is valid.</returns>
		protected virtual bool ValidateData(string data)
		{
			bool isEmpty = string.IsNullOrEmpty(data);
			// Empty data counts as valid in design mode because sample data replaces it. At run
			// time, null or empty data is invalid.
			return IsInDesignMode() || !isEmpty;
		}
		#endregion

		#region ValidateParameters
		/// <summary>
		/// Validates the supplied parameters.
		/// </summary>
		protected virtual bool ValidateParameters()
		{
			// Derived controls override this to add their own checks. The base checks only Data.
			return ValidateData(Data);
		}
		#endregion //ValidateParameters
	
		#region OnErrorMessageDisplaying
		/// <summary>
		/// Called when an error message is displaying.
		/// </summary>
		/// <param name="args">The <see cref="ErrorMessageDisplayingEventArgs"/> instance containing the event data.</param>
		protected virtual void OnErrorMessageDisplaying(ErrorMessageDisplayingEventArgs args)
		{
			if (ErrorMessageDisplaying != null)
			{
				ErrorMessageDisplaying(this, args);
			}
		}
		#endregion

		#region ExportVisualDataProperty
		internal virtual void ExportVisualDataInternal(BarcodeVisualData barcodeVisualData)
		{
			barcodeVisualData.Viewport = RectData.FromRect(this.Viewport);
		} 
		#endregion //ExportVisualDataProperty

		#region ErrorMessage
		internal void ErrorMessage(Exception e_)
		{
			// The shown text is the localized warning prefix followed by the exception message.
			// Handlers receive the same text that the text block will display.
			string warningString = SRP.GetString("WarningString") + e_.Message;
			ErrorMessageDisplayingEventArgs warningEA = new ErrorMessageDisplayingEventArgs(warningString);
			// The event is raised before the text block is updated.
			OnErrorMessageDisplaying(warningEA);
			ErrorMessage(warningString);
		} 
		#endregion //ErrorMessage

		#region CalculateOffset
		internal Point CalculateOffset(Size finalSize, Size controlSize)
		{
			Point location = new Point(0, 0);
			switch (this.VerticalAlignment)
			{
				case VerticalAlignment.Top:
					location.Y = 0;
					break;
				case VerticalAlignment.Center:
				case VerticalAlignment.Stretch:
					// This goes negative when the content is larger than the final size, so the
					// content overflows both edges equally. Stretch is centred like Center because
					// the content keeps its own size here.
					location.Y = (finalSize.Height - controlSize.Height) / 2;
					break;
				case VerticalAlignment.Bottom:	
					location.Y = finalSize.Height - controlSize.Height;
					break;
			}
			switch (this.HorizontalAlignment)
			{
				case HorizontalAlignment.Left:
					location.X = 0;
					break;
				case HorizontalAlignment.Center:
				case HorizontalAlignment.Stretch:
					location.X = (finalSize.Width - controlSize.Width) / 2;
					break;
				case HorizontalAlignment.Right:
					// Right and Bottom put the far edge of the content on the far edge of the
					// final size. For example, 300 - 120 gives 180.
					location.X = (finalSize.Width - controlSize.Width);
					break;
			}
			
			// Snaps the offset to a whole pixel. Math.Round rounds halves to even, so a 50-pixel
			// gap centred as (200 - 150) / 2 = 25 gives Round(24.5) = 24, and 25.7 gives
			// Round(25.2) = 25.
			location.X = Math.Round( location.X - 0.5 );
			location.Y = Math.Round( location.Y - 0.5 );
			return location;
		} 
		#endregion //CalculateOffset

		#region IsInDesignaMode
		//This function is called a lot during the updates, hence it's far more efficient to
		//cache the value once it is set
		private static bool? isInDesignMode = null;

		/// <summary>
		/// A wrapper for the DesignerProperties.GetIsInDesignMode.
		/// </summary>
		/// <returns>True if is in design mode else false</returns>
		protected static bool IsInDesignMode()
		{
			if (!isInDesignMode.HasValue)
			{
				DependencyProperty dp = DesignerProperties.IsInDesignModeProperty;
				// Reads the default of the designer property's metadata, which a designer host
				// replaces. The result is cached in a static field, so one answer is shared by
				// every instance for the life of the process.
				isInDesignMode = (bool)DependencyPropertyDescriptor.FromProperty(dp, typeof(FrameworkElement)).Metadata.DefaultValue;
			}

			return isInDesignMode.Value;
		}
		#endregion //IsInDesignaMode


		#region InteractionHelper
		#region OnGotFocus

		/// <summary>
		/// Raised when the XamBarcode receives focus.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnGotFocus(RoutedEventArgs e)
		{
			// The base handler runs only when the interaction helper allows it, so blocked events
			// also skip the base behaviour.
			if (this.Interaction.AllowGotFocus(e))
			{
				this.Interaction.OnGotFocusBase();
				base.OnGotFocus(e);
			}
		}

		#endregion // OnGotFocus

		#region OnLostFocus

		/// <summary>
		/// Raised when the XamBarcode loses focus.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLostFocus(RoutedEventArgs e)
		{
			if (this.Interaction.AllowLostFocus(e))
			{
				this.Interaction.OnLostFocusBase();
				base.OnLostFocus(e);
			}
		}

		#endregion // OnLostFocus

		#region OnMouseEnter

		/// <summary>
		/// Raised when the mouse enters XamBarcode.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseEnter(MouseEventArgs e)
		{
			if (this.Interaction.AllowMouseEnter(e))
			{
				this.Interaction.OnMouseEnterBase();
				base.OnMouseEnter(e);
			}
		}

		#endregion // OnMouseEnter

		#region OnMouseLeave

		/// <summary>
		/// Raised when the mouse leaves the XamBarcode.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseLeave(MouseEventArgs e)
		{
			if (this.Interaction.AllowMouseLeave(e))
			{
				this.Interaction.OnMouseLeaveBase();
				base.OnMouseLeave(e);
			}
		}

		#endregion // OnMouseLeave

		#region OnMouseLeftButtonDown

		/// <summary>
		/// Raised when the left mouse button is pressed while the mouse is over the XamBarcode.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
		{
			if (this.Interaction.AllowMouseLeftButtonDown(e))
			{
				this.Interaction.OnMouseLeftButtonDownBase();
				base.OnMouseLeftButtonDown(e);
			}
		}

		#endregion // OnMouseLeftButtonDown

		#region OnMouseLeftButtonUp

		/// <summary>
		/// Raised when the left mouse button is released while the mouse is over the XamBarcode.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
		{
			if (this.Interaction.AllowMouseLeftButtonUp(e))
			{
				this.Interaction.OnMouseLeftButtonUpBase();
				base.OnMouseLeftButtonUp(e);
			}
		}

		#endregion // OnMouseLeftButtonUp

		#region Interaction

		InteractionHelper Interaction { get; set; }

		#region IUpdateVisualState Members

		/// <summary>
		/// Updates the controls visual state.
		/// </summary>
		/// <param name="useTransitions"></param>
		public void UpdateVisualState(bool useTransitions)
		{
			// The Valid or Invalid barcode state is applied first, then the common and focus
			// states are applied through the helper.
			VisualStateManager.GoToState(
				this,
				IsValid ? TargetControl.StateValid : TargetControl.StateInvalid,
				useTransitions);

			this.Interaction.UpdateVisualStateBase(useTransitions);
		}

		#endregion // IUpdateVisualState Members

		#endregion // Interaction
		#endregion //InteractionHelper

		#region RegisterResources
		/// <summary>
		/// Registers the specified localization resource we will use to find resources.
		/// This is a static class that will house all of the registered localization resources.
		/// </summary>
		/// <param name="name">Name of the resource.</param>
		/// <param name="assembly">The assembly.</param>
		public static void RegisterResources(string name, Assembly assembly)
		{
			global::SR.AddResource(name, assembly);
		}
		#endregion //RegisterResources

		#region UnregisterResources
		/// <summary>
		/// Unregisters the specified localization resource.
		/// </summary>
		/// <param name="name">Name of the resource.</param>
		public static void UnregisterResources(string name)
		{
			global::SR.RemoveResource(name);
		}
		#endregion //UnregisterResources
	}
}
