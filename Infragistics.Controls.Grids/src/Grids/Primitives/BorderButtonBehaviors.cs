using System.Windows;
using System.Windows.Controls.Primitives;

namespace Infragistics.Controls.Grids.Primitives
{
    /// <summary>
    /// BorderButtonBehaviors for ButtonBase.
    /// </summary>
    public class BorderButtonBehaviors
    {
        #region Dependency Properties

        #region BottomBorderVisibility

        /// <summary>
        /// Identifies the <see cref="BorderButtonBehaviors.BottomBorderVisibilityProperty"/> attached property
        /// </summary>
        /// <seealso cref="GetBottomBorderVisibility"/>
        /// <seealso cref="SetBottomBorderVisibility"/>
        public static readonly DependencyProperty BottomBorderVisibilityProperty =
            DependencyProperty.RegisterAttached(
            "BottomBorderVisibility", typeof(Visibility), typeof(BorderButtonBehaviors),
            new PropertyMetadata(Visibility.Hidden));

        /// <summary>
        /// Sets the value of the BottomBorderVisibilityProperty property.
        /// </summary>
        /// <param name="button">The button.</param>
        /// <param name="value">The visibility value to set.</param>
        public static void SetBottomBorderVisibility(ButtonBase button, object value)
        {
            // SetValue checks the value against the registered Visibility type, so a value of any
            // other type causes an exception here rather than a failure later in the getter.
            button.SetValue(BorderButtonBehaviors.BottomBorderVisibilityProperty, value);
        }

        /// <summary>
        /// Get the value of the BottomBorderVisibilityProperty property.
        /// </summary>
        /// <param name="button">The button.</param>
        /// <returns>The visibility value of BottomBorderVisibilityProperty.</returns>
        public static Visibility GetBottomBorderVisibility(ButtonBase button)
        {
            // Returns Visibility.Hidden when the property has never been set on this button,
            // because that is the registered default.
            return (Visibility)button.GetValue(BorderButtonBehaviors.BottomBorderVisibilityProperty);
        }

        #endregion // BottomBorderVisibility

        #region DiagonalDownBorderVisibility

        /// <summary>
        /// Identifies the <see cref="BorderButtonBehaviors.DiagonalDownBorderVisibilityProperty"/> attached property
        /// </summary>
        /// <seealso cref="GetDiagonalDownBorderVisibility"/>
        /// <seealso cref="SetDiagonalDownBorderVisibility"/>
        public static readonly DependencyProperty DiagonalDownBorderVisibilityProperty =
            DependencyProperty.RegisterAttached(
            "DiagonalDownBorderVisibility", typeof(Visibility), typeof(BorderButtonBehaviors),
            new PropertyMetadata(Visibility.Hidden));

        /// <summary>
        /// Sets the value of the DiagonalDownBorderVisibilityProperty property.
        /// </summary>
        /// <param name="button">The button.</param>
        /// <param name="value">The visibility value to set.</param>
        public static void SetDiagonalDownBorderVisibility(ButtonBase button, object value)
        {
            // The value must be a Visibility. The parameter is typed object, but the dependency
            // property only accepts Visibility values.
            button.SetValue(BorderButtonBehaviors.DiagonalDownBorderVisibilityProperty, value);
        }

        /// <summary>
        /// Get the value of the DiagonalDownBorderVisibilityProperty property.
        /// </summary>
        /// <param name="button">The button.</param>
        /// <returns>The visibility value of DiagonalDownBorderVisibilityProperty.</returns>
        public static Visibility GetDiagonalDownBorderVisibility(ButtonBase button)
        {
            // With no value set this returns Hidden, so the diagonal-down line stays hidden but
            // still takes up its layout space.
            return (Visibility)button.GetValue(BorderButtonBehaviors.DiagonalDownBorderVisibilityProperty);
        }

        #endregion // DiagonalDownBorderVisibility

        #region DiagonalUpBorderVisibility

        /// <summary>
        /// Identifies the <see cref="BorderButtonBehaviors.DiagonalUpBorderVisibilityProperty"/> attached property
        /// </summary>
        /// <seealso cref="GetDiagonalUpBorderVisibility"/>
        /// <seealso cref="SetDiagonalUpBorderVisibility"/>
        public static readonly DependencyProperty DiagonalUpBorderVisibilityProperty =
            DependencyProperty.RegisterAttached(
            "DiagonalUpBorderVisibility", typeof(Visibility), typeof(BorderButtonBehaviors),
            new PropertyMetadata(Visibility.Hidden));

        /// <summary>
        /// Sets the value of the DiagonalUpBorderVisibilityProperty property.
        /// </summary>
        /// <param name="button">The button.</param>
        /// <param name="value">The visibility value to set.</param>
        public static void SetDiagonalUpBorderVisibility(ButtonBase button, object value)
        {
            // The value must be a Visibility. Any other type is rejected by SetValue.
            button.SetValue(BorderButtonBehaviors.DiagonalUpBorderVisibilityProperty, value);
        }

        /// <summary>
        /// Get the value of the DiagonalUpBorderVisibilityProperty property.
        /// </summary>
        /// <param name="button">The button.</param>
        /// <returns>The visibility value of DiagonalUpBorderVisibilityProperty.</returns>
        public static Visibility GetDiagonalUpBorderVisibility(ButtonBase button)
        {
            // With no value set this returns Hidden, the registered default for every border
            // visibility in this class.
            return (Visibility)button.GetValue(BorderButtonBehaviors.DiagonalUpBorderVisibilityProperty);
        }

        #endregion // DiagonalUpBorderVisibility

        #region InsideHorizontalBorderVisibility

        /// <summary>
        /// Identifies the <see cref="BorderButtonBehaviors.InsideHorizontalBorderVisibilityProperty"/> attached property
        /// </summary>
        /// <seealso cref="GetInsideHorizontalBorderVisibility"/>
        /// <seealso cref="SetInsideHorizontalBorderVisibility"/>
        public static readonly DependencyProperty InsideHorizontalBorderVisibilityProperty =
            DependencyProperty.RegisterAttached(
            "InsideHorizontalBorderVisibility", typeof(Visibility), typeof(BorderButtonBehaviors),
            new PropertyMetadata(Visibility.Hidden));

        /// <summary>
        /// Sets the value of the InsideHorizontalBorderVisibilityProperty property.
        /// </summary>
        /// <param name="button">The button.</param>
        /// <param name="value">The visibility value to set.</param>
        public static void SetInsideHorizontalBorderVisibility(ButtonBase button, object value)
        {
            // The value must be a Visibility. Any other type is rejected by SetValue.
            button.SetValue(BorderButtonBehaviors.InsideHorizontalBorderVisibilityProperty, value);
        }

        /// <summary>
        /// Get the value of the InsideHorizontalBorderVisibilityProperty property.
        /// </summary>
        /// <param name="button">The button.</param>
        /// <returns>The visibility value of InsideHorizontalBorderVisibilityProperty.</returns>
        public static Visibility GetInsideHorizontalBorderVisibility(ButtonBase button)
        {
            // With no value set this returns Hidden. The cast cannot fail, because only Visibility
            // values can be stored.
            return (Visibility)button.GetValue(BorderButtonBehaviors.InsideHorizontalBorderVisibilityProperty);
        }

        #endregion // InsideHorizontalBorderVisibility

        #region InsideVerticalBorderVisibility

        /// <summary>
        /// Identifies the <see cref="BorderButtonBehaviors.InsideVerticalBorderVisibilityProperty"/> attached property
        /// </summary>
        /// <seealso cref="GetInsideVerticalBorderVisibility"/>
        /// <seealso cref="SetInsideVerticalBorderVisibility"/>
        public static readonly DependencyProperty InsideVerticalBorderVisibilityProperty =
            DependencyProperty.RegisterAttached(
            "InsideVerticalBorderVisibility", typeof(Visibility), typeof(BorderButtonBehaviors),
            new PropertyMetadata(Visibility.Hidden));

        /// <summary>
        /// Sets the value of the InsideVerticalBorderVisibilityProperty property.
        /// </summary>
        /// <param name="button">The button.</param>
        /// <param name="value">The visibility value to set.</param>
        public static void SetInsideVerticalBorderVisibility(ButtonBase button, object value)
        {
            // The value must be a Visibility. Any other type is rejected by SetValue.
            button.SetValue(BorderButtonBehaviors.InsideVerticalBorderVisibilityProperty, value);
        }

        /// <summary>
        /// Get the value of the InsideVerticalBorderVisibilityProperty property.
        /// </summary>
        /// <param name="button">The button.</param>
        /// <returns>The visibility value of InsideVerticalBorderVisibilityProperty.</returns>
        public static Visibility GetInsideVerticalBorderVisibility(ButtonBase button)
        {
            // With no value set this returns Hidden.
            return (Visibility)button.GetValue(BorderButtonBehaviors.InsideVerticalBorderVisibilityProperty);
        }

        #endregion // InsideVerticalBorderVisibility

        #region LeftBorderVisibility

        /// <summary>
        /// Identifies the <see cref="BorderButtonBehaviors.LeftBorderVisibilityProperty"/> attached property
        /// </summary>
        /// <seealso cref="GetLeftBorderVisibility"/>
        /// <seealso cref="SetLeftBorderVisibility"/>
        public static readonly DependencyProperty LeftBorderVisibilityProperty =
            DependencyProperty.RegisterAttached(
            "LeftBorderVisibility", typeof(Visibility), typeof(BorderButtonBehaviors),
            new PropertyMetadata(Visibility.Hidden));

        /// <summary>
        /// Sets the value of the LeftBorderVisibilityProperty property.
        /// </summary>
        /// <param name="button">The button.</param>
        /// <param name="value">The visibility value to set.</param>
        public static void SetLeftBorderVisibility(ButtonBase button, object value)
        {
            // The value must be a Visibility. Any other type is rejected by SetValue.
            button.SetValue(BorderButtonBehaviors.LeftBorderVisibilityProperty, value);
        }

        /// <summary>
        /// Get the value of the LeftBorderVisibilityProperty property.
        /// </summary>
        /// <param name="button">The button.</param>
        /// <returns>The visibility value of LeftBorderVisibilityProperty.</returns>
        public static Visibility GetLeftBorderVisibility(ButtonBase button)
        {
            // With no value set this returns Hidden.
            return (Visibility)button.GetValue(BorderButtonBehaviors.LeftBorderVisibilityProperty);
        }

        #endregion // LeftBorderVisibility

        #region RightBorderVisibility

        /// <summary>
        /// Identifies the <see cref="BorderButtonBehaviors.RightBorderVisibilityProperty"/> attached property
        /// </summary>
        /// <seealso cref="GetRightBorderVisibility"/>
        /// <seealso cref="SetRightBorderVisibility"/>
        public static readonly DependencyProperty RightBorderVisibilityProperty =
            DependencyProperty.RegisterAttached(
            "RightBorderVisibility", typeof(Visibility), typeof(BorderButtonBehaviors),
            new PropertyMetadata(Visibility.Hidden));

        /// <summary>
        /// Sets the value of the RightBorderVisibilityProperty property.
        /// </summary>
        /// <param name="button">The button.</param>
        /// <param name="value">The visibility value to set.</param>
        public static void SetRightBorderVisibility(ButtonBase button, object value)
        {
            // The value must be a Visibility. Any other type is rejected by SetValue.
            button.SetValue(BorderButtonBehaviors.RightBorderVisibilityProperty, value);
        }

        /// <summary>
        /// Get the value of the RightBorderVisibilityProperty property.
        /// </summary>
        /// <param name="button">The button.</param>
        /// <returns>The visibility value of RightBorderVisibilityProperty.</returns>
        public static Visibility GetRightBorderVisibility(ButtonBase button)
        {
            // With no value set this returns Hidden.
            return (Visibility)button.GetValue(BorderButtonBehaviors.RightBorderVisibilityProperty);
        }

        #endregion // RightBorderVisibility

        #region TopBorderVisibility

        /// <summary>
        /// Identifies the <see cref="BorderButtonBehaviors.TopBorderVisibilityProperty"/> attached property
        /// </summary>
        /// <seealso cref="GetTopBorderVisibility"/>
        /// <seealso cref="SetTopBorderVisibility"/>
        public static readonly DependencyProperty TopBorderVisibilityProperty =
            DependencyProperty.RegisterAttached(
            "TopBorderVisibility", typeof(Visibility), typeof(BorderButtonBehaviors),
            new PropertyMetadata(Visibility.Hidden));

        /// <summary>
        /// Sets the value of the TopBorderVisibilityProperty property.
        /// </summary>
        /// <param name="button">The button.</param>
        /// <param name="value">The visibility value to set.</param>
        public static void SetTopBorderVisibility(ButtonBase button, object value)
        {
            // The value must be a Visibility. Any other type is rejected by SetValue.
            button.SetValue(BorderButtonBehaviors.TopBorderVisibilityProperty, value);
        }

        /// <summary>
        /// Get the value of the TopBorderVisibilityProperty property.
        /// </summary>
        /// <param name="button">The button.</param>
        /// <returns>The visibility value of TopBorderVisibilityProperty.</returns>
        public static Visibility GetTopBorderVisibility(ButtonBase button)
        {
            // With no value set this returns Hidden. The value is read from the button itself, or
            // from a style or template that sets it on that button.
            return (Visibility)button.GetValue(BorderButtonBehaviors.TopBorderVisibilityProperty);
        }

        #endregion // TopBorderVisibility
        #endregion // Dependency Properties
    }
}
