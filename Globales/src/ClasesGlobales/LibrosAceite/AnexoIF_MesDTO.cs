/*
 * One day of annex IF: entries, exits and the resulting stock, all nullable.
 */
namespace Globales.ClasesGlobales.LibrosAceite
{
    public class AnexoIF_MesDTO
    {
        public int? Dia { get; set; }
        public decimal? Entradas { get; set; }
        public decimal? Salidas { get; set; }
        public decimal? Existencias { get; set; }
    }
}
