namespace Globales
{
    /// <summary>
    /// Tipo_lote de Lotes (tinyint). Null cuenta como SinEspecificar: el aceite propio. Los lotes de
    /// código 1 son los del aceite adquirido (anexo I.f de los libros de aceite).
    /// </summary>
    public enum TipoLoteEnum : byte
    {
        SinEspecificar = 0,
        AJustesContadores = 1,
        /// <summary>
        /// Lote que crea un albarán de liquidación de la cooperativa.
        /// </summary>
        Coop = 2
    }
}
