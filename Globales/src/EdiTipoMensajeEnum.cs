/*
 * EDI message types: dispatch notice, or sales invoice in XML or Connect form.
 */
namespace Globales
{
    public enum EdiTipoMensajeEnum
    {
        Aviso_expedicion,
        Factura_venta_XML,
        Factura_venta_Connect
    }
}
