using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation.Peers;
using System.Windows.Data;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Infragistics.Controls.Grids.Core;
using Infragistics.Controls.Menus;

namespace Infragistics.Controls.Grids.Primitives
{
    /// <summary>
    /// Control used as the Name Box element for the <see cref="FormulaBarControl"/> control.
    /// </summary>
    [TemplatePart(Name = PartNameBoxCombo, Type = typeof(ComboBox))]
    public sealed class FormulaBarNameBox : FormulaBarEditorControlBase
    {
        #region Private Members * Constants

        private const string PartNameBoxCombo   = "NameBoxCombo";

        #endregion // Private Members * Constants
        #region Private Members

        private ComboBox    _nameBoxCombo;


        private bool        _embeddedTextboxInitializationComplete;

        #endregion // Private Members

        #region Static Constructor

        static FormulaBarNameBox()
        {
            SpreadsheetNameBoxValueProperty = DependencyProperty.Register("SpreadsheetNameBoxValue", typeof(string), typeof(FormulaBarNameBox), new FrameworkPropertyMetadata(string.Empty, OnSpreadsheetNameBoxValueChanged));

            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(FormulaBarNameBox), new FrameworkPropertyMetadata(typeof(FormulaBarNameBox)));
        }

        #endregion // Static Constructor

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="T:FormulaBarNameBox"/> class.
        /// </summary>
        public FormulaBarNameBox()
            : base()
        {
        }

        #endregion // Constructor

        #region Base class overrides
        #region Initialize
        /// <summary>
        /// Initializes this element with a control to which it will be attached.
        /// </summary>
        /// <param name="formulaBarControl">Control that will be using this instance.</param>
        protected internal override void Initialize(FormulaBarControl formulaBarControl)
        {
            // Detach from any previous formula bar first so the combo's handlers and binding are
            // never attached twice when the control is re-initialized.
            if (this.FormulaBarControl != null)
                Disconnect();

            base.Initialize(formulaBarControl);

            // Connect returns early until the template has been applied; OnApplyTemplate calls it
            // again once the combo exists, so either order ends up connected.
            if (formulaBarControl != null)
                Connect();
        }
        #endregion Initialize

        #region MeasureOverride
        /// <summary>
        /// When overridden in a derived class, measures the size in layout required for child elements and determines a size for the <see cref="T:System.Windows.FrameworkElement"/> derived class.
        /// </summary>
        /// <param name="constraint">The available size that parent elements can give to child elements.</param>
        /// <returns>The size that this element determines it needs during layout, based on its calculations of child element sizes.</returns>
        /// <remarks><para class="note"><b>Note:</b> This method is invoked as part of the layout update pass.</para></remarks>
        protected override Size MeasureOverride(Size constraint)
        {
			// The combo's editable TextBox exists only after its template is in the visual tree.
			// This check repeats on every measure until the TextBox is found, then runs only once.
			if (!_embeddedTextboxInitializationComplete)
			{
				var textBox = PresentationUtilities.GetVisualDescendant<TextBox>(this, null, null);
				if (null != textBox)
				{
					// Caps typed names at 255 characters and removes the TextBox's default context
					// menu.
					textBox.MaxLength = 255;
					textBox.ContextMenu = null;

					_embeddedTextboxInitializationComplete = true;
				}
			}

            return base.MeasureOverride(constraint);
        }
        #endregion //MeasureOverride

        #region OnApplyTemplate

        /// <summary>
        /// Invoked when the <see cref="P:System.Windows.FrameworkElement.Template"/> property changes.
        /// </summary>
        public override void OnApplyTemplate()
        {
			base.OnApplyTemplate();

			this._nameBoxCombo			= this.GetTemplateChild(PartNameBoxCombo) as ComboBox;


            // The combo is a required template part; without it the name box cannot show or accept
            // a value.
            if (this._nameBoxCombo == null)
                throw new InvalidOperationException(SpreadsheetUtilities.GetResourceString(null, "LE_MissingTemplatePart", PartNameBoxCombo, typeof(ComboBox).Name, typeof(FormulaBarNameBox).Name));

            this.Connect();
        }

        #endregion //OnApplyTemplate


        #region OnKeyDown

        /// <summary>
        /// Invoked when an unhandled <see cref="E:System.Windows.UIElement.KeyDown"/> attached event reaches an element in its route that is derived from this class. Implement this method to add class handling for this event.
        /// </summary>
        /// <param name="e">The <see cref="T:System.Windows.Input.KeyEventArgs"/> that contains the event data.</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (PresentationUtilities.GetKey(e))
            {
                // Tab is swallowed so it does not move focus out of the name box.
                case System.Windows.Input.Key.Tab:
                    e.Handled = true;
                    break;

                case System.Windows.Input.Key.Escape:
                    // Escape hands focus back to the spreadsheet view. It is marked handled only
                    // when a spreadsheet is attached.
                    if (this.SpreadsheetControl != null)
                    {
                        this.SpreadsheetControl.Implementation.ViewResolved.Focus();
                        e.Handled = true;
                    }
                    break;
            }
            // The base handler still runs, even when the key was already marked handled above.
            base.OnKeyDown(e);
        }

        #endregion //OnKeyDown



        #endregion //Base class overrides
        #region Private Members

        #region Properties

        #region SpreadsheetNameBoxValue

        internal static readonly DependencyProperty SpreadsheetNameBoxValueProperty;

		private static void OnSpreadsheetNameBoxValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var instance = (FormulaBarNameBox)d;

			// Changes that arrive before Connect are not lost, because Connect sets the binding,
			// which pushes the current value through here again.
			if (instance.IsConnected)
			{
				if (instance._nameBoxCombo != null)
				{
					instance.InitializeNameBoxComboText();
				}
			}
		}

        internal string SpreadsheetNameBoxValue
        {
            get { return (string)this.GetValue(SpreadsheetNameBoxValueProperty); }
            set { this.SetValue(SpreadsheetNameBoxValueProperty, value); }
        }

		#endregion // SpreadsheetNameBoxValue

		#endregion //Properties

		#region Methods

		#region Connect

		private void Connect()
		{
			var formulaBarControl = this.FormulaBarControl;
			if (formulaBarControl == null || this._nameBoxCombo == null || this.SpreadsheetControl == null)
				return;

			// The binding is one-way: the name box only shows the spreadsheet's NameBoxValue.
			// Navigation goes back through OnNameBoxValueChanged instead.
			this.SetBinding(SpreadsheetNameBoxValueProperty, new Binding
			{
				Source = this.SpreadsheetControl,
				Mode = BindingMode.OneWay,
				Path = new PropertyPath("NameBoxValue")
			});

			var nameBoxCombo = this._nameBoxCombo;
			nameBoxCombo.ItemsSource = this.SpreadsheetControl.Implementation.NameBoxItems;		

			nameBoxCombo.KeyDown += this.OnNameBoxComboKeyDown;
			nameBoxCombo.DropDownClosed += this.OnNameBoxComboDropDownClosed;
			// Text search is off so typing a name does not auto-select a matching list item and
			// overwrite what the user typed.
			nameBoxCombo.IsTextSearchEnabled = false;
		}

		#endregion //Connect

		#region Disconnect

		private void Disconnect()
		{
			// Removes the SpreadsheetNameBoxValue binding set in Connect.
			BindingOperations.ClearAllBindings(this);

			var nameBoxCombo = this._nameBoxCombo;
			if (nameBoxCombo == null)
				return;

			nameBoxCombo.ItemsSource = null;

			nameBoxCombo.KeyDown -= this.OnNameBoxComboKeyDown;
			nameBoxCombo.DropDownClosed -= this.OnNameBoxComboDropDownClosed;
		}

		#endregion //Disconnect

		#region InitializeNameBoxComboText

		private void InitializeNameBoxComboText()
		{
			var nameBoxCombo = this._nameBoxCombo;
			if (nameBoxCombo != null)
			{
				string value = this.SpreadsheetNameBoxValue;
				// Assigning Text may select a matching item. If the selection does not equal the
				// value, the selection is cleared and Text is assigned again, because clearing the
				// index can also clear the text.
				nameBoxCombo.Text = value;

				//in case no selection beccame null after this assignment
				if (!object.Equals(value, nameBoxCombo.SelectedValue))
				{
					nameBoxCombo.SelectedIndex = -1;
					nameBoxCombo.Text = value;
				}
			}
		}

		#endregion //InitializeNameBoxComboText

		#region event handlers

		private void OnNameBoxComboDropDownClosed(object sender, EventArgs e)
		{
			// A closed drop-down with no selected item is a cancel, so nothing is navigated.
			if (string.IsNullOrEmpty((string)this._nameBoxCombo.SelectedValue))
				return;

			// Shift and Ctrl held at the moment of the pick are passed along with the name.
			ModifierKeys modifiers = Keyboard.Modifiers;
			if (!this.SpreadsheetControl.Implementation.OnNameBoxValueChanged(this._nameBoxCombo.Text,
				modifiers.HasFlag(ModifierKeys.Shift), modifiers.HasFlag(ModifierKeys.Control)))
            {
                // The spreadsheet rejected the name, so the box is reset to the spreadsheet's
                // current value.
                this.InitializeNameBoxComboText();
            }
		}
		private void OnNameBoxComboKeyDown(object sender, KeyEventArgs e)
		{
			if (!this.IsConnected)
				return;

			// Return commits the typed text. It is always marked handled, whether or not the
			// spreadsheet accepts the name.
			if (e.Key == Key.Return)
			{
				ModifierKeys modifiers = Keyboard.Modifiers;
				if (!this.SpreadsheetControl.Implementation.OnNameBoxValueChanged(this._nameBoxCombo.Text,
					modifiers.HasFlag(ModifierKeys.Shift), modifiers.HasFlag(ModifierKeys.Control)))
                    this.InitializeNameBoxComboText();

				e.Handled = true;
			}
		}
		#endregion //event handlers

		#endregion // Methods
		#endregion // Private Members
	}
}
