using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using BelteFen;

namespace Aplicacion
{
    /// <summary>
    /// Binds a stored activity code to its ActividadesDto entry in OAS.ColActividades and back; codes
    /// not found in the list, and null values, become null.
    /// </summary>
    public class ActividadDireccionConverter : IValueConverter
    {
        static ActividadDireccionConverter instance;
        public static ActividadDireccionConverter Instance
        {
            get
            {
                return instance ?? (instance = new ActividadDireccionConverter());
            }
        }

        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // Matches on value.ToString(), so a numeric or string code both work; Codigo must
                // equal it exactly.
                if (OAS.ColActividades.Any(x => x.Codigo == value.ToString()))
                    return OAS.ColActividades.FirstOrDefault(x => x.Codigo == value.ToString());
            }

            return null;
        }

        public object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            // Anything other than an ActividadesDto, such as an empty selection, writes null back as
            // the code.
            if (value != null && value is ActividadesDto)
            {
                return ((ActividadesDto)value).Codigo;
            }
            return null;
        }
    }
}
