/*
 * Annex IF campaign summary: opening stock, campaign entries and exits, and closing stock, each
 * nullable.
 */
namespace Globales.ClasesGlobales.LibrosAceite
{
    public class AnexoIF_DatosGeneralesDTO
    {
        public decimal? Existencias_inicio { get; set; }
        public decimal? Entradas_campaña { get; set; }
        public decimal? Salidas_campaña { get; set; }
        public decimal? Existencias_final { get; set; }
    }
}
