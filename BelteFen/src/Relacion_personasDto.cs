/*
 * Holds values in settable properties; Fk_persona1 and Fk_persona2 both take up to 15 characters,
 * and the other fields except Id are nullable.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public class Relacion_personasDto
    {
        public long Id { get; set; }
        [StringLength(15)]
        public string? Fk_persona1 { get; set; }
        [StringLength(15)]
        public string? Fk_persona2 { get; set; }
        public decimal? Porcentaje_particion { get; set; }
        public int? Tipo_relacion { get; set; }
        

    }
}
