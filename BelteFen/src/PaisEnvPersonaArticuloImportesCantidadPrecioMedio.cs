/*
 * Like PaisEnvArticuloImportesCantidadPrecioMedio, plus a person code and name and a Pais field
 * kept separate from PaisEnv; quantity, amount and mean price stay nullable.
 */
namespace BelteFen
{
    public class PaisEnvPersonaArticuloImportesCantidadPrecioMedio
    {
        public string PaisEnv { get; set; }
        public string Codigo_persona { get; set; }
        public string Nombre_persona { get; set; }
        public string Pais { get; set; }
        public string Articulo { get; set; }
        public string Nombre_articulo { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Importe { get; set; }
        public decimal? Precio_medio { get; set; }
    }
}
