/*
 * Carries one template row tying an optional Fk_parametro to an optional person, article or group,
 * with a value, bounds, a specification and a Visualizacion setting.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Boletines_plantillasDto
    {
        public Guid Id { get; set; }
        [StringLength(15)]
        public string Fk_persona { get; set; }
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        public int? Fk_parametro { get; set; }
        public byte? Tipo_parametro { get; set; }
        [StringLength(10)]
        public string Fk_grupo { get; set; }
        /// <summary>
        /// These values are double rather than decimal, so a value such as 0.1 is stored only
        /// approximately.
        /// </summary>
        public double? Valor { get; set; }
        public double? Valor_min { get; set; }
        public double? Valor_max { get; set; }
        [StringLength(250)]
        public string Especificacion { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        public int? Visualizacion { get; set; }
      }
}
