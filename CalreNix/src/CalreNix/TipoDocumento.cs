namespace CalreNix
{
    /// <summary>
    /// Tipo de documento de origen de una etiqueta de palets (columna Tipo_doc de Etiquetas_palets).
    /// Etiquetas_paletsRepository lo traduce a la SerieTipoDoc de entrada de los palets.
    /// </summary>
    public enum TipoDocumento : byte
    {
        VentaPedido = 0,
        CompraPedido = 1,
        Pace = 2,
        CompraAlbaranOrHierro = 3,
        CompraAlbaranVigas = 4,
        CompraAlbaranChapa = 5,
    }
}
