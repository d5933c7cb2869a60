/*
 * Holds values in settable properties; Ultimo_numero is a nullable long and Cerrada a nullable
 * bool, so each may be null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public class Series_boletinesDto
    {
        [StringLength(4)]
        public string? Serie { get; set; }
        [StringLength(100)]
        public string? Descripcion { get; set; }
        public long? Ultimo_numero { get; set; }
        public bool? Cerrada { get; set; }
        

    }
}
