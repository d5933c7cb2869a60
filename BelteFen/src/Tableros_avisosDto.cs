/*
 * Holds one Tableros_avisos record as plain get/set properties with no behaviour. The only
 * declared rule is a 500-character maximum on Texto.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class Tableros_avisosDto
    {
        public long Id { get; set; }
        public int Fk_usuario { get; set; }
        public int Fk_tarjeta { get; set; }
        /// <summary>
        /// Fk_hilo is a nullable long, the same type as Tarjetas_hiloDto.Id.
        /// </summary>
        public Nullable<long> Fk_hilo { get; set; }
        public byte Tipo { get; set; }
        public DateTime Fecha { get; set; }
        [StringLength(500)]
        public string Texto { get; set; }
        /// <summary>
        /// Visto and Enviado_correo stay null until they are assigned.
        /// </summary>
        public Nullable<System.DateTime> Visto { get; set; }
        public Nullable<System.DateTime> Enviado_correo { get; set; }
        public Tableros_avisosDto() {  }
    }
}
