/*
 * Serializable row of a person's base and IVA-inclusive amounts for the current and previous year.
 * It also carries a difference, a percentage difference and location fields.
 */
namespace Globales
{
    [System.Serializable]
    public class PersonaImporteDTO
    {
        public string Codigo_persona { get; set; }
        public string Nombre_persona { get; set; }
        public decimal? Importe_base { get; set; }
        public decimal? Importe_iva_incluido { get; set; }
        public decimal? Importe_base_año_anterior { get; set; }
        public decimal? Importe_iva_incluido_año_anterior { get; set; }
        /// <summary>
        /// Stored, not computed: the class does no subtraction, so both difference fields hold only
        /// what the filler puts in.
        /// </summary>
        public decimal? Importe_diferencia { get; set; }
        public decimal? Pc_diferencia { get; set; }
 
        public string Pais { get; set; }
        public string Municipio { get; set; }
        public string Provincia { get; set; }
    }
}
