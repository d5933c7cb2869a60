/*
 * Holds one action option; every field but Id accepts null, and Descripcion validates at 100
 * characters at most.
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Accion_opcionesDto
    {
        public long Id { get; set; }
        public long? Fk_accion { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
        public bool? Genera_nc { get; set; }
        public short? Fk_mot_devolucion { get; set; }
    }
}
