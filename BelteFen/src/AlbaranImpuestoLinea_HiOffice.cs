/*
 * Carries one tax entry nested in AlbaranLinea_HiOffice.LineasImpuestos and bound by
 * System.Text.Json through the JsonPropertyName keys. The decimal fields are nullable, so a key
 * that is absent or JSON null leaves null instead of 0.
 */
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class AlbaranImpuestoLinea_HiOffice
    {
        #region "Propiedades del objeto AlbaranImpuestoLinea_HiOffice"

        //@lin_tipoimpu CHAR (3) OUTPUT,
        [JsonPropertyName("tipoimpuestolinea")]
        public string TipoImpuestoLin
        { get; set; }

        //@lin_porcenimpu NUMERIC (16,2) OUTPUT,
        [JsonPropertyName("porcentajeimpuestolin")]
        public decimal? PorcentajeImpuestoLin
        { get; set; }

        //@lin_importebaseimp NUMERIC (16,2) OUTPUT,
        [JsonPropertyName("ImportebaseImponibleLine")]
        public decimal? TotalImporteBaseImponibleLin
        { get; set; }

        //@lin_importeimpuestolin NUMERIC (16,2) OUTPUT,
        [JsonPropertyName("totalimporteimpuestolin")]
        public decimal? TotalImporteImpuestoLin
        { get; set; }

        #endregion

    }
}
