/*
 * One EDI line: article, description, GTIN13 and GTIN14 codes, lot and SSCC as text, with an
 * optional quantity.
 */
namespace Globales
{
    public class Dto_linea_edi
    {
        public string Articulo { get; set; }
        public string Articulo_descripcion { get; set; }
        public string GTIN13 { get; set; }
        public string GTIN14 { get; set; }
        public string Lote { get; set; }
        public decimal? Cantidad { get; set; }
        public string SSCC { get; set; }
    }
}
