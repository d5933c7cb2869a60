namespace BelteFen
{
    /// <summary>
    /// Cabeceras HTTP propias de los endpoints de soporte.
    /// </summary>
    public static class SoporteCabeceras
    {
        /// <summary>
        /// Token de autenticación de los endpoints de soporte. Lo envía el emisor en cada
        /// llamada y debe coincidir con el token configurado.
        /// </summary>
        public const string Token = "X-Soporte-Token";
    }
}
