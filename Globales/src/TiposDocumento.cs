/*
 * Document kinds across purchasing, sales, settlement and production.
 */
namespace Globales
{
    public enum TiposDocumento
    {
        /// <summary>
        /// As value 0, DESCONOCIDO is what default(TiposDocumento) gives.
        /// </summary>
        DESCONOCIDO,
        CONTRATO_COMPRA,
        PEDIDO_COMPRA,
        ALBARAN_COMPRA,
        FACTURA_COMPRA,
        CONTRATO_VENTA,
        PRESUPUESTO_VENTA,
        PEDIDO_VENTA,
        HOJA_CARGA,
        ALBARAN_VENTA,
        FACTURA_VENTA,
        LIQUIDACION,
        PAGO_A_CUENTA,
        COPAGES,
        ESCANDALLO,
        TRASPASO,
        CALIDAD,
        EXPEDIENTE,
        ALBARAN_COSECHA
    }
}
