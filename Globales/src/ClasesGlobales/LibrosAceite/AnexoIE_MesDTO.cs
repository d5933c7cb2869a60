/*
 * One day of the annex IE monthly table: olives received and milled, oil and pomace obtained, and
 * oil and pomace shipped out. Every field, Dia included, is nullable.
 */
namespace Globales.ClasesGlobales.LibrosAceite
{
    public class AnexoIE_MesDTO
    {
        public int? Dia { get; set; }
        public decimal? Aceitunas_entrada { get; set; }
        public decimal? Aceitunas_molturada { get; set; }
        public decimal? Obtenido_aceite { get; set; }
        public decimal? Obtenido_orujo { get; set; }
        public decimal? Salida_aceite { get; set; }
        public decimal? Salida_orujo { get; set; }
    }
}
