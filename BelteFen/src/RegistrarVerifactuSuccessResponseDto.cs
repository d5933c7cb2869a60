namespace BelteFen
{
    /// <summary>
    /// DTO para la respuesta exitosa del registro de factura en Verifactu
    /// </summary>
    public class RegistrarVerifactuSuccessResponseDto
    {
        public string Estado { get; set; }
        
        public string CSV { get; set; }
        
        public string CodigoError { get; set; }
        
        public string DescripcionError { get; set; }
        
        public string UrlValidacion { get; set; }
        
        public string QRBase64 { get; set; }
        
        public string Respuesta { get; set; }
        
        /// <summary>
        /// Non-nullable, so an answer that omits this value reads as 0 days rather than as unknown.
        /// </summary>
        public int DiasParaCaducidad { get; set; }
    }
}
