/*
 * Holds one line's values together with price, tax, payment and discount details as plain
 * auto-properties with no behavior. Id, Numero, Linea, Cantidad_anulada, Cantidad_asociada,
 * EstadoAsociado, Tarifa_iva_incluido and Promocion are non-nullable and read 0, false or the Guid
 * default until set. Every other value-type field can be null. Amounts, discounts and descriptions
 * are stored side by side, and nothing here calculates one from another.
 */
using System;
using System.ServiceModel;


namespace BelteFen
{
    public  class V_AlbaranesVentaLineasPrecioDto
    {

        public Guid Id { get; set; }
        public string SerieFactura { get; set; }

        public int? Fk_centro { get; set; }
        public string Desc_centro { get; set; }
        public int? Fk_empresa { get; set; }
        public string Desc_empresa { get; set; }

        public string Su_referencia { get; set; }
        public DateTime? Fecha { get; set; }

        public string Serie { get; set; }
        public Int64 Numero { get; set; }
        public Int16 Linea { get; set; }

        public string Codigo_cliente { get; set; }
        public string NombreCompleto { get; set; }
        public string Telefono_particular { get; set; }
        public string Email1 { get; set; }

        public string Fk_articulo { get; set; }
        public string Desc_articulo { get; set; }

        /// <summary>
        /// Quantities are stored as given; Cantidad_pendiente is not derived from the other three.
        /// </summary>
        public decimal? Bultos { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal Cantidad_anulada { get; set; }
        public decimal Cantidad_asociada { get; set; }
        public decimal? Cantidad_pendiente { get; set; }
        public int EstadoAsociado { get; set; }

        public decimal? Precio_bruto { get; set; }
        public string Id_filtro { get; set; }
        /// <summary>
        /// PVP and Precio_bruto are separate values, and nothing here links them through
        /// Tarifa_iva_incluido.
        /// </summary>
        public decimal? PVP { get; set; }
        /// <summary>
        /// Non-nullable bool, so an unset value reads false.
        /// </summary>
        public bool Tarifa_iva_incluido { get; set; }

        public string Observaciones { get; set; }
        public string Observaciones_internas { get; set; }

        public decimal? Importe_bruto { get; set; }
        public decimal? Importe_dto1 { get; set; }
        public decimal? Importe_dto2 { get; set; }
        public decimal? Importe_base { get; set; }
        public decimal? Importe_iva { get; set; }
        public decimal? Importe_impuestos_incluidos { get; set; }

        /// <summary>
        /// Plain bool: an unset value reads false.
        /// </summary>
        public bool Promocion { get; set; }
        public string Representante1 { get; set; }

        /// <summary>
        /// short? holds -32768..32767 or null. DescIVA is a separate string that is not looked up
        /// from this code.
        /// </summary>
        public short? Codigo_iva { get; set; }
        public string DescIVA { get; set; }
        public int? Forma_pago { get; set; }
        public string DescFormaPago { get; set; }
        public int? Forma_envio { get; set; }
        public string DescFormaEnvio { get; set; }

        /// <summary>
        /// Tipo_calculo_dto1, Tipo_calculo_dto2 and Aplicacion_dto2 are byte? codes holding 0 to
        /// 255 or null. Nothing here applies Valor_dto1 or Valor_dto2 to Precio_bruto or fills
        /// Importe_dto1 and Importe_dto2.
        /// </summary>
        public byte? Tipo_calculo_dto1 { get; set; }
        public decimal? Valor_dto1 { get; set; }
        public byte? Tipo_calculo_dto2 { get; set; }
        public byte? Aplicacion_dto2 { get; set; }
        public decimal? Valor_dto2 { get; set; }
        public string Descripcion_dto1 { get; set; }
        public string Descripcion_dto2 { get; set; }

        /// <summary>
        /// Nullable Guid, so a line can have no Codigo_direccion_envio.
        /// </summary>
        public Guid? Codigo_direccion_envio { get; set; }

    }

}
