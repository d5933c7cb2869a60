/*
 * Models one Factura_HiOffice document as System.Text.Json reads it. The header covers terminal,
 * customer, series, number, date, time and numZ, along with a header discount percentage and the
 * document totals. Three nested lists follow: lines, tax totals and payment methods. FacturaFecha
 * and Hora use the HiOffice nullable converters, while the other scalars use the serializer
 * defaults. Amounts, taxes and payments are stored as received, and nothing here checks that they
 * add up.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace BelteFen
{
    /// <summary>
    /// ImpuestosIncluidos is a plain bool with no converter, so an absent key leaves false, while a
    /// JSON null or a text value makes deserialization throw.
    /// </summary>
    public class Factura_HiOffice
    {
        #region "Propiedades del objeto Factura_HiOffice"

        /// <summary>
        /// NombreFichero and NumeroRemesaExterna have no JsonPropertyName, so their JSON names are
        /// the property names, subject to any naming policy in the options.
        /// </summary>
        public string NombreFichero
        { get; set; }

        public string NumeroRemesaExterna
        { get; set; }

        //@fac_terminal INT OUTPUT,
        [JsonPropertyName("terminal")]
        public int? Terminal
        { get; set; }

        //@fac_tipodocumento CHAR (10) OUTPUT,
        [JsonPropertyName("documentoTipo")]
        public int? DocumentoTipo
        { get; set; }

        //@fac_tipotransaccion INT OUTPUT,
        [JsonPropertyName("transacionTipo")]
        public string TransacionTipo
        { get; set; }

        //@fac_impuestosincluidos CHAR (1) OUTPUT,
        [JsonPropertyName("impuestosincluidos")]
        public bool ImpuestosIncluidos
        { get; set; }

        //@fac_codigocliente INT OUTPUT,
        [JsonPropertyName("clienteCodigo")]
        public int? ClienteCodigo
        { get; set; }

        /// <summary>
        /// Read separately from the numeric ClienteCodigo; neither value is derived from the other.
        /// </summary>
        [JsonPropertyName("referenciacliente")]
        public string ReferenciaCliente
        { get; set; }

        //@fac_nombre CHAR (50) OUTPUT,
        [JsonPropertyName("clienteNombre")]
        public string ClienteNombre
        { get; set; }

        //@fac_direccion CHAR (300) OUTPUT,
        [JsonPropertyName("clienteDireccion")]
        public string ClienteDireccion
        { get; set; }

        //@fac_poblacion CHAR (30) OUTPUT,
        [JsonPropertyName("clientePoblacion")]
        public string ClientePoblacion
        { get; set; }

        [JsonPropertyName("clientePais")]
        public string ClientePais
        { get; set; }

        //@fac_nif CHAR (20) OUTPUT,
        [JsonPropertyName("clienteNif")]
        public string ClienteNif
        { get; set; }

        //@fac_serie CHAR (2) OUTPUT,
        [JsonPropertyName("facturaSerie")]
        public string FacturaSerie
        { get; set; }

        //@fac_numero INT OUTPUT,
        [JsonPropertyName("facturaNumero")]
        public int? FacturaNumero
        { get; set; }

        //@fac_fecha DATETIME OUTPUT,
        [JsonPropertyName("facturaFecha")]
        [JsonConverter(typeof(HiOfficeNullableDateTimeConverter))]
        public DateTime? FacturaFecha
        { get; set; }

        //@fac_hora DATETIME OUTPUT,
        [JsonPropertyName("hora")]
        [JsonConverter(typeof(HiOfficeNullableTimeSpanConverter))]
        public TimeSpan? Hora
        { get; set; }

        //@fac_numz numeric(5,0) OUTPUT,
        [JsonPropertyName("numZ")]
        public int? NumZ
        { get; set; }

        //@fac_codigoestablemiento INT OUTPUT,
        [JsonPropertyName("codigoEstablecimiento")]
        public int? CodigoEstablecimiento
        { get; set; }

        //@fac_basedocumento NUMERIC (16,2) OUTPUT,
        [JsonPropertyName("basedocumento")]
        public decimal? BaseDocumento
        { get; set; }

        //@fac_porcentajedtocab NUMERIC (16,2) OUTPUT,
        [JsonPropertyName("porcentajedtocab")]
        public decimal? PorcentajeDtocab
        { get; set; }

        //@fac_totalimpuestos NUMERIC (16,2) OUTPUT,
        [JsonPropertyName("totalImpuestos")]
        public decimal? TotalImpuestos
        { get; set; }

        //@fac_totaldocumento NUMERIC (16,2) OUTPUT,
        [JsonPropertyName("totalDocumento")]
        public decimal? TotalDocumento
        { get; set; }

        /// <summary>
        /// None of the three lists has an initializer, so each is null when its key is absent and
        /// must be checked before use.
        /// </summary>
        [JsonPropertyName("facturaLineas")]
        public List<FacturaLinea_HiOffice> FacturaLineas
        { get; set; }

        [JsonPropertyName("facturaImpuestos")]
        public List<FacturaImpuesto_HiOffice> FacturaImpuestos
        { get; set; }

        /// <summary>
        /// Each entry carries a payment code, a description and a paid amount; nothing here
        /// compares their sum with TotalDocumento.
        /// </summary>
        [JsonPropertyName("formasPago")]
        public List<FormaPago_HiOffice> FormasPago
        { get; set; }

        #endregion

    }
    
}
