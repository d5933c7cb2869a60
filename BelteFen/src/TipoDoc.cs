/*
 * Document types: 0 unassigned, 1 to 4 purchase documents, 5 to 10 sales documents, 11 and 12
 * receipts.
 */
namespace BelteFen
{
	public enum TipoDoc
	{
        SinAsignar = 0,
        ContratosCompra = 1,
        Pedidos_compra = 2,
        Albaranes_compra = 3,
        Facturas_compra = 4,
        Presupuestos_venta = 5,
        ContratosVenta = 6,
        Pedidos_venta = 7,
        Albaranes_venta = 8,
        Facturas_venta = 9,
        Factura_simplificada = 10,
        Recibos_compra = 11,
        Recibos_venta = 12,
    }

}
