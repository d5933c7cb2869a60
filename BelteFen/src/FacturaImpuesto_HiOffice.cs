/*
 * Carries one tax total read from JSON, which HiOfficeCuadrePies matches to tax footers by type,
 * percentage and base.
 */
namespace BelteFen
{
    public class FacturaImpuesto_HiOffice
    {
        /// <summary>
        /// Compared case-sensitively with "IVA", "R.E" or "IRPF"; entries with any other value are
        /// ignored.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("TipoImpuesto")]
        public string TipoImpuesto { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("porcentajeImpuesto")]
        public decimal? PorcentajeImpuesto { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("totalImporteBaseImponible")]
        public decimal? TotalImporteBaseImponible { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("totalImporteImpuesto")]
        public decimal? TotalImporteImpuesto { get; set; }
    }
}
