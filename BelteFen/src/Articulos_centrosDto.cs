/*
 * Carries per-centre settings for one Fk_articulo: stock and cost bounds, a Fk_almacen_habitual
 * code and a No_permitido flag, all as plain auto-properties.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Articulos_centrosDto
    {
        public Guid Id { get; set; }
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        public int? Fk_centro { get; set; }
        public bool? No_permitido { get; set; }
        /// <summary>
        /// Null means the bound is unset, and nothing here keeps Estoc_minimo at or below
        /// Estoc_maximo.
        /// </summary>
        public decimal? Estoc_minimo { get; set; }
        public decimal? Estoc_maximo { get; set; }
        [StringLength(15)]
        public string Fk_almacen_habitual { get; set; }
        public decimal? Coste_minimo { get; set; }
        public decimal? Coste_maximo { get; set; }
      }
}
