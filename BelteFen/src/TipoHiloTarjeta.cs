namespace BelteFen
{
    /// <summary>
    /// Naturaleza de un bloque del hilo de una tarjeta. Determina cómo se
    /// dibuja y qué deja hacer.
    /// </summary>
    public enum TipoHiloTarjeta : byte
    {
        /// <summary>Comentario escrito por una persona desde el tablero.</summary>
        Comentario = 0,

        /// <summary>Un correo que se ha asociado a la tarjeta, entrante o saliente.</summary>
        Correo = 1,

        /// <summary>Un documento del ERP que enlaza con la tarjeta.</summary>
        Movimiento = 2,

        /// <summary>Un suceso automático: cambio de estado, de columna o de responsable.</summary>
        Cambio = 3,

        /// <summary>Horas imputadas contra la tarjeta.</summary>
        Horas = 4,

        /// <summary>
        /// Stored as a byte; add new kinds after 5 to keep stored values.
        /// </summary>
        Agente = 5
    }
}
