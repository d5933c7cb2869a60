/*
 * Holds one line of data that refers to a header through the nullable Guid Fk_cabecera, the same
 * type as Hoja_carga_cabeceraDto.Id. Only Id and Anular_restante are non-nullable. Quantities,
 * weights and prices may be null and need checks before arithmetic. String caps come from
 * StringLength and take effect only under DataAnnotations validation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class Hoja_carga_lineaDto
    {
        public Guid Id { get; set; }
        /// <summary>
        /// When this is null the line is unattached, and the class does not check that a matching
        /// header exists.
        /// </summary>
        public Guid? Fk_cabecera { get; set; }
        [StringLength(4)]
        public string Serie { get; set; }
        public long? Numero { get; set; }
        public Guid? Fk_linea_ped_asociado { get; set; }
        [StringLength(15)]
        public string Fk_cliente { get; set; }
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        public decimal? Cantidad { get; set; }
        [StringLength(15)]
        public string Fk_almacen { get; set; }
        [StringLength(20)]
        public string Lote { get; set; }
        public decimal? Num_palets { get; set; }
        /// <summary>
        /// The Serie_pedido, Numero_pedido and Linea_pedido triple uses the same types as
        /// HojaB_EntregadaDto's Serie, Numero and Linea (four-character string, long, short), but
        /// all three are nullable.
        /// </summary>
        [StringLength(4)]
        public string Serie_pedido { get; set; }
        public long? Numero_pedido { get; set; }
        public short? Linea_pedido { get; set; }
        /// <summary>
        /// Anular_restante is a plain bool, so an absent value reads as false.
        /// </summary>
        public bool Anular_restante { get; set; }
        [StringLength(200)]
        public string Articulo_descripcion { get; set; }
        [StringLength(20)]
        public string Lote_etiqueta { get; set; }
        public decimal? Bultos { get; set; }
        public short? Orden { get; set; }
        public decimal? Peso_bruto { get; set; }
        public decimal? Peso_neto { get; set; }
        [StringLength(1000)]
        public string Observaciones { get; set; }
        public Guid? Fk_direccion_envio { get; set; }
        public int? Fk_empresa { get; set; }
        [StringLength(20)]
        public string Fk_ficha_tecnica { get; set; }
        [StringLength(15)]
        public string Fk_persona_lote { get; set; }
        [StringLength(20)]
        public string Fk_ficha_tecnica_lote { get; set; }
        public decimal? Cantidad_por_bulto { get; set; }
        /// <summary>
        /// Cantidad_cargada, Bultos_cargados and Cantidad_preparada sit beside Cantidad and Bultos,
        /// with no check here that they stay within those amounts.
        /// </summary>
        public decimal? Cantidad_cargada { get; set; }
        [StringLength(200)]
        public string Incidencia { get; set; }
        [StringLength(20)]
        public string Lote_original { get; set; }
        public decimal? Bultos_cargados { get; set; }
        /// <summary>
        /// SSCC is capped at 18 characters, while SSCCs below has no cap.
        /// </summary>
        [StringLength(18)]
        public string SSCC { get; set; }
        /// <summary>
        /// Precio and Precio_original are separate values, and nothing in this class copies one
        /// into the other.
        /// </summary>
        public decimal? Precio { get; set; }
        public decimal? Precio_original { get; set; }
        [StringLength(1000)]
        public string Observaciones_internas { get; set; }
        [StringLength(22)]
        public string Fk_articulo_kit { get; set; }
        public short? Linea_kit { get; set; }
        public string SSCCs { get; set; }
        public decimal? Cantidad_preparada { get; set; }
        public Guid? Fk_direccion_destinatario { get; set; }
        public Guid? Fk_linea_fac_asociado { get; set; }
        /// <summary>
        /// The invoice triple uses the same nullable types as the order triple above.
        /// </summary>
        [StringLength(4)]
        public string Serie_factura { get; set; }
        public long? Numero_factura { get; set; }
        public short? Linea_factura { get; set; }
        public byte? Tramo { get; set; }
        public bool? Recogida { get; set; }
        public short? Bultos_recogida { get; set; }
    }
}
