/*
 * Converts an article code into its description by finding the first entry in OAS.colArticulos
 * whose strCodigo equals the value's text; a null value or no match gives null. One shared
 * instance is created on first access to Instance. ConvertBack casts the value to ColCombo and
 * returns its byteCodigo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using BelteFen;

namespace Aplicacion.Views
{
    public class ArticuloDescripcionArticuloDescIdiomaConverver : System.Windows.Data.IValueConverter
    {
        private static ArticuloDescripcionArticuloDescIdiomaConverver instance;
        public static ArticuloDescripcionArticuloDescIdiomaConverver Instance
        {
            get
            {
                return instance ?? (instance = new ArticuloDescripcionArticuloDescIdiomaConverver());
            }
        }
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {               
                string FkArticulo = value.ToString();               
                // The match is exact, case-sensitive string equality. If two articles share a
                // code, the first in collection order wins, and the null-conditional returns null
                // when none matches.
                return OAS.colArticulos.FirstOrDefault((ArticulosNombreDto x) => x.strCodigo == FkArticulo)?.Descripcion;               
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // A non-null value that is not a ColCombo makes this cast throw
                // InvalidCastException.
                return ((ColCombo)value).byteCodigo;
            }
            return null;
        }
            
    }
}
