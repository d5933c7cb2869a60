/*
 * Shows one palette color as a button: assigning a palette entry paints the button background with
 * that color and sets the tooltip to the entry's color description. The theme color picker view
 * model is only stored as a dependency property, so template bindings can reach it; this class
 * does nothing when it changes. The static constructor points the default style lookup at this
 * type, so the button's look comes from a theme style keyed to this class.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Infragistics.Controls.Grids.Core.Dialogs;

namespace Infragistics.Controls.Grids.Primitives
{
    /// <summary>
    ///  Represents a xamSpreadsheet's ColorPalette Button control.
    /// </summary>
    public class ColorPaletteButtonControl : Button
    {
        #region Dependency Properties

        /// <summary>
        /// DependencyProperty for the <b>PaletteEntry</b> property.
        /// </summary>
        public static readonly DependencyProperty PaletteEntryProperty = DependencyProperty.Register("PaletteEntry",
                                                                                    typeof(PaletteEntry),
                                                                                    typeof(ColorPaletteButtonControl),
                                                                                    new PropertyMetadata(new PropertyChangedCallback((o, e) =>
                                                                                    {
                                                                                        // Only a non-null entry updates the visuals, so
                                                                                        // clearing the property to null leaves the previous
                                                                                        // background and tooltip in place. The casts on o
                                                                                        // succeed because this callback is registered only
                                                                                        // for ColorPaletteButtonControl.
                                                                                        if (e.NewValue != null)
                                                                                        {
                                                                                            (o as ColorPaletteButtonControl).Background = new SolidColorBrush((o as ColorPaletteButtonControl).PaletteEntry.Color);
                                                                                            (o as ColorPaletteButtonControl).ToolTip = (o as ColorPaletteButtonControl).PaletteEntry.ColorInfo.ToString();
                                                                                        }
                                                                                    })));

        /// <summary>
        /// DependencyProperty for the <b>ThemeColorPickerControlViewModel</b> property.
        /// </summary>
        public static readonly DependencyProperty ThemeColorPickerControlViewModelProperty = DependencyProperty.Register("ThemeColorPickerControlViewModel",
                                                                                    typeof(ThemeColorPickerControlViewModel),
                                                                                    typeof(ColorPaletteButtonControl),
                                                                                    new PropertyMetadata(new PropertyChangedCallback((o, e) => { })));

       
        #endregion

        #region Construction / Initialization

        /// <summary>
        /// Static constructor of <see cref="ColorPaletteButtonControl"/> class.
        /// </summary>
        static ColorPaletteButtonControl()
        {
            // Without this override the control would be styled by the inherited Button style, and
            // a template made for this class would not be applied.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ColorPaletteButtonControl),
                new FrameworkPropertyMetadata(typeof(ColorPaletteButtonControl)));
        }

        #endregion      

        #region Properties

        #region Public Properties

        #region PaletteEntry


        /// <summary>
        /// Returns or sets the current palette entry for this color button.
        /// </summary>
        public PaletteEntry PaletteEntry
        {
            get
            {
                // The value may be null before any entry is assigned.
                return (PaletteEntry)this.GetValue(ColorPaletteButtonControl.PaletteEntryProperty);
            }
            set
            {
                // Writing through SetValue is what runs the change callback that repaints the
                // background and tooltip; assigning an entry equal to the current one does not run
                // it again.
                this.SetValue(ColorPaletteButtonControl.PaletteEntryProperty, value);
            }
        }

        #endregion  // PaletteEntry

      
        #region ThemeColorPickerControlViewModel


        /// <summary>
        /// Returns or sets the current ThemeColorPicker ViewModel.
        /// </summary>
        public ThemeColorPickerControlViewModel ThemeColorPickerControlViewModel
        {
            get
            {
                // Returns null until a view model is assigned or bound.
                return (ThemeColorPickerControlViewModel)this.GetValue(ColorPaletteButtonControl.ThemeColorPickerControlViewModelProperty);
            }
            set
            {
                // The change callback registered for this property is empty, so setting it has no
                // effect inside this class.
                this.SetValue(ColorPaletteButtonControl.ThemeColorPickerControlViewModelProperty, value);
            }
        }

        #endregion  // ThemeColorPickerControlViewModel

        #endregion  // Public Properties

        #endregion  // Properties
    }
}
