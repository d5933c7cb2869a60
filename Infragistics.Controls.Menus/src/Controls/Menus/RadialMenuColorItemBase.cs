using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Controls.Menus
{
    /// <summary>
    /// Represents a specialized <see cref="RadialMenuItem"/> that has a color value.
    /// </summary>
    [DebuggerDisplay("{GetType().Name,nq}: {ToolTipResolved,nq}, Color={Color}")]
    public abstract class RadialMenuColorItemBase : RadialMenuItem
    {
        #region Dependency Properties

        #region Color           
        /// <summary>
        /// Identifies the <see cref="Color"/> dependency property
        /// </summary>
        public static readonly DependencyProperty ColorProperty = DependencyProperty.Register(ColorPropertyName, typeof(Color), typeof(RadialMenuColorItemBase), new PropertyMetadata(Color.FromArgb(0, 0, 0, 0), (o, e) => ((RadialMenuColorItemBase)o).OnPropertyChangedImpl(ColorPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Identifies the <see cref="Color"/> dependency property
        /// </summary>
        internal const string ColorPropertyName = "Color";
        #endregion //Color

        #region ComputedColorName
        /// <summary>
        /// Identifies the <see cref="ComputedColorName"/> dependency property
        /// </summary>
        public static readonly DependencyProperty ComputedColorNameProperty = DependencyProperty.Register(ComputedColorNamePropertyName, typeof(string), typeof(RadialMenuColorItemBase), new PropertyMetadata(null, (o, e) => ((RadialMenuColorItemBase)o).OnPropertyChangedImpl(ComputedColorNamePropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Identifies the <see cref="ComputedColorName"/> dependency property
        /// </summary>
        internal const string ComputedColorNamePropertyName = "ComputedColorName";
        #endregion //ComputedColorName

        #endregion //Dependency Properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="RadialMenuColorItemBase"/> class.
        /// </summary>
        protected RadialMenuColorItemBase()
        {
        }

        #endregion //Constructor

        #region Properties

        #region Public Properties

        #region Color
        /// <summary>
        /// Gets or sets the color associated with this item.
        /// </summary>
        /// <seealso cref="ColorProperty"/>
        public Color Color
        {
            // Defaults to transparent black, alpha 0, until a color is set.
            get { return (Color)this.GetValue(ColorProperty); }
            set { this.SetValue(ColorProperty, value); }
        }
        #endregion //Color

        #region ComputedColorName
        /// <summary>
        /// Gets the calculated name of the color, if known.
        /// </summary>
        /// <seealso cref="ComputedColorNameProperty"/>
        public String ComputedColorName
        {
            get { return (String)this.GetValue(ComputedColorNameProperty); }
            // Kept in step with Color by OnPropertyChanged; callers cannot set it.
            private set { this.SetValue(ComputedColorNameProperty, value); }
        }
        #endregion //ComputedColorName

        #endregion //Public Properties
        #endregion //Properties

        #region Methods

        #region Internal Methods

        /// <summary>
        /// Rotates the children so the well matching this item's color is centred on the item.
        /// Example: item spanning 30–90 (middle 60) and a well spanning 100–140 (middle 120) give
        /// 60 − 120 = −60. The first matching well wins; with no match, the base adjustment
        /// applies.
        /// </summary>
        internal override double CalculateChildAngleAdjustment(RadialMenuItemPosition itemPosition, IList<RadialMenuItemPosition> childPositions)
        {
            // center the child whose color matches this item's color on this item
            Color c = this.Color;
            foreach (RadialMenuItemPosition childPosition in childPositions)
            {
                var colorWell = childPosition.Item as RadialMenuColorItemBase;
                if (colorWell != null && RadialMenuUtilities.Equals(colorWell.Color, c))
                {
                    double wellmiddle = childPosition.StartAngle + (childPosition.EndAngle - childPosition.StartAngle) / 2;
                    return itemPosition.StartAngle + (itemPosition.EndAngle - itemPosition.StartAngle) / 2 - wellmiddle;
                }
            }

            return base.CalculateChildAngleAdjustment(itemPosition, childPositions);
        }


        internal override RadialMenuItemBase CreateItemContainer()
        {
            // Containers generated for child items are color wells.
            return new RadialMenuColorWell();
        }
        #endregion //Internal Methods

        #region Private/Internal Methods

        internal void SetColor(Color color)
        {
            // Child wells call this on click rather than the public Color setter.
            DependencyPropertyUtilities.SetCurrentValue(this, ColorProperty, color);
        }

        #endregion //Private/Internal Methods

        #region Public Methods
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
                // The name and icon overlay refresh on every Color callback, including when the
                // colors compare equal.
                this.ComputedColorName = RadialMenuUtilities.ColorNameCalculator.GetColorName(this.Color);
                this.SetIconOverlayValue(newValue);

                // ColorChanged is skipped when RadialMenuUtilities.Equals considers the old and
                // new colors equal.
                if (!RadialMenuUtilities.Equals((Color)oldValue, (Color)newValue))
                {
                    var handler = this.ColorChanged;
                    if (handler != null)
                    {
                        handler(this, new RadialMenuColorChangedEventArgs((Color)oldValue, (Color)newValue));
                    }
                }
            }

            // The base runs for every property, and after ColorChanged has been raised.
            base.OnPropertyChanged(propertyName, oldValue, newValue);
        }
        #endregion //OnPropertyChanged       
        #endregion //Public Methods

        #region Events

        /// <summary>
        /// Occurs when the value of the <see cref="Color"/> property is set.
        /// </summary>
        public event EventHandler<RadialMenuColorChangedEventArgs> ColorChanged;

        #endregion //Events

        #endregion //Methods

    }
}
