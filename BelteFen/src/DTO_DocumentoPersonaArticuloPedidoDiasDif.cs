/*
 * Holds one document line with centre, company and series and their descriptions, person and
 * article, quantity and base amount, and an order's delivery date and order date with the day
 * difference between them.
 */
using System;

namespace BelteFen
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
        public int? Dias_diferencia { get; set; }
        /// <summary>
        /// Group codes and group names are each a single string, not a list.
        /// </summary>
        public string GruposArticulo { get; set; }
        public string NombresGruposArticulos { get; set; }
    }
}
