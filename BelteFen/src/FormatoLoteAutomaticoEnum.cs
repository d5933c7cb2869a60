namespace BelteFen
{
    /// <summary>
    /// Cómo se construye automáticamente el código de lote cuando el artículo
    /// está marcado como lote automático.
    /// </summary>
    public enum FormatoLoteAutomaticoEnum
    {
        /// <summary>Patrón por fecha; valor por defecto.</summary>
        FechaAAAAMMDD = 0,
        /// <summary>Serie del documento + fecha.</summary>
        SerieFecha = 1,
        /// <summary>Serie del documento + número correlativo.</summary>
        SerieNumero = 2,
        /// <summary>
        /// Values 0 to 2 carry their own notes; new formats are added after 5 so stored codes keep
        /// their meaning.
        /// </summary>
        FechaDDMMAA = 3,
        AlmacenNumero = 4,
        NumeroAlmacen = 5
    }
}
