/*
 * Holds one Tipos_movimientos record keyed by a Codigo of up to 4 characters. Ultimo_numero may be
 * null, and Bloqueado defaults to false.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class Tipos_movimientosDto
    {
        [StringLength(4)]
        public string Codigo { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
        public Nullable<long> Ultimo_numero { get; set; }
        public bool Bloqueado { get; set; }
        public Tipos_movimientosDto() {  }
    }
}
