namespace BelteFen
{
    /// <summary>
    /// DTO para la respuesta del PDF/datos solicitados
    /// </summary>
    public class ObtenerDocumentoResponseDto
    {
        /// <summary>
        /// Both stay null until assigned; no other data travels with them.
        /// </summary>
        public string UrlValidacion { get; set; }
        public string QRBase64 { get; set; }
    }
}
