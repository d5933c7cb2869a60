/*
 * Stock figures for one article in one centre, with every quantity nullable. The one computed
 * member, CReservadaTotal, folds two of them into a non-null total.
 */
namespace BelteFen
{
    public class EstocArticuloCentroDto
    {
        public int Fk_centro
        { get; set; }
        public string? Desc_centro 
        { get; set; }
        /// <summary>
        /// null! is only for nullable analysis; the code stays null until assigned.
        /// </summary>
        public string Articulo 
        { get; set; } = null!;
        public string? Descripcion 
        { get; set; }
        public string? Desc_tipo_articulo 
        { get; set; }
        public decimal? Cantidad 
        { get; set; }
        public decimal? C_reservada_venta 
        { get; set; }
        public decimal? C_pedida_a_prov 
        { get; set; }
        public decimal? C_reservada_produccion 
        { get; set; }
        public decimal? C_prevista_prod 
        { get; set; }
        public decimal? C_entrada_traspasos 
        { get; set; }
        public decimal? C_salida_traspasos 
        { get; set; }
        public decimal? Estoc_minimo 
        { get; set; }
        public decimal? Estoc_maximo 
        { get; set; }
        public decimal? Cantidad_disponible 
        { get; set; }
        public decimal? Cantidad_virtual_futura 
        { get; set; }
        public decimal? Bultos_disponible 
        { get; set; }
        public decimal? Bultos_actual 
        { get; set; }
        public decimal? Bultos_futura 
        { get; set; }

        /// <summary>
        /// Sums production and sales reservations, treating null as zero; for example 5 and null
        /// give 5, and both null give 0, so it never returns null. It has no setter and is
        /// recomputed on every read.
        /// </summary>
        public decimal CReservadaTotal
        {
            get
            {
                return C_reservada_produccion.GetValueOrDefault() + C_reservada_venta.GetValueOrDefault();
            }
        }
    }
}
