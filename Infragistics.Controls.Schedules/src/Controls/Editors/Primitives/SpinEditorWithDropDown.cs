using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using Infragistics;
using Infragistics.AutomationPeers;
using Infragistics.Controls.Editors;
using Infragistics.Controls.Primitives;

namespace Infragistics.Controls.Editors.Primitives
{
	/// <summary>
	/// An abstract generic class for creating a NumericUpDown editor or other editor with a drop-down section in the
	/// drop-down button.
	/// </summary>
	[TemplatePart(Name = PopupPart, Type = typeof(Popup))]
	[TemplatePart(Name = DropDownButtonPart, Type = typeof(ToggleButton))]
	public abstract class SpinEditorWithDropDown<T> : SpinEditor<T>
	{
		#region Template Parts
		private const string PopupPart = "Popup";
		private const string DropDownButtonPart = "DropDownButton";
		#endregion //Template Parts

		#region Member Variables
		private ControlDropDownManager _dropDownManager;
		private bool _isClosePending;
		private bool _isInitialized;
		private Popup _popup;
		private ToggleButton _dropDownButton;
		#endregion //Member Variables

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="SpinEditorWithDropDown&lt;T&gt;"/> class.
		/// </summary>
		protected SpinEditorWithDropDown()
		{
		}

		#endregion //Constructor

		#region Base Class Overrides

		#region OnCreateAutomationPeer
		/// <summary>
		/// Returns class-specific <see cref="AutomationPeer"/> subclass to call the appropriate event peers methods for &lt;see cref="SpinEditorWithDropDown&lt;T&gt;"/>.
		/// </summary>
		/// <returns>&lt;see cref="SpinEditorWithDropDownAutomationPeer&lt;T&gt;"/> which contains &lt;see cref="SpinEditorWithDropDown&lt;T&gt;"/></returns>
		protected override AutomationPeer OnCreateAutomationPeer()
		{
			return new SpinEditorWithDropDownAutomationPeer<T>(this);
		}
		#endregion //OnCreateAutomationPeer

		#region OnApplyTemplate

		/// <summary>
		/// Called when the template is applied.
		/// </summary>
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			// A template can be applied more than once, so the old drop-down manager is disposed
			// before new template parts are fetched.
			if (null != this._dropDownManager)
			{
				this._dropDownManager.Dispose();
				this._dropDownManager = null;
			}

			this._popup = this.GetTemplateChild(PopupPart) as Popup;
			this._dropDownButton = this.GetTemplateChild(DropDownButtonPart) as ToggleButton;
			if (null != this._dropDownButton)
				ControlDropDownManager.InitializeIfNotDefault(this._dropDownButton, WidthProperty, SystemParameters.VerticalScrollBarWidth);

			Microsoft.Windows.Themes.SystemDropShadowChrome shadowChrome = null;
			if (null != this._popup)
			{
				// The two-way binding keeps the popup state and IsDropDownOpen in step whichever
				// side changes.
				this._popup.SetBinding(Popup.IsOpenProperty, Infragistics.Windows.Utilities.CreateBindingObject(IsDropDownOpenProperty, BindingMode.TwoWay, this));

				shadowChrome = new Microsoft.Windows.Themes.SystemDropShadowChrome();
				if (this._popup.HasDropShadow)
				{
					shadowChrome.Margin = new Thickness(0, 0, 5, 5);
					// The shadow margin and color are set only when the popup draws a shadow;
					// otherwise the chrome is made transparent.
					shadowChrome.Color = Color.FromArgb(113, 0, 0, 0);

				}
				else
				{
					shadowChrome.Color = Colors.Transparent;
				}
			}

			if (null != this._popup)
			{
				this._dropDownManager = new ControlDropDownManager(this, this._popup, this._dropDownButton, OnPopopOpenedImpl, OnPopupClosedImpl, shadowChrome);
			}
		}

		#endregion //OnApplyTemplate

		#region OnInitialized

		/// <summary>
		/// Called when initialization of this instance is complete.
		/// </summary>
		/// <param name="e">Event data for the event.</param>
		protected override void OnInitialized(EventArgs e)
		{
			base.OnInitialized(e);

			if (this._isInitialized)
				return;

			this._isInitialized = true;
		}

		#endregion //OnInitialized

		#region OnKeyDown

		/// <summary>
		/// Handles the DownKey event to provide drop-down navigation.
		/// </summary>
		/// <param name="e">
		/// Event data for the event.
		/// </param>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			// The drop-down keys are handled before the base class, so a key marked handled here
			// may still be processed by the base class.
			this.OnKeyDownImpl(e);
			base.OnKeyDown(e);
		}

		#endregion //OnKeyDown

		#endregion //Base Class Overrides

		#region Properties

		#region IsDropDownOpen

		/// <summary>
		/// Identifies the <see cref="IsDropDownOpen"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsDropDownOpenProperty = DependencyPropertyUtilities.Register(
			"IsDropDownOpen",
			typeof(bool), typeof(SpinEditorWithDropDown<T>),
			new FrameworkPropertyMetadata(KnownBoxes.FalseBox, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
				OnIsDropDownOpenChanged, OnCoerceIsDropDownOpen));

		/// <summary>
		/// Raised when the value of the <see cref="IsDropDownOpen"/> property is changed.
		/// </summary>
		private static void OnIsDropDownOpenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			SpinEditorWithDropDown<T> editor = (SpinEditorWithDropDown<T>)d;
			bool value = (bool)e.NewValue;

			editor.RaisePeerExpandCollapseChange();

			if (value)
			{
				// A close that is still waiting for the popup to finish closing is reported before
				// the new open, so closed and opened events do not arrive out of order.
				editor.RaiseDropDownClosedIfPending();
				editor.OnDropDownOpened();
			}
			else
			{
				// If the focus is in the editor or the drop-down, we need to move it to the editor
				if (PresentationUtilities.HasFocus(editor) || (editor._popup != null && PresentationUtilities.HasFocus(editor._popup.Child)))
					editor.FocusEditor();

				// The closed notification is held back until the popup reports that it has closed.
				// If there is no popup, nothing will report this, so the notification is raised at
				// once.
				editor._isClosePending = true;

				if (editor._popup == null)
					editor.RaiseDropDownClosedIfPending();
			}
		}

		/// <summary>
		/// Coerces the value of the <see cref="IsDropDownOpen"/> property.
		/// </summary>
		private static object OnCoerceIsDropDownOpen(DependencyObject dependencyObject, object valueAsObject)
		{
			bool value = (bool)valueAsObject;

			SpinEditorWithDropDown<T> editor = (SpinEditorWithDropDown<T>)dependencyObject;

			if (value)
			{
				// Opening before the control is loaded is refused, and the open is tried again
				// when the control loads.
				if (!editor.IsLoaded)
				{
					editor.RegisterToOpenOnLoad();
					return KnownBoxes.FalseBox;
				}

				if (editor.IsReadOnly)
					return false;
			}

			return value;
		}

		/// <summary>
		/// Registers the control to open at load time.
		/// </summary>
		private void RegisterToOpenOnLoad()
		{
			RoutedEventHandler handler = new RoutedEventHandler(this.OpenOnLoad);
			// The handler is removed before it is added, so repeated requests before load register
			// it only once.
			this.Loaded -= handler;
			this.Loaded += handler;
		}

		private void OpenOnLoad(object sender, RoutedEventArgs e)
		{
			this.Loaded -= new RoutedEventHandler(this.OpenOnLoad);

			// The open is deferred to Input priority, after the load work, and coercion is run
			// again then instead of setting the value directly.
			this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Input,
				new Action(() =>
					{
						this.VerifyIsDropDownOpen();
					}));
		}

		private void VerifyIsDropDownOpen()
		{
			this.CoerceValue(SpinEditorWithDropDown<T>.IsDropDownOpenProperty);
		}

		/// <summary>
		/// Gets or sets a value indicating whether the drop-down following the drop-down button is open.
		/// </summary>
		[Bindable(true)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsDropDownOpen
		{
			get { return (bool)this.GetValue(SpinEditorWithDropDown<T>.IsDropDownOpenProperty); }
			set { this.SetValue(SpinEditorWithDropDown<T>.IsDropDownOpenProperty, value); }
		}

		#endregion //IsDropDownOpen

		#endregion //Properties

		#region Methods

		#region Private Methods

		#region OnKeyDownImpl

		private void OnKeyDownImpl(KeyEventArgs e)
		{
			switch (PresentationUtilities.GetKey(e))
			{
				case Key.Enter:
				case Key.Escape:
					if (this.IsDropDownOpen)
					{
						this.ToggleDropDown();
						e.Handled = true;
					}
					break;
				case Key.F4:
					// F4 toggles the drop-down only when no modifier key is held.
					if (PresentationUtilities.HasNoOtherModifiers(ModifierKeys.None))
					{
						this.ToggleDropDown();
						e.Handled = true;
					}
					break;
				case Key.Down:
				case Key.Up:
					// Up and Down toggle the drop-down only when Alt is held, so the plain arrow
					// keys still spin the value.
					if (PresentationUtilities.HasNoOtherModifiers(ModifierKeys.Alt))
					{
						this.ToggleDropDown();
						e.Handled = true;
					}
					break;
			}
		}

		#endregion //OnKeyDownImpl

		#region OnPopopOpenedImpl

		private void OnPopopOpenedImpl()
		{
			OnPopupOpened();
		}

		#endregion //OnPopopOpenedImpl

		#region OnPopupClosedImpl

		private void OnPopupClosedImpl()
		{
			this.RaiseDropDownClosedIfPending();
		}

		#endregion //OnPopupClosedImpl

		#region RaiseDropDownClosedIfPending

		private void RaiseDropDownClosedIfPending()
		{
			if (this._isClosePending)
			{
				this._isClosePending = false;
				OnDropDownClosed();
			}
		}

		#endregion //RaiseDropDownClosedIfPending

		#region RaisePeerExpandCollapseChange

		private void RaisePeerExpandCollapseChange()
		{
			SpinEditorWithDropDownAutomationPeer<T> peer = UIElementAutomationPeer.FromElement(this) as SpinEditorWithDropDownAutomationPeer<T>;

			if (peer != null)
				peer.RaiseExpandCollapseChanged();
		}

		#endregion //RaisePeerExpandCollapseChange

		#endregion //Private Methods

		#region Internal Methods

		#region ToggleDropDown

		internal void ToggleDropDown()
		{
			this.IsDropDownOpen = !this.IsDropDownOpen;
		}

		#endregion //ToggleDropDown

		#endregion //Internal Methods

		#region Protected Methods

		#region OnDropDownClosed

		/// <summary>
		/// Called when the drop-down is closed.
		/// </summary>
		protected virtual void OnDropDownClosed()
		{
		}

		#endregion //OnDropDownClosed

		#region OnDropDownOpened

		/// <summary>
		/// Called when the drop-down is opened.
		/// </summary>
		protected virtual void OnDropDownOpened()
		{
		}

		#endregion //OnDropDownOpened

		#region OnPopupOpened

		/// <summary>
		/// Called when the popup has been opened.
		/// </summary>
		protected virtual void OnPopupOpened()
		{
		}

		#endregion //OnPopupOpened

		#endregion //Protected Methods

		#endregion //Methods
	}
}
