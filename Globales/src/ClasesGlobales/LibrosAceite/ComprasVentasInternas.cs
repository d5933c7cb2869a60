/*
 * Carries one row of document, person and article data as settable properties with no logic of its
 * own.
 */
namespace Globales.ClasesGlobales.LibrosAceite
{
    public class ComprasVentasInternas
    {
        public string SerieTipoDoc { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public string Fk_persona { get; set; }
        public string NombreCompleto { get; set; }
        public string Fk_articulo { get; set; }
        public string Desc_articulo { get; set; }
        /// <summary>
        /// Cantidad is nullable but Cantidad_Kg is not, so an unset Cantidad reads as null while
        /// Cantidad_Kg reads as zero.
        /// </summary>
        public decimal? Cantidad { get; set; }
        public decimal Cantidad_Kg { get; set; }
    }
}
