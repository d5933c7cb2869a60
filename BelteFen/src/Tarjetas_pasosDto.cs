/*
 * Holds one Tarjetas_pasos record, with Texto limited to 500 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class Tarjetas_pasosDto
    {
        public int Id { get; set; }
        public int Fk_tarjeta { get; set; }
        public int Orden { get; set; }
        [StringLength(500)]
        public string Texto { get; set; }
        public Nullable<int> Fk_usuario { get; set; }
        /// <summary>
        /// Hecho and Fecha_hecho are independent: setting Hecho does not fill Fecha_hecho, so
        /// callers assign each one.
        /// </summary>
        public bool Hecho { get; set; }
        public Nullable<System.DateTime> Fecha_hecho { get; set; }
        public Tarjetas_pasosDto() {  }
    }
}
