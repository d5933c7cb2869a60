namespace Globales
{
    /// <summary>
    /// The expiry stays as MMAA text, so a leading zero in the month is kept.
    /// </summary>
    [System.Serializable]
    public class PersonasTarjetasDTO
    {
        /// <summary>Codigo de la persona</summary>
        public string CodigoPersona { get; set; }
        /// <summary>Número de la tarjeta</summary>
        public string Numero_tarjeta { get; set; }
        /// <summary>Fecha en formato MMAA</summary>
        public string Fecha_caducidad_MMAA { get; set; }

    }
}
