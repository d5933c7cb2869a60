namespace Aplicacion.Views.Impresion
{
    /// <summary>
    /// Documento del que sale un diario genérico (DiarioGenericoParametros.TipoDiario):
    /// ImpresionDiarioGenericoBehavior elige con él el nombre del PDF y los datos del diario.
    /// </summary>
    public enum TipoDiarioEnum
    {
        DiarioAlbaranesVenta,
        DiarioAlbaranesCompra,
        DiarioFacturasVenta,
        DiarioFacturasCompra,
        DiarioFacturasSimplificadas,
        DiarioPresupuestosVenta,
        DiarioPedidosVenta,
        DiarioPedidosCompra,
        DiarioContratosVenta
    }
}
