namespace BelteFen
{
    /// <summary>
    /// Canal desde el que entró la consulta del cliente.
    /// </summary>
    public enum OrigenTarjeta : byte
    {
        /// <summary>
        /// Otro is 0 for consultations with no known channel.
        /// </summary>
        Otro = 0,
        Correo = 1,
        Telefono = 2,
        WhatsApp = 3,
        Agente = 4,
        /// <summary>Alta desde el autoservicio de soporte.</summary>
        TiquetSoporte = 5
    }
}
