/*
 * Models a whole Albaran_HiOffice document as System.Text.Json reads it. It holds header data for
 * the terminal, customer, series, number, date and time, and the document totals. It also holds
 * two nested lists: the lines, each with its own tax list, and the document-level tax totals. Date
 * and time pass through the HiOffice nullable converters. Totals are stored as received and are
 * not checked against the lines.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class Albaran_HiOffice
    {
        #region "Propiedades del objeto Albaran_HiOffice"

        /// <summary>
        /// Neither this nor NumeroRemesaExterna has a JsonPropertyName, so both use the property
        /// name, adjusted by any naming policy in the options.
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

        /// <summary>
        /// A plain bool with no converter. An absent key leaves false, while a JSON null or a text
        /// value makes deserialization throw.
        /// </summary>
        [JsonPropertyName("impuestosincluidos")]
        public bool ImpuestosIncluidos
        { get; set; }

        [JsonPropertyName("clienteCodigo")]
        public int? ClienteCodigo
        { get; set; }

        [JsonPropertyName("referenciacliente")]
        public string ReferenciaCliente
        { get; set; }

        [JsonPropertyName("clienteNombre")]
        public string ClienteNombre
        { get; set; }

        [JsonPropertyName("clienteDireccion")]
        public string ClienteDireccion
        { get; set; }

        [JsonPropertyName("clientePoblacion")]
        public string ClientePoblacion
        { get; set; }

        [JsonPropertyName("clientePais")]
        public string ClientePais
        { get; set; }

        [JsonPropertyName("clienteNif")]
        public string ClienteNif
        { get; set; }

        [JsonPropertyName("albaranSerie")]
        public string AlbaranSerie
        { get; set; }

        [JsonPropertyName("albaranNumero")]
        public int? AlbaranNumero
        { get; set; }

        [JsonPropertyName("albaranFecha")]
        [JsonConverter(typeof(HiOfficeNullableDateTimeConverter))]
        public DateTime? AlbaranFecha
        { get; set; }

        /// <summary>
        /// Text that TimeSpan.TryParse rejects becomes null here instead of throwing, unlike
        /// AlbaranFecha, whose converter lets DateTime.Parse throw.
        /// </summary>
        [JsonPropertyName("albaranhora")]
        [JsonConverter(typeof(HiOfficeNullableTimeSpanConverter))]
        public TimeSpan? AlbaranHora
        { get; set; }

        [JsonPropertyName("codigoEstablecimiento")]
        public int? CodigoEstablecimiento
        { get; set; }

        //@fac_basedocumento NUMERIC (16,2) OUTPUT,
        [JsonPropertyName("basedocumento")]
        public decimal? BaseDocumento
        { get; set; }

        //@fac_totalimpuestos NUMERIC (16,2) OUTPUT,
        [JsonPropertyName("totalImpuestos")]
        public decimal? TotalImpuestos
        { get; set; }

        //@fac_totaldocumento NUMERIC (16,2) OUTPUT,
        [JsonPropertyName("totalDocumentoCab")]
        public decimal? TotalDocumentoCab
        { get; set; }

        /// <summary>
        /// Neither list has an initializer, so each stays null when its key is missing.
        /// </summary>
        [JsonPropertyName("albaraneslineas")]
        public List<AlbaranLinea_HiOffice> AlbaranesLineas
        { get; set; }

        [JsonPropertyName("albaranesImpuestos")]
        public List<AlbaranImpuesto_HiOffice> AlbaranesImpuestos
        { get; set; }

        #endregion

    }
    
}
