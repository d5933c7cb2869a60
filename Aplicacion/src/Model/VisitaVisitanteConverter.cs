/*
 * WPF value converter that resolves a visitor Guid to the Nombre held in OAS.colVisitantes, so a
 * view bound to the Id can show the visitor's name. A null value or an unmatched Id yields null.
 */
using CalreNix;
using System;
using System.Windows;
using System.Windows.Data;
using System.Linq;

namespace Aplicacion.Model
{
    public class VisitaVisitanteConverter : IValueConverter
    {
        private static VisitaVisitanteConverter instance;

        public static VisitaVisitanteConverter Instance
        {
            get
            {
                // Built on first use and then reused as the single shared converter.
                return instance ?? (instance = new VisitaVisitanteConverter());
            }
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                // Only a Guid value is accepted; other non-null types throw on the cast.
                BelteFen.VisitantesDto fila = OAS.colVisitantes.Where(x => x.Id == (Guid)value).FirstOrDefault();
                if (fila != null)
                {
                    return fila.Nombre;
                }
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                // Requires a Visita object and returns its Fk_visitante as the value sent back.
                Visita Visita = (Visita)value;
                return Visita.Fk_visitante;
            }
            return null;
        }
    }
}
