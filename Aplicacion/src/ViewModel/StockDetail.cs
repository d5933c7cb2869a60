/*
 * Plain data holder for an article's code, name and three decimal quantities; none is computed
 * here.
 */
namespace Aplicacion.ViewModel
{
    public class StockDetail
    {
        public string CodiArticle { get; set; }
        public string NomArticle { get; set; }
        public decimal PendentEntrega { get; set; }
        public decimal QuantitatEstoc { get; set; }
        public decimal Falta { get; set; }
    }
}
