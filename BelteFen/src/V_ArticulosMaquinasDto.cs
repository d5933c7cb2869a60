/*
 * Holds the link between an article and a machine, with output per hour and staff needed, both
 * nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace BelteFen
{
    public class V_ArticulosMaquinasDto 
    {
        /// <summary>
        /// Id defaults to Guid.Empty when unset.
        /// </summary>
        public System.Guid Id { get; set; }

        [StringLength(22)]
        public string Fk_articulo { get; set; } = null!;

        [StringLength(100)]
        public string Desc_articulo { get; set; } = null!;
        
        [StringLength(10)]
        public string Fk_maquina { get; set; } = null!;

        [StringLength(150)]
        public string Desc_maquina { get; set; } = null!;

        /// <summary>
        /// Null production or staffing means no value was given, which stays distinct from 0.
        /// </summary>
        public decimal? Produccion_por_hora { get; set; }

        public int? Num_personas_necesarias { get; set; }


    }
}
