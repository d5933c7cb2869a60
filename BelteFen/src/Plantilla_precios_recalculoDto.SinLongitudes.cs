/*
 * Gives an optional price for an article and a label lot over an optional date range. Every field
 * except Id may be null.
 */
using System;


namespace BelteFen
{
    public class Plantilla_precios_recalculoDto
    {

        public System.Guid Id { get; set; }

        public Nullable<System.DateTime> Fecha_desde { get; set; }

        public Nullable<System.DateTime> Fecha_hasta { get; set; }

        public string Fk_articulo { get; set; }

        public string Lote_etiqueta { get; set; }

        public Nullable<decimal> Precio { get; set; }
    }
}
