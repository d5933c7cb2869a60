/*
 * Serializable row holding one article's quantity for a given month and year. It is tagged with a
 * period type and whether the figure is real or forecast, and has optional stock, minimum stock,
 * forecast sales and needed quantity.
 */
using System;

namespace Globales
{
    [Serializable]
    public class ArticuloNecesidadesEstadisticas
    {
        public string Articulo { get; set; }
        public string DescArticulo { get; set; }
        public int Mes { get; set; }
        public int Año { get; set; }
        public decimal Cantidad { get; set; }
        public string DescDO { get; set; }
        public string TipoVino { get; set; }
        public TipoPeriodoEnum TipoPeriodo { get; set; }
        public DatoRealPrevisionEnum DatoRealPrevision { get; set; }
        public string Desc_color { get; set; }
        /// <summary>
        /// Nullable and independent of Cantidad: the class computes nothing, so whoever fills the
        /// row must set this percentage.
        /// </summary>
        public decimal? PorcentajeSobreTotalPeriodo { get; set; }
        public decimal? Estoc { get; set; }
        public decimal? Estoc_minimo { get; set; }
        public decimal? PrevisionVenta { get; set; }
        public decimal? CantidadNecesaria { get; set; }      
    }

}
