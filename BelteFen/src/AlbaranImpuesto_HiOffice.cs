/*
 * Carries one document-level tax total listed in Albaran_HiOffice.AlbaranesImpuestos, bound by
 * System.Text.Json through camelCase JsonPropertyName keys. Each value stays null when its key is
 * absent or JSON null.
 */
using System.Text.Json.Serialization;

namespace BelteFen
{
    /// <summary>
    /// The serializer stores TipoImpuesto exactly as sent, without trimming or padding it.
    /// </summary>
    public class AlbaranImpuesto_HiOffice
    {
        #region "Propiedades del objeto AlbaranImpuesto_HiOffice"

        //@tipoimpuesto CHAR (4) OUTPUT,
        [JsonPropertyName("tipoImpuesto")]
        public string TipoImpuesto
        { get; set; }

        //@porcentajeimpuesto NUMERIC(16,2) OUTPUT,
        [JsonPropertyName("porcentajeImpuesto")]
        public decimal? PorcentajeImpuesto
        { get; set; }

        //@cabecera_importebaseimpu NUMERIC(16,2) OUTPUT,
        [JsonPropertyName("totalImporteBaseImponible")]
        public decimal? TotalImporteBaseImponible
        { get; set; }

        //@cabecera_importetotalimpu NUMERIC(16,2) OUTPUT,
        [JsonPropertyName("totalImporteImpuesto")]
        public decimal? TotalImporteImpuesto
        { get; set; }


        #endregion

    }
}
