/*
 * Holds one row of per-article figures as plain settable properties with no logic. Whatever fills
 * it sets every value, and the class enforces no relation between them.
 */
using System.Runtime.CompilerServices;

namespace Globales
{
    public class DTO_Alb_venta_Articulo
    {

        public string Fk_articulo { get; set; }
        public string Desc_articulo { get; set; }
        /// <summary>
        /// Every numeric figure is a nullable decimal, so a missing value stays null rather than
        /// becoming zero. Callers must handle null before doing arithmetic or summing rows.
        /// </summary>
        public decimal? Cantidad_salidas { get; set; }
        public decimal? C_pend_ped_venta { get; set; }
        public decimal? Estoc { get; set; }
        public decimal? Dias_estoc { get; set; }
        public decimal? Precio_medio { get; set; }
        public decimal? Importe { get; set; }
        public decimal? Cantidad_salidas_Kg { get; set; }
        public decimal? Cantidad_salidas_litros { get; set; }
        public decimal? Peso_neto_unitario { get; set; }
        public decimal? Capacidad_unitaria { get; set; }
        public string Desc_unidad_breve { get; set; }
        public string Formulado { get; set; }
    }
}
