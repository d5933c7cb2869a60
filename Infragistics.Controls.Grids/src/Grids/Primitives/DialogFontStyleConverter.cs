namespace Infragistics.Controls.Grids.Primitives
{
    using System;
    using System.Globalization;
    using System.Windows.Data;
    using Infragistics.Controls.Grids.Core.Dialogs;

    /// <summary>
    /// Implements the conversion interface on the underlying spreadsheet font data.
    /// </summary>
    public class DialogFontStyleConverter : IValueConverter
    {
        /// <summary>
        /// Specific font styles are implemented as dialog font objects. Due to the
        /// way binding functions an intermediary object is required to map between
        /// UI font style values and spreadsheet data.
        /// </summary>
        /// <param name="value">Data model font style.</param>
        /// <param name="targetType">Target CLR type.</param>
        /// <param name="parameter">Ignored</param>
        /// <param name="culture">Ignored</param>
        /// <returns>Dialog font style object.</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value, or any other type, shows as Regular instead of failing the binding.
            DialogFontStyleInfo dialogFontStyle = value as DialogFontStyleInfo;
            if (dialogFontStyle == null)
            {
                return DialogFontStyle.Regular;
            }
            else
            {
                return dialogFontStyle.DialogFontStyle;
            }
        }

        /// <summary>
        /// Specific font styles are implemented as dialog font objects. Due to the
        /// way binding functions an intermediary object is required to map between
        /// UI font style values and spreadsheet data.
        /// </summary>
        /// <param name="value">Dialog font style.</param>
        /// <param name="targetType">Target CLR type.</param>
        /// <param name="parameter">Ignored</param>
        /// <param name="culture">Ignored</param>
        /// <returns>Spreadsheet font object.</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A value of any other type, including null, goes back as a Regular style info.
            // ConvertBack always returns a new object and never returns null.
            if (value is DialogFontStyle)
            {
                return new DialogFontStyleInfo((DialogFontStyle)value);
            }
            else
            {
                return new DialogFontStyleInfo(DialogFontStyle.Regular);
            }
        }
    }
}
