/*
 * Holds one Tarjetas_correos record. Mensaje_id and Asunto allow 500 characters and Remitente
 * allows 300.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class Tarjetas_correosDto
    {
        public int Id { get; set; }
        public int Fk_tarjeta { get; set; }
        public long Fk_hilo { get; set; }
        [StringLength(500)]
        public string Mensaje_id { get; set; }
        [StringLength(500)]
        public string Asunto { get; set; }
        [StringLength(300)]
        public string Remitente { get; set; }
        /// <summary>
        /// Destinatarios, Html_saneado and Resumen declare no length limit, so validation accepts
        /// text of any length.
        /// </summary>
        public string Destinatarios { get; set; }
        public Nullable<System.DateTime> Fecha_mensaje { get; set; }
        public string Html_saneado { get; set; }
        public string Resumen { get; set; }
        /// <summary>
        /// Fk_documentacion_eml is nullable, unlike the non-nullable long Fk_hilo.
        /// </summary>
        public Nullable<long> Fk_documentacion_eml { get; set; }
        public Tarjetas_correosDto() {  }
    }
}
