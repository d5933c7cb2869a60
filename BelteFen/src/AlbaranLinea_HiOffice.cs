/*
 * Describes one line of an Albaran_HiOffice as System.Text.Json reads it: article, quantity,
 * price, discount, tax and total amounts, plus the line's own list of tax entries. The line date
 * goes through HiOfficeNullableDateTimeConverter. Every other scalar uses the default converters,
 * so a number sent as a JSON string makes deserialization fail unless the options allow it.
 * Amounts are kept as received, and nothing here recomputes the total from units, price and
 * discount.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace BelteFen
{
    /// <summary>
    /// Under default options every key below is compared case-sensitively, so the capital U in
    /// "Unidades" must appear in the input, or Unidades stays null.
    /// </summary>
    public class AlbaranLinea_HiOffice
    {
        #region "Propiedades del objeto AlbaranLinea_HiOffice"

        //@lin_numero INT OUTPUT,
        [JsonPropertyName("numeroLinea")]
        public int? NumeroLinea
        { get; set; }

        //@lin_seriealbaran CHAR (2) OUTPUT,
        [JsonPropertyName("albaranSerielin")]
        public string AlbaranSerielin
        { get; set; }

        //@lin_numalbaran INT OUTPUT,
        [JsonPropertyName("albaranNumerolin")]
        public int? AlbaranNumerolin
        { get; set; }

        //@lin_fechaalbaran DATETIME OUTPUT,
        [JsonPropertyName("albaranFechalin")]
        [JsonConverter(typeof(HiOfficeNullableDateTimeConverter))]
        public DateTime? AlbaranFechalin
        { get; set; }

        //@lin_departamento CHAR (20) OUTPUT,
        [JsonPropertyName("departamento")]
        public string Departamento
        { get; set; }

        //@lin_codarticulo INT OUTPUT,
        [JsonPropertyName("codarticulo")]
        public int? CodArticulo
        { get; set; }

        //@lin_nomarticulo CHAR (50) OUTPUT,
        [JsonPropertyName("articulo")]
        public string Articulo
        { get; set; }

        /// <summary>
        /// Held as text beside the numeric CodArticulo; the two codes are read independently and
        /// neither is derived from the other.
        /// </summary>
        [JsonPropertyName("referenciaarticulo")]
        public string ReferenciaArticulo
        { get; set; }

        //@lin_cantidad numeric(16,2) OUTPUT,
        [JsonPropertyName("Unidades")]
        public decimal? Unidades
        { get; set; }

        //@lin_precio numeric(16,4) OUTPUT,
        [JsonPropertyName("precio")]
        public decimal? Precio
        { get; set; }

        //@lin_porcentajedto NUMERIC(9,2) OUTPUT,
        [JsonPropertyName("porcentajedto")]
        public decimal? PorcentajeDto
        { get; set; }

        //@lin_importedto NUMERIC(16,2) OUTPUT,
        [JsonPropertyName("importedto")]
        public decimal? ImporteDto
        { get; set; }

        //@lin_importedtoimpincluidos NUMERIC(16,2) OUTPUT,
        [JsonPropertyName("importedtoimpincluidos")]
        public decimal? ImporteDtoImpIncluidos
        { get; set; }

        //@lin_porcentajeivaimp  NUMERIC(9,2) OUTPUT,
        [JsonPropertyName("porcentajeImpuesto")]
        public decimal? PorcentajeImpuesto
        { get; set; }

        //@lin_importebaseimponible NUMERIC(16,2) OUTPUT,
        [JsonPropertyName("importeBaseImponible")]
        public decimal? ImporteBaseImponible
        { get; set; }

        //@lin_importeivaimp NUMERIC(16,2) OUTPUT,
        [JsonPropertyName("importeImpuesto")]
        public decimal? ImporteImpuesto
        { get; set; }

        //@lin_importetotal NUMERIC(16,2) OUTPUT,
        [JsonPropertyName("importeTotal")]
        public decimal? ImporteTotal
        { get; set; }

        /// <summary>
        /// Not initialized, so it stays null when the key is missing; iterate it only after a null
        /// check.
        /// </summary>
        [JsonPropertyName("LineasImpuestos")]
        public List<AlbaranImpuestoLinea_HiOffice> LineasImpuestos
        { get; set; }

        #endregion

    }
}
