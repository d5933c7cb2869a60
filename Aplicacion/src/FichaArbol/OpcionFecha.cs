using System;
using System.Globalization;

namespace Aplicacion.FichaArbol
{
    /// <summary>
    /// Fecha (REDISEÑO.md §3.5).
    /// </summary>
    public class OpcionFecha : OpcionFicha
    {
        /// <summary>
        /// Valor como DateTime?, o null si no hay fecha o no se puede leer.
        /// </summary>
        public DateTime? ValorFecha
        {
            get
            {
                var v = Valor;
                if (v == null) return null;
                if (v is DateTime d) return d;
                //La propiedad puede ser string (como en vivero_consulta) o DateTime: cualquiera
                //de las dos valen.
                return DateTime.TryParse(v.ToString(), CultureInfo.CurrentCulture, DateTimeStyles.None, out var parsed)
                    ? parsed
                    : (DateTime?)null;
            }
            set
            {
                //En una propiedad de texto se guarda la fecha corta, sin hora.
                if (TipoPropiedad == typeof(string))
                    Valor = value.HasValue ? value.Value.ToShortDateString() : string.Empty;
                else
                    Valor = value;
                OnPropertyChanged(nameof(ValorFecha));
            }
        }

        protected override void NotificarValor()
        {
            base.NotificarValor();
            OnPropertyChanged(nameof(ValorFecha));
        }
    }
}
