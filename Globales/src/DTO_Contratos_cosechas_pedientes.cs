/*
 * Holds two nullable decimal quantities, Cantidad_albaranes and Cantidad_contratos, next to the
 * key fields they belong to. Nothing here compares or totals them.
 */
namespace Globales
{
    public class DTO_Contratos_cosechas_pedientes
    {
        public int? Fk_centro_para_contrato { get; set; }
        public int? Fk_seccion { get; set; }
        public int? Fk_campaña { get; set; }
        public string Fk_persona { get; set; }
        public string Fk_articulo_agrupacion { get; set; }
        /// <summary>
        /// A string, so no date parsing or validation happens here.
        /// </summary>
        public string Fecha_hora { get; set; }
        public decimal? Cantidad_albaranes { get; set; }
        public decimal? Cantidad_contratos { get; set; }
    }
}
