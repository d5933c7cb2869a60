/*
 * Holds an article's GTIN-14 and GTIN-13 codes plus optional units-per-box and boxes-per-pallet
 * counts.
 */
namespace BelteFen
{
    public class DatosEtiquetaArticuloDto
    {
        public string GTIN14 { get; set; }
        public string GTIN13 { get; set; }
        public int? Unidades_por_caja { get; set; }
        public int? Cajas_por_palet { get; set; }
    }
}
