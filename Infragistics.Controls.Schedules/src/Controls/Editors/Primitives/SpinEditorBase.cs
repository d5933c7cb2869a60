using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Controls.Primitives;
using System.Windows.Automation.Peers;
using System.Windows.Threading;
using Infragistics;
using Infragistics.Controls;
using System.Windows.Automation.Provider;
using Infragistics.AutomationPeers;

namespace Infragistics.Controls.Editors.Primitives
{
	/// <summary>
	/// Abstract class that encapsulates the spin functionality and provides the base implementation for the <i>XamPercentEditor</i> and <i>XamTimeSpanEditor</i> controls.
	/// </summary>
	/// <remarks>
	/// <para class="body">
	/// The <see cref="SpinEditorBase"/> control serves as a parent class for two controls: 
	/// <ul>
	/// <li><see cref="Infragistics.Controls.Editors.XamPercentEditor"/></li>
	/// <li><see cref="Infragistics.Controls.Editors.XamTimeSpanEditor"/></li>
	/// </ul>
	/// </para>
	/// </remarks>
	/// 
	[TemplatePart(Name = SpinEditorBase.PartTextBox, Type = typeof(TextBox))]
	public abstract class SpinEditorBase : Control
	{
		#region Nested Classes

		#region SpinCommand Class

		/// <summary>
		/// Each command is tied to one editor and one direction. CanExecuteChanged is stored here
		/// rather than through CommandManager, so it is raised only by RaiseCanExecute, which the
		/// CanSpinUp and CanSpinDown change callbacks call.
		/// </summary>
		private class SpinCommand : ICommand, IDisposable
		{
			#region Member Variables

			private bool _spinUp;
			private SpinEditorBase _control;
			private EventHandler _handler;

			#endregion //Member Variables

			#region Constructor

			internal SpinCommand(SpinEditorBase control, bool spinUp)
			{
				_control = control;
				_spinUp = spinUp;
			}

			#endregion // Constructor

			#region Methods

			internal void RaiseCanExecute()
			{
				if (_handler != null)
					_handler(this, EventArgs.Empty);
			}

			#endregion //Methods

			#region ICommand Members

			/// <summary>
			/// A disposed command reports false, because its control reference has been cleared.
			/// </summary>
			bool ICommand.CanExecute(object parameter)
			{
				if (_control == null)
					return false;
				
				return _control.CanExecuteSpinCommand(_spinUp);
			}

			event EventHandler ICommand.CanExecuteChanged
			{
				add { _handler = (EventHandler)Delegate.Combine(_handler, value); }
				remove { _handler = (EventHandler)Delegate.Remove(_handler, value); }
			}

			/// <summary>
			/// Commands honor IsReadOnly, so executing one on a read-only editor does nothing.
			/// </summary>
			void ICommand.Execute(object parameter)
			{
				if (_control != null)
					_control.SpinImpl(_spinUp, true);
			} 

			#endregion //ICommand Members

			#region IDisposable Members

			/// <summary>
			/// Clears both the subscribers and the editor reference. A replaced command left bound
			/// in a template then neither spins the editor nor keeps its listeners alive.
			/// </summary>
			void IDisposable.Dispose()
			{
				_handler = null;
				_control = null;
			}

			#endregion // IDisposable Members
		}

		#endregion //SpinCommad Class

		#endregion //Nested Classes

		#region Member Variables

		private bool _isInitializing;
		private string _text;
		internal const string PartTextBox = "TextBox";
		private TextBox _textBox;
		private bool _isTextBoxFocused;

        private bool _isSpinning; 

		#endregion //Member Variables

		#region Constructor

		/// <summary>
		/// Besides the default style key, this installs an empty error template in place of WPF's
		/// default validation adorner. The template is sealed because this one instance is shared
		/// by every editor.
		/// </summary>
		static SpinEditorBase()
		{
			DefaultStyleKeyProperty.OverrideMetadata(typeof(SpinEditorBase), new FrameworkPropertyMetadata(typeof(SpinEditorBase)));

			ControlTemplate errorTemplate = new ControlTemplate();
			errorTemplate.Seal();
			Validation.ErrorTemplateProperty.OverrideMetadata(typeof(SpinEditorBase), new FrameworkPropertyMetadata(errorTemplate));
		}

		/// <summary>
		/// Initializes a new <see cref="SpinEditorBase"/>.
		/// </summary>
		protected SpinEditorBase()
		{
			// Used to pass focus from the control to its template text box.
			this.GotFocus += new RoutedEventHandler(OnControlGotFocus);
		}
		#endregion //Constructor

		#region Base Class Overrides
		#region OnCreateAutomationPeer

		/// <summary>
		/// Invoked when an automation peer has to be created. This method has to be overriden because it is declared virtual in the base class, but you can return null.
		/// </summary>
		/// <returns>Returns the SpinEditorBaseAutomationPeer associated with the SpinEditorBase control</returns>
		protected override AutomationPeer OnCreateAutomationPeer()
		{
			return new SpinEditorBaseAutomationPeer(this);
		} 
		#endregion //OnCreateAutomationPeer

		#region OnApplyTemplate

		/// <summary>
		/// Applies the template.
		/// </summary>
		public override void OnApplyTemplate()
		{
			// Commands are rebuilt on every template application. The old ones are disposed first
			// so that anything still bound to them stops acting on this editor.
			if (SpinUpCommand != null)
				((IDisposable)SpinUpCommand).Dispose();
			if (SpinDownCommand != null)
				((IDisposable)SpinDownCommand).Dispose();
			SpinUpCommand = new SpinCommand(this, true);
			SpinDownCommand = new SpinCommand(this, false);

			base.OnApplyTemplate();

			// Handlers are detached from the previous template's text box before the part is
			// looked up again. Otherwise the old box would keep writing Text and spinning this
			// editor.
			if (_textBox != null)
			{
				_textBox.TextChanged -= new TextChangedEventHandler(OnTextBoxTextChanged);
				_textBox.GotFocus -= new RoutedEventHandler(OnTextBoxGotFocus);
				_textBox.LostFocus -= new RoutedEventHandler(OnTextBoxLostFocus);
				_textBox.PreviewKeyDown -= new KeyEventHandler(OnTextBoxKeyDown);
			}


			_textBox = this.GetTemplateChild(PartTextBox) as TextBox;


			if (_textBox != null)
			{
				// The current text is pushed into the box before TextChanged is subscribed, so
				// this assignment does not echo back through OnTextBoxTextChanged.
				_textBox.Text = this.Text;
				_textBox.TextChanged += new TextChangedEventHandler(OnTextBoxTextChanged);
				_textBox.GotFocus += new RoutedEventHandler(OnTextBoxGotFocus);
				_textBox.LostFocus += new RoutedEventHandler(OnTextBoxLostFocus);
				// PreviewKeyDown is used so that Up and Down reach the spin logic before the text
				// box handles them for caret movement.
				_textBox.PreviewKeyDown += new KeyEventHandler(OnTextBoxKeyDown);
			}
		}
		#endregion //OnApplyTemplate

		#region IsTextBoxFocused

		/// <summary>
		/// Determines whether the <see cref="TextBox">text box</see> has focus.
		/// </summary>
		/// <value><b>true</b> if the text box has focus; otherwise, <b>false</b>.</value>
		/// <remarks>
		/// <para class="body">
		/// By default, the <b>IsTextBoxFocused</b> property value is <b>false</b>.
		/// If set to <b>true</b>, the spin editor's <see cref="TextBox"/> has focus.
		/// If <b>false</b>, the spin editor's <b>TextBox</b> does not have focus.
		/// </para>
		/// </remarks>
		protected bool IsTextBoxFocused
		{
			get { return _isTextBoxFocused; }
			private set
			{
				// OnIsTextBoxFocused fires only on a real change; the old value is always the
				// inverse of the new one.
				if (_isTextBoxFocused != value)
				{
					_isTextBoxFocused = value;
					this.OnIsTextBoxFocused(!value, value);
				}
			}
		}
		#endregion //IsTextBoxFocused

		#region OnKeyDown
		/// <summary>
		/// Raises the KeyDown routed event.
		/// </summary>
		/// <param name="e">An instance of KeyEventArgs for the event.</param>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			this.OnKeyDownImpl(e);

			base.OnKeyDown(e);
		}
		#endregion //OnKeyDown

		#region OnMouseWheel
		/// <summary>
		/// Raises the MouseWheel routed event.
		/// </summary>
		/// <param name="e">An instance of MouseWheelEventArgs for the event.</param>
		protected override void OnMouseWheel(MouseWheelEventArgs e)
		{
			// One notch spins one step whatever the size of Delta, and a positive delta spins up.
			// A zero delta leaves the event unhandled so it keeps bubbling. Spin does not check
			// IsReadOnly.
			if (false == e.Handled && this.IsMouseWheelSpinningEnabled)
			{
				int delta = e.Delta;

				if (delta != 0)
				{
					this.Spin(delta > 0);
					e.Handled = true;
				}
			}

			base.OnMouseWheel(e);
		}
		#endregion //OnMouseWheel

		#endregion //Base Class Overrides

		#region Properties

		#region Public Properties

		#region CanSpinUp

		private static readonly DependencyPropertyKey CanSpinUpPropertyKey =
			DependencyPropertyUtilities.RegisterReadOnly("CanSpinUp",
			typeof(bool),
			typeof(SpinEditorBase),
			false,
			OnCanSpinUpChanged);

		/// <summary>
		/// Identifies the <see cref="CanSpinUp"/> property.
		/// </summary>
		/// <seealso cref="CanSpinUp"/>
		/// <seealso cref="CanSpinDownProperty"/>
		public static readonly DependencyProperty CanSpinUpProperty = CanSpinUpPropertyKey.DependencyProperty;

		/// <summary>
		/// The command raises CanExecuteChanged so that bound buttons query it again when this flag
		/// flips.
		/// </summary>
		private static void OnCanSpinUpChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			SpinCommand spinCommand = ((SpinEditorBase)d).SpinUpCommand as SpinCommand;
			if (spinCommand != null)
				spinCommand.RaiseCanExecute();
		}

        /// <summary>
        /// Returns whether the spin up command can be executed.
        /// </summary>
        /// <seealso cref="XamPercentEditor.CanSpinUpProperty"/>
        /// <seealso cref="XamTimeSpanEditor.CanSpinUpProperty"/>
        public bool CanSpinUp
		{
			get { return (bool)this.GetValue(CanSpinUpProperty); }
			protected set { this.SetValue(CanSpinUpPropertyKey, value); }
		} 
		#endregion //CanSpinUp

		#region CanSpinDown

		private static readonly DependencyPropertyKey CanSpinDownPropertyKey =
			DependencyPropertyUtilities.RegisterReadOnly("CanSpinDown",
			typeof(bool),
			typeof(SpinEditorBase),
			false,
			OnCanSpinDownChanged);

		/// <summary>
		/// Identifies the <see cref="CanSpinDown"/> property.
		/// </summary>
		/// <seealso cref="CanSpinDown"/>
		/// <seealso cref="CanSpinUpProperty"/>
		public static readonly DependencyProperty CanSpinDownProperty = CanSpinDownPropertyKey.DependencyProperty;

		/// <summary>
		/// The down command raises CanExecuteChanged so that bound buttons query it again when this
		/// flag flips.
		/// </summary>
		private static void OnCanSpinDownChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			SpinCommand spinCommand = ((SpinEditorBase)d).SpinDownCommand as SpinCommand;
			if (spinCommand != null)
				spinCommand.RaiseCanExecute();
		}

        /// <summary>
        /// Returns whether the spin down command can be executed.
        /// </summary>
        /// <seealso cref="XamPercentEditor.CanSpinDownProperty"/>
        /// <seealso cref="XamTimeSpanEditor.CanSpinDownProperty"/>
        public bool CanSpinDown
		{
			get { return (bool)this.GetValue(CanSpinDownProperty); }
			protected set { this.SetValue(CanSpinDownPropertyKey, value); }
		} 
		#endregion //CanSpinDown




		#region IsMouseWheelSpinningEnabled
		/// <summary>
		/// Identifies the <see cref="IsMouseWheelSpinningEnabled"/> dependency property.
		/// </summary>
		/// <seealso cref="IsMouseWheelSpinningEnabled"/>
		public static readonly DependencyProperty IsMouseWheelSpinningEnabledProperty =
			DependencyPropertyUtilities.Register("IsMouseWheelSpinningEnabled",
			typeof(bool),
			typeof(SpinEditorBase),
			DependencyPropertyUtilities.CreateMetadata(true)
		);

        /// <summary>
        /// Returns or sets whether the value is increased or decreased when the user spins the mouse wheel. 
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The <see cref="IsMouseWheelSpinningEnabled"/> property returns a boolean value indicating whether the value is increased or decreased
        /// when the user spins the mouse wheel.  It also designates whether the control will/will not handle the mouse wheel event.
        /// </para>
        /// <para class="note">
        /// <span class="note">Note:</span> If the <b>IsMouseWheelSpinningEnabled</b> property is set to true, the control handles the mouse wheel event.  If the 
        /// <b>IsMouseWheelSpinningEnabled</b> property is set to false, the mouse event is not handled by the control and the control continues to bubble. 
        /// The default value is true.
        /// </para>
        /// </remarks>
		public bool IsMouseWheelSpinningEnabled
		{
			get { return (bool)this.GetValue(IsMouseWheelSpinningEnabledProperty); }
			set { this.SetValue(IsMouseWheelSpinningEnabledProperty, value); }
		}
		#endregion //IsMouseWheelSpinningEnabled

		#region IsReadOnly
		/// <summary>
		/// Identifies the <see cref="IsReadOnly"/> dependency property.
		/// </summary>
		/// <seealso cref="IsReadOnly"/>
		public static readonly DependencyProperty IsReadOnlyProperty =
			DependencyPropertyUtilities.Register("IsReadOnly",
			typeof(bool),
			typeof(SpinEditorBase),
			DependencyPropertyUtilities.CreateMetadata(false, OnIsReadOnlyChanged)
		);

		private static void OnIsReadOnlyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			// A peer exists only after automation has asked for one. Until then there is no one to
			// notify, and FromElement returns null.
			SpinEditorBaseAutomationPeer peer = UIElementAutomationPeer.FromElement(d as SpinEditorBase) as SpinEditorBaseAutomationPeer;
			if (peer != null)
			{
				peer.RaiseReadOnlyPropertyChangedEvent((bool)e.OldValue, (bool)e.NewValue);
			}
		}

		/// <summary>
		/// Returns or sets whether the control is in read-only mode. 
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// By default, the <b>IsReadOnly</b> property value is false which indicates that the control is not in read-only mode.
		/// If the <b>IsReadOnly</b> property is set to true, the control is in read-only mode.  This means that the user cannot spin 
		/// the value using the keyboard or the spin commands.  However, the value can be changed programmatically by using the <b>Text</b> or <b>Value</b> 
		/// properties.
		/// </para>
		/// </remarks>
		/// <seealso cref="SpinEditorBase.CanSpinUp"/>
		/// <seealso cref="SpinEditorBase.CanSpinDown"/>
		public bool IsReadOnly
		{
			get { return (bool)this.GetValue(IsReadOnlyProperty); }
			set { this.SetValue(IsReadOnlyProperty, value); }
		}
		#endregion //IsReadOnly

		#region SpinButtonVisibility
		/// <summary>
		/// Identifies the <see cref="SpinButtonVisibility"/> dependency property.
		/// </summary>
		/// <seealso cref="SpinButtonVisibility"/>
		public static readonly DependencyProperty SpinButtonVisibilityProperty =
			DependencyPropertyUtilities.Register("SpinButtonVisibility",
			typeof(Visibility),
			typeof(SpinEditorBase),
			DependencyPropertyUtilities.CreateMetadata(KnownBoxes.VisibilityVisibleBox)
		);

        /// <summary>
        /// Returns or sets whether the spinner buttons are displayed.
        /// </summary>
        /// <seealso cref="XamPercentEditor.SpinButtonVisibilityProperty"/>
        /// <seealso cref="XamTimeSpanEditor.SpinButtonVisibilityProperty"/>
        /// 
        public Visibility SpinButtonVisibility
        {
            get { return (Visibility)this.GetValue( SpinButtonVisibilityProperty );}
            set { this.SetValue( SpinButtonVisibilityProperty, value ); }
        }
		#endregion //SpinButtonVisibility

		#region SpinUpCommand

		private static readonly DependencyPropertyKey SpinUpCommandPropertyKey =
			DependencyPropertyUtilities.RegisterReadOnly("SpinUpCommand",
			typeof(ICommand),
			typeof(SpinEditorBase),
			null,
			null);

		/// <summary>
		/// Identifies the <see cref="SpinUpCommand"/> dependency property
		/// </summary>
		/// <seealso cref="SpinUpCommand"/>
		public static readonly DependencyProperty SpinUpCommandProperty = SpinUpCommandPropertyKey.DependencyProperty;

		/// <summary>
		/// Returns the command that is executed when the control spins up.
		/// </summary>
		/// <seealso cref="XamPercentEditor.SpinUpCommandProperty"/>
		/// <seealso cref="XamTimeSpanEditor.SpinUpCommandProperty"/>
		/// 
		public ICommand SpinUpCommand
		{
			get { return (ICommand)this.GetValue(SpinUpCommandProperty); }
			private set { this.SetValue(SpinUpCommandPropertyKey, value); }
		}
		#endregion //SpinUpCommand

		#region SpinDownCommand

		private static readonly DependencyPropertyKey SpinDownCommandPropertyKey =
			DependencyPropertyUtilities.RegisterReadOnly("SpinDownCommand",
			typeof(ICommand),
			typeof(SpinEditorBase),
			(ICommand)null,
			(PropertyChangedCallback)null);

		/// <summary>
		/// Identifies the <see cref="SpinDownCommand"/> dependency property
		/// </summary>
		/// <seealso cref="SpinUpCommand"/>
		public static readonly DependencyProperty SpinDownCommandProperty = SpinDownCommandPropertyKey.DependencyProperty;

        /// <summary>
        /// Returns the command that is executed when the control spins down.
        /// </summary>
        /// <seealso cref="XamPercentEditor.SpinDownCommandProperty"/>
        /// <seealso cref="XamTimeSpanEditor.SpinDownCommandProperty"/>
        /// 
		public ICommand SpinDownCommand
		{
			get { return (ICommand)this.GetValue(SpinDownCommandProperty); }
			private set { this.SetValue(SpinDownCommandPropertyKey, value); }
		}
		#endregion //SpinDownCommand

		#endregion //Public Properties

		#region Protected Properties

		#region IsInitializing

		/// <summary>
		/// Returns a read-only value indicating whether the <see cref="SpinEditorBase">spin editor</see> is initializing.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The <b>IsInitializing</b> property is <b>true</b> if the spin editor is initializing and <b>false</b> if the editor
		/// is not initializing.
		/// </para>
		/// </remarks>
		protected bool IsInitializing
		{
			get { return _isInitializing; }
		}
		#endregion //IsInitializing

		#region Text

		/// <summary>
		/// Returns or sets the text in control’s text box.
		/// </summary>
		protected internal string Text
		{
			get { return _text; }
			set
			{
				// The equality check stops the loop between this setter and the text box's
				// TextChanged handler. Writing the same string back returns immediately.
				if (value != _text)
				{
					var oldText = _text;

					_text = value;

					if (_textBox != null)
					{
						_textBox.Text = value;

                        // _isSpinning is set only inside SpinImpl. The whole text is selected only
                        // after a spin, so the next keystroke replaces the number; typing is not
                        // affected.
                        if (_isSpinning)
                            _textBox.SelectAll();
                    }

					// The derived editor parses the new text here. The automation event below is
					// raised only after that call returns.
					this.OnTextChanged(oldText, value);

					SpinEditorBaseAutomationPeer peer = UIElementAutomationPeer.FromElement(this) as SpinEditorBaseAutomationPeer;
					if (peer != null)
					{
						peer.RaiseValuePropertyChangedEvent(oldText, value);
					}
				}
			}
		}
		#endregion // Text

		#region TextBox

		/// <summary>
		/// Returns the underlying <see cref="SpinEditorBase">spin editor’s</see> text box.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The <see cref="TextBox">text box</see> displays the text for the control's value. To get the text box 
		/// that is specified as a part of the spin editor's template, use the <b>TextBox</b> property.
		/// </para>
		/// </remarks>
		protected TextBox TextBox
		{
			get { return _textBox; }
		}
		#endregion //TextBox

		#endregion //Protected Properties

		#region Internal Properties
		#endregion //Internal Properties

		#endregion //Properties

		#region Methods

		#region Public Methods

		#region BeginInit
		/// <summary>
		/// Puts the spin editor into the initializing state.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The <see cref="BeginInit"/> and the <see cref="EndInit"/> method calls determine the initializing state of the spin editor.
		/// </para>
		/// </remarks>
		public override void BeginInit()
		{
			base.BeginInit();

			// The flag is set after the base call and cleared after base.EndInit in EndInit, so
			// IsInitializing is true only between those two calls.
			_isInitializing = true;
		}
		#endregion //BeginInit

		#region EndInit
		/// <summary>
		/// Marks the spin editor as no longer being in the initializing state and creates the spin commands if needed.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The <see cref="BeginInit"/> and the <see cref="EndInit"/> method calls determine the initializing state of the spin editor.
		/// </para>
		/// </remarks>
		public override void EndInit()
		{
			base.EndInit();

			_isInitializing = false;

			// Commands are created here only if OnApplyTemplate has not already created them.
			// Bindings therefore see non-null commands even before a template is applied.
			if (this.SpinUpCommand == null)
				this.SpinUpCommand = new SpinCommand(this, true);
			if (this.SpinDownCommand == null)
				this.SpinDownCommand = new SpinCommand(this, false);
		}
		#endregion //EndInit

		#region Spin
		/// <summary>
		/// Spins the spin editor up or down.
		/// </summary>
		/// <param name="up">True to spin up, false to spin down</param>
		/// <remarks>
		/// <para class="body">
		/// The <see cref="Spin"/> method spins the value in the same way as the <see cref="SpinUpCommand"/> or the <see cref="SpinDownCommand"/> respectively.
		/// </para>
		/// </remarks>
		public void Spin(bool up)
		{
			// Spin passes false for honorReadOnly, so programmatic and mouse-wheel spins work on a
			// read-only editor.
			this.SpinImpl(up, false);
		}
		#endregion //Spin

		#endregion //Public Methods

		#region Protected Methods

		#region OnIsTextBoxFocused

		/// <summary>
		/// Called when the <see cref="IsTextBoxFocused"/> property changes from one value to another.
		/// </summary>
		/// <param name="oldValue"><b>true</b> if the text box has had focus; otherwise, <b>false</b>.</param>
		/// <param name="newValue"><b>true</b> if the text box now has focus; otherwise, <b>false</b>.</param>
		/// <remarks>
		/// <para class="body">
		/// In the default spin editor style, the text box portion of the spin editor becomes focused when you click the control.
		/// This indicates to the user that they can type into the control. In custom styles, the text box portion of the style may not be focusable.
		/// In this case, when the main portion of the spin editor is focused, focus can be passed to the spin editor's <see cref="TextBox">text box</see>
		/// using the <see cref="FocusEditor"/> method. </para>
		/// </remarks>
		protected virtual void OnIsTextBoxFocused(bool oldValue, bool newValue)
		{
		}
		#endregion //OnIsTextBoxFocused

		#region OnTextChanged
		/// <summary>
		/// Called when the text changed to the specified text string.
		/// </summary>
		/// <param name="oldValue">The former text value.</param>
		/// <param name="newValue">The new text value.</param>
		/// <remarks>
		/// <para class="body">
		/// The derived Infragistics controls provide their own implementation of 
		/// <b>OnTextChanged</b> that parses the <i>newValue</i> into their respective control type.
		/// </para>
		/// </remarks>
		protected abstract void OnTextChanged(string oldValue, string newValue);
		#endregion //OnTextChanged

		#endregion //Protected Methods

		#region Private Methods

		#region OnControlGotFocus
		private void OnControlGotFocus(object sender, RoutedEventArgs e)
		{
			// When the control itself receives keyboard focus, focus is forwarded to the text box.
			// When the focus event came from the text box, its text is selected instead. Nothing
			// happens while the control is disabled or has no text box part.
			if (this.IsEnabled && _textBox != null)
			{
				if (PresentationUtilities.GetElementWithKeyboardFocus() == this)
				{
					_textBox.Focus();
				}
				else if (e.OriginalSource == _textBox)
				{
					_textBox.SelectAll();
				}
			}
		}
		#endregion //OnControlGotFocus

		#region OnKeyDown
		private void OnKeyDownImpl(KeyEventArgs e)
		{
			// The same key press can arrive here twice: once through the text box's PreviewKeyDown
			// and again through OnKeyDown. Marking it handled keeps one press to one step.
			if (!e.Handled)
			{
				switch (PresentationUtilities.GetKey(e))
				{
					case Key.Up:
						if (PresentationUtilities.HasNoOtherModifiers(ModifierKeys.None))
						{
							// Handled is set before spinning, so the key is consumed even if the
							// spin throws.
							e.Handled = true;
							this.SpinImpl(true, true);
						}
						break;
					case Key.Down:
						if (PresentationUtilities.HasNoOtherModifiers(ModifierKeys.None))
						{
							e.Handled = true;
							this.SpinImpl(false, true);
						}
						break;
				}
			}
		}
		#endregion //OnKeyDown

		#region OnTextBoxGotFocus
		private void OnTextBoxGotFocus(object sender, RoutedEventArgs e)
		{
			this.IsTextBoxFocused = true;
		}
		#endregion //OnTextBoxGotFocus

		#region OnTextBoxKeyDown
		private void OnTextBoxKeyDown(object sender, KeyEventArgs e)
		{
			this.OnKeyDownImpl(e);
		}
		#endregion //OnTextBoxKeyDown

		#region OnTextBoxLostFocus
		private void OnTextBoxLostFocus(object sender, RoutedEventArgs e)
		{
			this.IsTextBoxFocused = false;
		}
		#endregion //OnTextBoxLostFocus

		#region OnTextBoxTextChanged
		private void OnTextBoxTextChanged(object sender, TextChangedEventArgs e)
		{
			// Copies typed text into Text, which triggers parsing. The setter then writes the same
			// string back to the box, which its equality check turns into a no-op.
			this.Text = ((TextBox)sender).Text;
		}
		#endregion //OnTextBoxTextChanged

        #region SpinImpl
        private void SpinImpl(bool up, bool honorReadOnly)
        {
            if (honorReadOnly && this.IsReadOnly)
                return;

            // The previous flag is saved and restored rather than reset to false. A spin started
            // inside another spin therefore does not clear the outer one's flag, and the finally
            // block restores it even if SpinOverride throws.
            bool wasSpinning = _isSpinning;

            try
            {
                _isSpinning = true;
                this.SpinOverride(up);
            }
            finally
            {
                _isSpinning = wasSpinning;
            }
        }
        #endregion // SpinImpl

		#endregion //Private Methods

		#region Internal Methods

		#region CanExecuteSpinCommand
		internal virtual bool CanExecuteSpinCommand(bool spinUp)
		{
			// Both directions are allowed by default; overrides may refuse one.
			return true;
		}
		#endregion //CanExecuteSpinCommand

		#region FocusEditor
		internal bool FocusEditor()
		{
			// Falls back to focusing the control itself when the template has no text box part.
			if (_textBox != null)
				return _textBox.Focus();

			return this.Focus();
		}
		#endregion //FocusEditor

        #region SpinOverride
        /// <summary>
        /// Derived classes must implement this method.
        /// </summary>
        /// <param name="up">True to spin up, false to spin down.</param>
        protected abstract void SpinOverride(bool up);
        #endregion // SpinOverride

		#endregion //Internal Methods


		#endregion //Methods
	}
}
