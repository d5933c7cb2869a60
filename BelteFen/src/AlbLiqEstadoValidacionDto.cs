/*
 * Carries three independent flags describing a delivery note's validation state.
 */
namespace BelteFen
{
    public class AlbLiqEstadoValidacionDto
    {
        public bool YaLiquidado { get; set; }
        public bool YaAnulado { get; set; }
        public bool EnCopage { get; set; }
    }
}
