using System;
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Controls.Menus
{
    /// <summary>
    /// Represents a swatch of color for use as part of a color picker menu item.
    /// </summary>
    public class RadialMenuColorWell : RadialMenuColorItemBase
    {
        #region Constructor

        static RadialMenuColorWell()
        {
            // Lookup of the default style uses this type's own key rather than the base class's.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(RadialMenuColorWell), new FrameworkPropertyMetadata(typeof(RadialMenuColorWell)));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RadialMenuColorWell"/> class.
        /// </summary>
        public RadialMenuColorWell()
        {
        }

        #endregion //Constructor

        #region Properties

        /// <summary>
        /// Walks up only through color items. The well is checked when the nearest
        /// RadialMenuColorItem has the same color; otherwise the base decides.
        /// </summary>
        internal override bool DisplayAsChecked
        {
            get
            {
                // If the parent item is a color picker, then determine the color of the parent
                RadialMenuItemBase parent = this.ParentItem;
                while (parent is RadialMenuColorItemBase)
                {
                    RadialMenuColorItem parentColorPicker = parent as RadialMenuColorItem;
                    if (parentColorPicker != null)
                    {
                        return RadialMenuUtilities.Equals(parentColorPicker.Color, this.Color);
                    }

                    parent = parent.ParentItem;
                }

                return base.DisplayAsChecked;
            }
        }


        internal override OuterRingButtonType OuterRingButtonType
        {
            get
            {
                var baseType = base.OuterRingButtonType;
                // A well whose base gives no outer ring button gets ToolAreaClick instead.
                return baseType == OuterRingButtonType.None ? OuterRingButtonType.ToolAreaClick : baseType;
            }
        }

        internal override object ToolTipResolved
        {
            // An explicit tooltip wins; otherwise the computed color name is shown.
            get { return base.ToolTipResolved ?? this.ComputedColorName; }
        }
        #endregion //Properties

        #region Methods

        #region Internal Overrides
        internal override void OnClick()
        {
            RadialMenuItemBase parent = this.ParentItem;
            // Read before any parent color changes, because DisplayAsChecked depends on the
            // parent's color.
            bool wasChecked = this.DisplayAsChecked;

            // Every color item in the parent chain takes this well's color. For each
            // RadialMenuColorItem, the command runs before ColorWellClick is raised.
            while (parent is RadialMenuColorItemBase)
            {
                RadialMenuColorItemBase colorPicker = (RadialMenuColorItemBase)parent;
                colorPicker.SetColor(this.Color);

                // If the parent item is a color picker, check we should dispatch to the ColorWellCommand
                if(colorPicker is RadialMenuColorItem)
                {
                    RadialMenuColorItem asInPicker = (RadialMenuColorItem)colorPicker;
                    asInPicker.ExecuteColorWellCommand();
                    asInPicker.OnColorWellClick(EventArgs.Empty);
                }

                parent = parent.ParentItem;
            }

            // DisplayAsChecked is computed, so a change to it is announced by hand with its old
            // and new values.
            if (wasChecked != this.DisplayAsChecked)
            {
                this.OnPropertyChanged(DisplayAsCheckedPropertyName, wasChecked, !wasChecked);
            }

            // The base click runs last, after all parent colors are set.
            base.OnClick();
        }

        internal void VerifyBorderColors()
        {
            XamRadialMenu menu = this.Menu;
            // Opaque white is used when there is no menu or its background is not a solid color.
            Color backgroundColor = Color.FromArgb(0xFF, 0xFF, 0xFF, 0xFF);
            var backgroundBrush = menu != null ? menu.MenuBackground : null;
            if (backgroundBrush is SolidColorBrush)
                backgroundColor = ((SolidColorBrush)backgroundBrush).Color;

            this.VerifyBorderColors(backgroundColor);
        }

        internal void VerifyBorderColors(Color backgroundColor)
        {
            double myColorBrightness = Infragistics.Controls.Menus.RadialMenuUtilities.CalculateSRgbBrightness(this.Color);
            double parentColorBrightness = Infragistics.Controls.Menus.RadialMenuUtilities.CalculateSRgbBrightness(backgroundColor);

            // Brightnesses of 0.62 and 0.55 differ by 0.07, below 0.1, so the borders are drawn
            // with CheckedHighlightBrush to keep the well visible.
            if (Math.Abs(parentColorBrightness - myColorBrightness) < 0.1)
            {
                // We're too close in brightness, ensure that our borders show up.
                this.OuterRingButtonStroke = this.InnerAreaStroke = this.CheckedHighlightBrush;
            }
            else
            {
                this.OuterRingButtonStroke = this.InnerAreaStroke = null;
            }

            // Hot-track strokes always follow the normal strokes.
            this.OuterRingButtonHotTrackStroke = this.InnerAreaHotTrackStroke = this.OuterRingButtonStroke;
        }

        #endregion //Internal Overrides

        #region Protected Overrides
        #region OnPropertyChanged
        /// <summary>
        /// Invoked whenever a property on the menu item changes.
        /// </summary>
        /// <param name="propertyName">The name of the property as it was specified at registration time.</param>
        /// <param name="oldValue">The oldValue of the property.</param>
        /// <param name="newValue">The old newValue of the property.</param>
        /// <remarks>
        /// <para class="body">
        /// This method is raised whenever a property is changed on this menu item. 
        /// This allows the menu item to respond to property changes on itself 
        /// without polling or using a dependency property changed callback.
        /// </para>
        /// </remarks>
        protected override void OnPropertyChanged(string propertyName, object oldValue, object newValue)
        {
            if (propertyName == ColorPropertyName)
            {
                var color = (Color)newValue;
                this.InnerAreaFill = this.OuterRingButtonFill = Infragistics.Controls.Menus.RadialMenuUtilities.CreateBrush(color);
                this.InnerAreaHotTrackFill = this.InnerAreaFill;
                this.OuterRingButtonForeground = Infragistics.Controls.Menus.RadialMenuUtilities.CreateBrush(Infragistics.Controls.Menus.RadialMenuUtilities.CalculateForeground(color));

                double[] ahsl = Infragistics.ColorUtil.GetAHSL(color);
                // Index 3 of the AHSL array is lightness. Colors below 0.5 are shifted by +60 for
                // hot-tracking, others by −80. The checked color uses the smaller shifts of +30
                // and −40.
                Color hotTrack = Infragistics.Controls.Menus.RadialMenuUtilities.AdjustRgb(color, ahsl[3] < 0.5 ? 60 : -80);
                this.HighlightBrush = this.OuterRingButtonHotTrackFill = Infragistics.Controls.Menus.RadialMenuUtilities.CreateBrush(hotTrack);
                this.OuterRingButtonHotTrackForeground = Infragistics.Controls.Menus.RadialMenuUtilities.CreateBrush(Infragistics.Controls.Menus.RadialMenuUtilities.CalculateForeground(hotTrack));

                Color selected = Infragistics.Controls.Menus.RadialMenuUtilities.AdjustRgb(color, ahsl[3] < 0.5 ? 30 : -40);
                this.CheckedHighlightBrush = Infragistics.Controls.Menus.RadialMenuUtilities.CreateBrush(selected);

                // Must run after CheckedHighlightBrush is set above, since the border check may
                // copy that brush.
                this.VerifyBorderColors();
            }

            base.OnPropertyChanged(propertyName, oldValue, newValue);
        }
        #endregion //OnPropertyChanged
        #endregion //Protected Overrides

        #endregion //Methods
    }
}
