/*
 * Event payload carrying TipoSeccion and CodigoPersona, optionally with Porcentaje,
 * RegimenPropiedad and Declarante_cosecha, through two constructors that fill different subsets.
 */
using System;

namespace Aplicacion.EventsArgs
{
    public class ProductorEventArgs : EventArgs
    {
        public string TipoSeccion;
        public string CodigoPersona;
        public double Porcentaje;
        public byte? RegimenPropiedad { get; set; }
        public bool? Declarante_cosecha { get; set; }

        /// <summary>
        /// This shorter form leaves Porcentaje at 0 and both nullable properties at null.
        /// </summary>
        public ProductorEventArgs(string tipoSeccion, string codigoPersona)
        {
            TipoSeccion = tipoSeccion;
            CodigoPersona = codigoPersona;
        }

        /// <summary>
        /// Declarante_cosecha is nullable, but this overload always assigns it, defaulting to false
        /// rather than null, while RegimenPropiedad defaults to null.
        /// </summary>
        public ProductorEventArgs(string tipoSeccion, string codigoPersona, double porcentaje, byte? regimenPropiedad = null, bool DeclaranteCosecha = false)
        {
            TipoSeccion = tipoSeccion;
            CodigoPersona = codigoPersona;
            Porcentaje = porcentaje;
            RegimenPropiedad = regimenPropiedad;
            Declarante_cosecha = DeclaranteCosecha;
        }

    }
}
