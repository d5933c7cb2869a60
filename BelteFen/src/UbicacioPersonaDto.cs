/*
 * Carries a location as nullable decimal coordinates together with a code.
 */
namespace BelteFen
{
    public class UbicacioPersonaDto
    {
        public decimal? Latitud { get; set; }
        public decimal? Longitud { get; set; }
        public string Codigo { get; set; }
    }
}
