namespace Aplicacion
{
    /// <summary>
    /// Los estados de la ficha del artículo (columna Estado de Articulos) con los que el artículo
    /// admite entradas (compras, producción): los mismos que la consulta de artículos activos para
    /// entradas (TiposEstadosConsultaArticulosEnum.ActivosParaEntradas) deja pasar.
    /// </summary>
    public enum ArticuloEstadoParaEntradasEnum : byte
    {
        Activo = 0,
        PendienteDeBorrar = 2
    }
}
