using System;
using System.Windows.Data;
using System.Windows;
using System.Globalization;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Converter class for freezing Freezable classes.
    /// </summary>
    internal class FreezeConverter : IValueConverter
    {
        #region Methods

        /// <summary>
        /// Method for converting value.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The target must be a strict Freezable subclass, not Freezable itself, and the value
            // must be freezable. Anything else passes through unchanged.
            if (targetType.IsSubclassOf(typeof(Freezable)) && value is Freezable && ((Freezable)value).CanFreeze)
            {
                // This returns a frozen copy, so the source stays mutable and its later changes
                // are not reflected.
                return ((Freezable)value).GetAsFrozen();
            }
            return value;
        }

        /// <summary>
        /// Method for converting back.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
