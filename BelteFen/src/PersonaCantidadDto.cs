namespace BelteFen
{
    /// <summary>
    /// Código de persona + cantidad.
    /// </summary>
    public class PersonaCantidadDto
    {
        /// <summary>
        /// There is no uniqueness rule here. Two entries may carry the same person code.
        /// </summary>
        public string CodigoPersona { get; set; }
        public decimal Cantidad { get; set; }
    }
}
