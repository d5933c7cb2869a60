/*
 * Holds the article fields needed on a document: code, description, packing and weights, sales and
 * purchase accounts, lot control, kit and seal flags, states and an excise heading.
 */
namespace BelteFen
{
    public class ArticuloDocDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public decimal? Cantidad_por_bulto { get; set; }
        public decimal? Peso_bruto { get; set; }
        public decimal? Peso_neto { get; set; }
        public string Fk_cuenta_ventas { get; set; }
        public string Fk_cuenta_compras { get; set; }
        /// <summary>
        /// This is nullable, so an article may carry no lot control value at all.
        /// </summary>
        public byte? Sistema_Control_Lotes { get; set; }
        public bool Articulo_kit { get; set; }
        public bool Art_sello_do { get; set; }
        public byte? Estado { get; set; }
        public byte? Estado_inventario { get; set; }
        public string Emcs_epigrafe { get; set; }
    }
}
