/*
 * Holds one Tpv_paneles record. Fecha_alta cannot be null because of its type, while Fecha_baja
 * stays null until it is set.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class Tpv_panelesDto
    {
        public int Id { get; set; }
        [StringLength(100)]
        public string Nombre { get; set; }
        [StringLength(500)]
        public string Notas { get; set; }
        public System.DateTime Fecha_alta { get; set; }
        public Nullable<System.DateTime> Fecha_baja { get; set; }
        public Tpv_panelesDto() {  }
    }
}
