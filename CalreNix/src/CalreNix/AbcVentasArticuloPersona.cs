/*
 * Serializable row that pairs a person's code and name with an article's code and name, and
 * carries nullable sales totals for that pair, so any total may arrive empty.
 */
using System;

namespace CalreNix
{
    [Serializable]
    public class AbcVentasArticuloPersona
    {
        public string CodigoPersona { get; set; }
        public string NombrePersona { get; set; }
        public string CodigoArticulo { get; set; }
        public string NombreArticulo { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Importe { get; set; }
        public decimal? Importe_imp_incluidos { get; set; }
        public decimal? Bultos { get; set; }
        public decimal? Quilos { get; set; }
        public decimal? Litros { get; set; }
    }
}
