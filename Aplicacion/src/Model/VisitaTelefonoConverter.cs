/*
 * WPF value converter that maps a visitor Guid to the Telefono of the matching entry in
 * OAS.colVisitantes. It falls back to null when the value is null or no entry has that Id.
 */
using CalreNix;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace Aplicacion.Model
{
    public class VisitaTelefonoConverter : IValueConverter
    {
        private static VisitaTelefonoConverter instance;

        public static VisitaTelefonoConverter Instance
        {
            get
            {
                // Built on first use and then reused as the single shared converter.
                return instance ?? (instance = new VisitaTelefonoConverter());
            }
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                // A non-null value must be a Guid, or the cast fails before the lookup.
                BelteFen.VisitantesDto fila = OAS.colVisitantes.Where(x => x.Id == (Guid)value).FirstOrDefault();
                if (fila != null)
                {
                    return fila.Telefono;
                }
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                // Casts the value to Visita and returns its Fk_visitante, so any other type
                // throws.
                Visita Visita = (Visita)value;
                return Visita.Fk_visitante;
            }
            return null;
        }
    }
}
