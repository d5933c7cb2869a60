/*
 * Holds one variety's article and its proportion within a lot. Proporcion may be null.
 */
namespace BelteFen
{
    public class AlmacenCantidadesLoteVariedadesDto
    {
        public string Lote { get; set; }
        public string Articulo_codigo { get; set; }
        public string Articulo_descripcion { get; set; }
        public decimal? Proporcion { get; set; }
    }
}
