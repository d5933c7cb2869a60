namespace Infragistics.Controls.Grids.Primitives
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using System.Windows.Media;
    using Infragistics.Controls.Grids.Core;

    /// <summary>
    /// Represents a ColorPicker Control, purely to be used within the Xamspreadsheet.
    /// </summary>
    public class ThemeColorPickerControl : ThemeColorPaletteControl
    {
        #region Private Members

        /// <summary>
        /// Identifies the SelectedBrush dependency property, thus able to get/set SelectedBrush.
        /// </summary>
        public static readonly DependencyProperty SelectedBrushProperty =
            DependencyProperty.Register("SelectedBrush",
                                        typeof(Brush),
                                        typeof(ThemeColorPickerControl),
                                        new PropertyMetadata(Brushes.Transparent));

        /// <summary>
        /// These are template part names. Both parts are required, and OnApplyTemplate throws if
        /// either one is missing.
        /// </summary>
        private const string PartThemeColorPickerPopup = "ThemeColorPickerPopup";
        private const string PartThemeColorPickerToggleButton = "ThemeColorPickerToggleButton";

        private Popup _themeColorPickerPopup;
        private ToggleButton _themeColorPickerToggleButton;

        #endregion //Private Members

        #region Constructors

        /// <summary>
        /// Initializes the static members of the <see cref="ThemeColorPickerControl"/> class.
        /// </summary>
        static ThemeColorPickerControl()
        {
            // associate the default style key with the color picker type.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ThemeColorPickerControl), new FrameworkPropertyMetadata(typeof(ThemeColorPickerControl)));
        }
        #endregion

        #region Public Readonly Properties

        #region DependencyProperty Accessors

        /// <summary>
        /// Used to get/set the SelectedBrushProperty dependency property.
        /// </summary>
        public Brush SelectedBrush
        {
            get { return (Brush)GetValue(ThemeColorPickerControl.SelectedBrushProperty); }
            set { this.SetValue(ThemeColorPickerControl.SelectedBrushProperty, value); }
        }
        #endregion
        #endregion

        #region Base class overrides

        /// <summary>
        /// Called after <see cref="P:System.Windows.Controls.Control.Template"/> is instantiated from XAML.
        /// </summary>
        public override void OnApplyTemplate()
        {
            // When the template is applied again, the old popup is unhooked first so the previous
            // parts do not keep calling into this control.
            if (null != _themeColorPickerToggleButton)
            {
                _themeColorPickerToggleButton = null;
            }

            if (null != _themeColorPickerPopup)
            {
                _themeColorPickerPopup.PreviewKeyDown -= this.OnThemeColorPickerPopup_PreviewKeyDown;
                _themeColorPickerPopup.Opened -= this.OnThemeColorPickerPopup_Opened;
                _themeColorPickerPopup.PreviewMouseLeftButtonUp -= this.OnThemeColorPickerPopup_PreviewMouseLeftButtonUp;
                _themeColorPickerPopup = null;
            }

            // The base sets the selection flags before the parts are looked up here.
            base.OnApplyTemplate();            

            _themeColorPickerToggleButton = this.GetTemplateChild(PartThemeColorPickerToggleButton) as ToggleButton;
            if (null == _themeColorPickerToggleButton)
            {
                throw new InvalidOperationException(SpreadsheetUtilities.GetResourceString(null, "LE_MissingTemplatePart", PartThemeColorPickerToggleButton, typeof(ToggleButton).Name, typeof(ToggleButton).Name));
            }
            // A third, indeterminate state would not map to open or closed, so only two states are
            // allowed.
            _themeColorPickerToggleButton.IsThreeState = false;            

            _themeColorPickerPopup = this.GetTemplateChild(PartThemeColorPickerPopup) as Popup;
            if (null == _themeColorPickerPopup)
            {
                throw new InvalidOperationException(SpreadsheetUtilities.GetResourceString(null, "LE_MissingTemplatePart", PartThemeColorPickerPopup, typeof(Popup).Name, typeof(Popup).Name));
            }
            _themeColorPickerPopup.Opened += this.OnThemeColorPickerPopup_Opened;
            _themeColorPickerPopup.PreviewKeyDown += this.OnThemeColorPickerPopup_PreviewKeyDown;
            _themeColorPickerPopup.PreviewMouseLeftButtonUp += this.OnThemeColorPickerPopup_PreviewMouseLeftButtonUp;

            // A concrete color refreshes the swatch here, because a SelectedColorInfo set before
            // the template existed raised no brush update. Automatic and null keep the current
            // SelectedBrush.
            if (null != SelectedColorInfo &&
                SelectedColorInfo != Documents.Excel.WorkbookColorInfo.Automatic)
            {
                this.IsColorSelected = true;
                this.SelectedBrush = new SolidColorBrush(SelectedColorInfo.GetResolvedColor(this.ThemeColorPickerControlViewModel.Workbook));
            }
        }        

        /// <summary>
        /// Called when the value of a <see cref="P:System.Windows.DependencyProperty"/> changes.
        /// </summary>
        /// <param name="e">Information about the change in value of the dependency property value.</param>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            // Both a color choice and "no color" close the popup. A "no color" click leaves
            // SelectedColorInfo null, so only IsNoColorSelected turning true triggers the close.
            switch (e.Property.Name)
            {
                case "SelectedColorInfo":
                case "IsNoColorSelected":
                    this.ClosePopupIfOpen();

                    if (e.Property.Name == "SelectedColorInfo")
                    {
                        // A null selection leaves the previous brush in place. A missing view
                        // model is skipped here, though OnApplyTemplate does not check for it.
                        if (null != SelectedColorInfo &&
                            null != this.ThemeColorPickerControlViewModel)
                        {
                            this.SelectedBrush = new SolidColorBrush(SelectedColorInfo.GetResolvedColor(this.ThemeColorPickerControlViewModel.Workbook));
                        }
                    }
                    break;
            }
        }
        #endregion //Base class overrides

        #region Event Handlers
        /// <summary>
        /// Invoked when the left mouse button is released over the popup.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguments</param>
        private void OnThemeColorPickerPopup_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The close is queued on the dispatcher, so the mouse-up first reaches the button
            // inside the popup and runs its command; closing at once could drop that click.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                ClosePopupIfOpen();
            }));
        }

        /// <summary>
        /// Invoked when the popup gets Opened.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguments</param>
        private void OnThemeColorPickerPopup_Opened(object sender, EventArgs e)
        {
            // Focus moves into the popup content when it opens, so the Escape key, watched by
            // PreviewKeyDown on the popup, is actually received.
            _themeColorPickerPopup.Child.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
        }

        /// <summary>
        /// Invoked when any key is pressed on the popup, intercepts Escape key and closes the popup.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguments.</param>
        private void OnThemeColorPickerPopup_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                ClosePopupIfOpen();
                // Marking Escape as handled keeps it from travelling on to the hosting dialog.
                e.Handled = true;
            }
        }
        #endregion

        #region Private/Internal Methods

        /// <summary>
        /// Closes the popup, if it is open.
        /// </summary>
        private void ClosePopupIfOpen()
        {
            // Both event handlers and property changes call this, including before the template
            // exists, so a null popup is allowed.
            if (null != _themeColorPickerPopup &&
                _themeColorPickerPopup.IsOpen)
            {
                _themeColorPickerPopup.IsOpen = false;
            }
        }
        #endregion
    }
}
