/*
 * Carries one Fk_articulo and Fk_maquina pairing with Produccion_por_hora, Num_personas_necesarias
 * and two percentage fields, and every figure is nullable, so null marks an unset value.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Articulos_maquinasDto
    {
        public Guid Id { get; set; }
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        [StringLength(10)]
        public string Fk_maquina { get; set; }
        public decimal? Produccion_por_hora { get; set; }
        public int? Num_personas_necesarias { get; set; }
        public decimal? Pc_margen_desv_alerta_prod_hora { get; set; }
        public decimal? Pc_margen_desv_alerta_prod_hora_pers { get; set; }
      }
}
