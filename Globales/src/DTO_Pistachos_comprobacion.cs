/*
 * Holds a Serie/Numero reference and a second SerieCopage/NumeroCopage reference, with article,
 * gross quantity and text fields.
 */
namespace Globales
{
    public class DTO_Pistachos_comprobacion
    {
        public string Serie { get; set; }
        /// <summary>
        /// Nullable, so the reference may be absent.
        /// </summary>
        public long? Numero { get; set; }
        public string Articulo { get; set; }
        public decimal? Cantidad_bruta { get; set; }
        public string SerieCopage { get; set; }
        public long? NumeroCopage { get; set; }
        public string Copage { get; set; }
        public string Precintos { get; set; }
        public string Lote { get; set; }
        public string Fk_persona { get; set; }

    }
}
