/*
 * Carries one article and lot with a required price and quantity, plus two optional Pmp figures
 * that stay null when unset.
 */
namespace Globales
{
    public class ArticuloLoteCantidadPreciosDTO
    {
        public string Articulo { get; set; }
        public string Lote { get; set; }
        public decimal Precio { get; set; }
        public decimal Cantidad { get; set; }
        public decimal? Pmp { get; set; }
        public decimal? PmpLote { get; set; }
    }
}
