/*
 * A flat data holder with no behaviour, holding centre, company, series, date, person, article,
 * amounts, two dates and a day count.
 */
using System;

namespace Globales
{
    public class DTO_DocumentoPersonaArticuloPedidoDiasDif
    {
        public int? Fk_centro { get; set; }
        public string Desc_centro { get; set; }
        public int? Fk_empresa { get; set; }
        public string Desc_empresa { get; set; }
        public string Serie { get; set; }
        public string Desc_serie { get; set; }
        public DateTime? Fecha { get; set; }
        public string Fk_persona { get; set; }
        public string NombreCompleto { get; set; }
        public string Fk_articulo { get; set; }
        public string Desc_articulo { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Importe_base { get; set; }
        public DateTime? Fecha_entrega_pedido { get; set; }
        public DateTime? Fecha_pedido { get; set; }
        /// <summary>
        /// Stored as given. The class does not derive it from Fecha_entrega_pedido and
        /// Fecha_pedido, so whoever changes either date must set this value too.
        /// </summary>
        public int? Dias_diferencia { get; set; }

        /// <summary>
        /// Both group values are single strings rather than collections, and nothing in the class
        /// splits or checks them.
        /// </summary>
        public string GruposArticulo { get; set; }
        public string NombresGruposArticulos { get; set; }
    }
}
