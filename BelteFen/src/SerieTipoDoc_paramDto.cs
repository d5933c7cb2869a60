/*
 * Holds a 4-character SerieTipoDoc and a nullable byte Numero_firmas, 0 to 255 when set.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public class SerieTipoDoc_paramDto
    {
        [StringLength(4)]
        public string? SerieTipoDoc { get; set; }
        public byte? Numero_firmas { get; set; }
        

    }
}
