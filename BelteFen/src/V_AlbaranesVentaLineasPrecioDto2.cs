/*
 * Extends V_AlbaranesVentaLineasPrecioDto with _original copies of the invoice series, gross
 * price, PVP, VAT code, payment and shipping forms and both discount values. It also adds a flag
 * for whether the client has CA invoices and descriptions of the two discount calculation types.
 */
using System;

namespace BelteFen
{
    public class V_AlbaranesVentaLineasPrecioDto2 : V_AlbaranesVentaLineasPrecioDto
    {
        public string SerieFactura_original { get; set; }
        public bool ClienteTieneFacturasCA { get; set; }
        public Decimal? Precio_bruto_original { get; set; }
        public Decimal? PVP_original { get; set; }
        public short? Codigo_iva_original { get; set; }
        public int? Forma_pago_original { get; set; }
        public int? Forma_envio_original { get; set; }
        public decimal? Valor_dto1_original { get; set; }
        public decimal? Valor_dto2_original { get; set; }

        public string DescTipo_calculo_dto1 { get; set; }
        public string DescTipo_calculo_dto2 { get; set; }
    }
}
