/*
 * Pairs a Codigo with nullable decimal Latitud and Longitud, either of which may be null.
 */
namespace BelteFen
{
    public class UbicacioPersonaDto
    {
        public string Codigo { get; set; }
        public decimal? Latitud { get; set; }
        public decimal? Longitud { get; set; }
    }
}
