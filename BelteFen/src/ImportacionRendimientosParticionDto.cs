/*
 * One person's share of an import line, with the raw and corrected gross and net quantities kept
 * side by side.
 */
namespace BelteFen
{
    public class ImportacionRendimientosParticionDto
    {
        public string Persona { get; set; }
        public decimal? Particion { get; set; }
        public decimal? Cantidad_bruta { get; set; }
        public decimal? Cantidad_bruta_corregida { get; set; }
        public decimal? Cantidad_neta { get; set; }
        public decimal? Cantidad_neta_corregida { get; set; }
    }
}
