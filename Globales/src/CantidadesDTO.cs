/*
 * Holds a count of marked items with optional gross and net quantities.
 */
namespace Globales
{
    public class CantidadesDTO
    {
        public int Total_marcados { get; set; }
        public decimal? Cantidad_bruta { get; set; }
        public decimal? Cantidad_neta { get; set; }
    }
}
