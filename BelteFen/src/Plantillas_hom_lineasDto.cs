/*
 * Holds values in settable properties; every field except the Guid Id is nullable, so any of them
 * may be null, and Fk_cabecera allows 15 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public class Plantillas_hom_lineasDto
    {
        public Guid Id { get; set; }
        [StringLength(15)]
        public string? Fk_cabecera { get; set; }
        public int? Fk_parametro { get; set; }
        public decimal? Pc_desde { get; set; }
        public decimal? Pc_hasta { get; set; }
        public int? Num_puntos { get; set; }
        

    }
}
