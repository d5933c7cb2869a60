/*
 * Holds one Tarjetas_hilo record keyed by a long Id. Fk_usuario is nullable, and Autor_agente is a
 * separate string of up to 60 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class Tarjetas_hiloDto
    {
        public long Id { get; set; }
        public int Fk_tarjeta { get; set; }
        public byte Tipo { get; set; }
        public System.DateTime Fecha { get; set; }
        public Nullable<int> Fk_usuario { get; set; }
        [StringLength(60)]
        public string Autor_agente { get; set; }
        /// <summary>
        /// Texto and Datos have no declared length limit.
        /// </summary>
        public string Texto { get; set; }
        public string Datos { get; set; }
        public Nullable<System.DateTime> Editado { get; set; }
        public bool Borrado { get; set; }
        public Tarjetas_hiloDto() {  }
    }
}
