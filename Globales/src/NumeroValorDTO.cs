using System;
namespace Globales
{
    /// <summary>
    /// Clase utilizada para asociar un número con un valor
    /// </summary>
    [Serializable]
    public class NumeroValorDTO
    {
        /// <summary>
        /// Both members are nullable, so a pair can carry a number without a value or the reverse.
        /// </summary>
        public long? Numero { get; set; }

        public decimal? Valor { get; set; }
    }

}
