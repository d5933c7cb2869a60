/*
 * Holds one Tarjetas_tiquets record with length limits of 30 on Numero_tiquet, 300 on Asunto and
 * 500 on Url.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class Tarjetas_tiquetsDto
    {
        public int Id { get; set; }
        public int Fk_tarjeta { get; set; }
        [StringLength(30)]
        public string Numero_tiquet { get; set; }
        [StringLength(300)]
        public string Asunto { get; set; }
        [StringLength(500)]
        public string Url { get; set; }
        /// <summary>
        /// Fecha is non-nullable, while Fk_usuario may be null.
        /// </summary>
        public System.DateTime Fecha { get; set; }
        public Nullable<int> Fk_usuario { get; set; }
        public Tarjetas_tiquetsDto() {  }
    }
}
