namespace BelteFen
{
    /// <summary>
    /// Qué resultado final representa una columna concreta del tablero.
    /// </summary>
    public enum ResultadoFinalColumna : byte
    {
        /// <summary>Esta columna es de las que se hacen.</summary>
        Hecha = 1,

        /// <summary>Se descarta y el original no se toca.</summary>
        Descartada = 2
    }
}
