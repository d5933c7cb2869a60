/*
 * Holds one Traducciones record keyed by a Guid. Texto and Traducción each allow 500 characters,
 * and Fk_idioma allows 10.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class TraduccionesDto
    {
        public System.Guid Id { get; set; }
        [StringLength(10)]
        public string Fk_idioma { get; set; }
        public Nullable<byte> Tipo { get; set; }
        [StringLength(500)]
        public string Texto { get; set; }
        [StringLength(500)]
        public string Traducción { get; set; }
        public TraduccionesDto() {  }
    }
}
