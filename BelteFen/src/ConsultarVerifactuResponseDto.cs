/*
 * Holds the result of a Verifactu lookup as plain settable properties: a found flag, state, CSV,
 * error code and text, validation URL, QR image, raw response and a message.
 */
using System;

namespace BelteFen
{
    /// <summary>
    /// DTO para la respuesta de la consulta de log de Verifactu
    /// </summary>
    public class ConsultarVerifactuResponseDto
    {
        public bool Encontrado { get; set; }
        
        public string Estado { get; set; }
        
        public string CSV { get; set; }
        
        public string CodigoError { get; set; }
        
        public string DescripcionError { get; set; }
        
        public string UrlValidacion { get; set; }
        
        public string QRBase64 { get; set; }
        
        public string Respuesta { get; set; }
        
        /// <summary>
        /// Nullable, unlike the log entry's registration time, so a result can carry no timestamp.
        /// </summary>
        public DateTime? FechaRegistroUTC { get; set; }
        
        public string Mensaje { get; set; }
    }
}
