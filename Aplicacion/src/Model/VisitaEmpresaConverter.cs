/*
 * WPF value converter that shows the Empresa of the visitor whose Id equals the bound Guid,
 * searching OAS.colVisitantes. It gives null for a null value or an unknown Id.
 */
using CalreNix;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace Aplicacion.Model
{
    public class VisitaEmpresaConverter : IValueConverter
    {
        private static VisitaEmpresaConverter instance;

        public static VisitaEmpresaConverter Instance
        {
            get
            {
                // Built on first use and then reused as the single shared converter.
                return instance ?? (instance = new VisitaEmpresaConverter());
            }
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                // The cast requires a Guid value; a non-Guid object throws here.
                BelteFen.VisitantesDto fila = OAS.colVisitantes.Where(x => x.Id == (Guid)value).FirstOrDefault();
                if (fila != null)
                {
                    return fila.Empresa;
                }
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                // The incoming value must be a Visita; its Fk_visitante is returned as the source
                // value.
                Visita Visita = (Visita)value;
                return Visita.Fk_visitante;
            }
            return null;
        }
    }
}
