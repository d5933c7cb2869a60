/*
 * Holds one Tipos_expediente record keyed by a short Id. Descripcion allows 200 characters and
 * Descripcion_corta allows 50.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class Tipos_expedienteDto
    {
        public short Id { get; set; }
        [StringLength(200)]
        public string Descripcion { get; set; }
        [StringLength(50)]
        public string Descripcion_corta { get; set; }
        /// <summary>
        /// Fecha_caducidad and Caducidad are both nullable and independent of each other.
        /// </summary>
        public Nullable<System.DateTime> Fecha_caducidad { get; set; }
        public Nullable<int> Caducidad { get; set; }
        public Tipos_expedienteDto() {  }
    }
}
