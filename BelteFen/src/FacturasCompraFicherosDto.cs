/*
 * Defines a filter with an optional person code and start date, and a row describing a
 * purchase-invoice file by name, series, number, supplier series and number, and timestamp.
 */
using System;

namespace BelteFen
{
    public class FiltroFacturasCompraFicherosDto
    {
        public string? Codigo_persona
        {
            get; set;
        }

        public DateTime? Fecha_desde
        {
            get; set;
        }
    }

    public class FacturaCompraFicheroDto
    {
        public string Nombre_fichero
        {
            get; set;
        }

        public string? Serie
        {
            get; set;
        }

        public long Numero
        {
            get; set;
        }

        public string Serie_fac_proveedor
        {
            get; set;
        }

        /// <summary>
        /// Nullable, unlike Numero, so a row can lack a supplier number.
        /// </summary>
        public long? Numero_fac_proveedor
        { get; set; }

        public DateTime? Fecha_hora
        {
            get;set;
        }

    }
}
