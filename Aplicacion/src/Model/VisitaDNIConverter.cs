/*
 * WPF value converter that turns a visitor Guid into that visitor's Identificacion by looking it
 * up in OAS.colVisitantes. It returns null when the value is null or when no visitor matches.
 */
using CalreNix;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace Aplicacion.Model
{
    public class VisitaDNIConverter : IValueConverter
    {
        private static VisitaDNIConverter instance;

        public static VisitaDNIConverter Instance
        {
            get
            {
                // Created on first access and reused afterwards, so bindings can point at the
                // static Instance.
                return instance ?? (instance = new VisitaDNIConverter());
            }
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                // The bound value must be a Guid; any other non-null type makes the cast throw.
                BelteFen.VisitantesDto fila = OAS.colVisitantes.Where(x => x.Id == (Guid)value).FirstOrDefault();
                if (fila != null)
                {
                    return fila.Identificacion;
                }
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                // Expects a Visita instead of the displayed text, and yields its Fk_visitante.
                Visita Visita = (Visita)value;
                return Visita.Fk_visitante;
            }
            return null;
        }
    }
}
