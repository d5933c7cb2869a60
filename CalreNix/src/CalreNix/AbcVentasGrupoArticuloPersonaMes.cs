/*
 * Serializable row holding a nullable Codigo with its Descripcion, a nullable Año and Mes, and
 * nullable totals for that month; check each value for null before summing.
 */
using System;

namespace CalreNix
{
    [Serializable]
    public class AbcVentasGrupoArticuloPersonaMes
    {
        public int? Codigo { get; set; }
        public string Descripcion { get; set; }
        public int? Año { get; set; }
        public int? Mes { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Importe { get; set; }
        public decimal? Importe_total_linea { get; set; }
        public decimal? Bultos { get; set; }
        public decimal? Quilos { get; set; }
        public decimal? Litros { get; set; }
    }
}
