namespace BelteFen
{
    /// <summary>
    /// DTO para las respuestas de VeriFactu
    /// </summary>
    public class VeriFactuResponseDto
    {
        /// <summary>
        /// Both stay null until assigned; nothing here limits their values.
        /// </summary>
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
