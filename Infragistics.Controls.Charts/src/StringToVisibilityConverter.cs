/*
 * Maps a bound value to Visibility for one-way bindings: null or an empty string collapses, and
 * anything else shows.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    public class StringToVisibilityConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert( object value , Type targetType , object parameter , System.Globalization.CultureInfo culture )
        {
            if ( value == null )
            {
                return Visibility.Collapsed;
            }
            else if ( value is string && string.IsNullOrEmpty( ( value as string ) ) )
            {
                return Visibility.Collapsed;
            }
            else
            {
                // Any other value is visible, including whitespace strings and non-string values
                // such as 0 or false.
                return Visibility.Visible;
            }
        }

        public object ConvertBack( object value , Type targetType , object parameter , System.Globalization.CultureInfo culture )
        {
            // Converting back is not supported and throws for every input.
            throw new NotImplementedException();
        }

        #endregion
    }
} // Infragistics.Controls.Charts
