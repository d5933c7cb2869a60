/*
 * One row per PaisEnv and article, with the article name, quantity, amount and mean price, all
 * nullable.
 */
namespace BelteFen
{
    public class PaisEnvArticuloImportesCantidadPrecioMedio
    {
        public string PaisEnv { get; set; }
        public string Articulo { get; set; }
        public string Nombre_articulo { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Importe { get; set; }
        public decimal? Precio_medio { get; set; }
    }
}
