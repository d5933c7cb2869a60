/*
 * Holds a row of stock figures for an article, warehouse, lot and centre: quantity, reserved and
 * available amounts, a timestamp and Estoc_sin_fecha_fin, all nullable.
 */
using System;

namespace BelteFen
{
    public class sp_Get_EstocParaValidarDTO
    {
        public string Articulo { get; set; }
        public string Almacen { get; set; }
        public string Lote { get; set; }
        public int? Centro { get; set; }
        public decimal? Cantidad { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public decimal? Cantidad_reservada { get; set; }
        public decimal? Cantidad_disponible { get; set; }
        public decimal? Estoc_sin_fecha_fin { get; set; }
    }
}
