/*
 * Carries one cost setting for a Fk_articulo and Fk_centro, dated by Fecha_desde, with two costs,
 * an alert percentage and two template references.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Articulos_costes_confDto
    {
        public Guid Id { get; set; }
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        public int Fk_centro { get; set; }
        /// <summary>
        /// This date is non-nullable, so a value that is never set reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime Fecha_desde { get; set; }
        public decimal? Coste_estandard { get; set; }
        public decimal? Coste_optimo { get; set; }
        public decimal? Pc_desviacion_alerta { get; set; }
        public short? Fk_plantilla_reparto_1 { get; set; }
        public short? Fk_plantilla_reparto_2 { get; set; }
      }
}
