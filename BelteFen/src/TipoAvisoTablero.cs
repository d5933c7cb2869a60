namespace BelteFen
{
    /// <summary>
    /// Por qué ha aparecido un aviso en el tablero.
    /// </summary>
    public enum TipoAvisoTablero : byte
    {
        /// <summary>Te han mencionado en una tarjeta.</summary>
        Mencion = 0,
        /// <summary>Te han asignado directamente una tarjeta.</summary>
        Responsable = 1,
        /// <summary>Se ha movido algo en una tarjeta tuya o asignada a ti.</summary>
        Movimiento = 2,
        /// <summary>Ha llegado un comentario nuevo de otra persona.</summary>
        Comentario = 3,
        /// <summary>Ha llegado un correo nuevo.</summary>
        Correo = 4,
        /// <summary>Aviso por la fecha límite de una tarjeta tuya.</summary>
        Fecha = 5,
        /// <summary>Aviso de cierre de una tarjeta.</summary>
        Cierre = 6
    }
}
