/*
 * Carries one tax entry with the same four fields as AlbaranImpuestoLinea_HiOffice, bound by
 * System.Text.Json through JsonPropertyName keys. Each nullable decimal stays null when its key is
 * absent or JSON null.
 */
using System.Text.Json.Serialization;

namespace BelteFen
{
    /// <summary>
    /// The base amount's key ends in "Lin", and default key matching is exact and case-sensitive.
    /// </summary>
    public class FacturaImpuestoLinea_HiOffice
    {
        #region "Propiedades del objeto FacturaImpuestoLinea_HiOffice"

        //@lin_tipoimpu CHAR (3) OUTPUT,
        [JsonPropertyName("tipoimpuestolinea")]
        public string TipoImpuestoLin
        { get; set; }

        //@lin_porcenimpu NUMERIC (16,2) OUTPUT,
        [JsonPropertyName("porcentajeimpuestolin")]
        public decimal? PorcentajeImpuestoLin
        { get; set; }

        //@lin_importebaseimp NUMERIC (16,2) OUTPUT,
        [JsonPropertyName("ImportebaseImponibleLin")]
        public decimal? TotalImporteBaseImponibleLin
        { get; set; }

        //@lin_importeimpuestolin NUMERIC (16,2) OUTPUT,
        [JsonPropertyName("totalimporteimpuestolin")]
        public decimal? TotalImporteImpuestoLin
        { get; set; }



        #endregion

    }
}
