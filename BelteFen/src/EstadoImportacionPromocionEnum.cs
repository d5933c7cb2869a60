namespace BelteFen
{
    /// <summary>
    /// Estado de cada fila de la preview de importación de promociones.
    /// </summary>
    public enum EstadoImportacionPromocionEnum : byte
    {
        /// <summary>La fila generará un registro nuevo.</summary>
        Generar    = 0,

        /// <summary>Ya existe el registro; se ignora.</summary>
        YaExiste   = 1,

        /// <summary>Artículo inactivo o inexistente; se salta.</summary>
        Omitido    = 2,

        /// <summary>No se pudo procesar la fila (dato inválido).</summary>
        Error      = 3
    }
}
