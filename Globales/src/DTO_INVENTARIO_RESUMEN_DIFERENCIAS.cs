/*
 * Holds one Fk_articulo and Fk_almacen row for a Fecha, with PmpFinal and paired estoc and
 * inventario quantities and amounts, all nullable.
 */
using BelteFen;
using Globales;
using System;

namespace Globales
{
    public class DTO_INVENTARIO_RESUMEN_DIFERENCIAS
    {
        public DateTime? Fecha { get; set; }
        public string Fk_articulo { get; set; }
        public string Desc_articulo { get; set; }
        public string Fk_almacen { get; set; }
        public string Desc_almacen { get; set; }
        public decimal? PmpFinal { get; set; }

        public decimal? Cantidad_estoc { get; set; }
        public decimal? Importe_estoc { get; set; }
        public decimal? Importe_inventario { get; set; }
        public decimal? Cantidad_inventario { get; set; }
        /// <summary>
        /// Both Diferencia values are stored, not computed from the estoc and inventario fields;
        /// whoever fills the object keeps them in step.
        /// </summary>
        public decimal? Diferencia_importe { get; set; }
        public decimal? Diferencia_cantidad { get; set; }

    }
}
