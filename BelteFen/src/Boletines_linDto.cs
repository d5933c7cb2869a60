/*
 * Carries one Fk_parametro entry for the record Serie and Numero, with Valor_boletin, Valor_real,
 * Valo_original, bounds and an Especificacion text.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Boletines_linDto
    {
        [StringLength(4)]
        public string Serie { get; set; }
        public long Numero { get; set; }
        public int Fk_parametro { get; set; }
        public decimal? Valor_boletin { get; set; }
        public decimal? Valor_real { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        public int? Visualizacion { get; set; }
        [StringLength(250)]
        public string Especificacion { get; set; }
        public decimal? Valo_original { get; set; }
        /// <summary>
        /// Nothing here keeps Valor_min at or below Valor_max, and either may be null.
        /// </summary>
        public decimal? Valor_min { get; set; }
        public decimal? Valor_max { get; set; }
      }
}
