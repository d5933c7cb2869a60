/*
 * Holds one Ped_venta_lineas_lotes row: the fk_Id_linea key, an int Almacen, Lote and
 * Lote_etiqueta strings, and three decimal amounts.
 */
namespace Entities
{
    public partial class Ped_venta_lineas_lotes
    {
        public int Id { get; set; }
        public int fk_Id_linea { get; set; }
        public int Almacen { get; set; }
        public string Lote { get; set; }
        public string Lote_etiqueta { get; set; }
        public decimal Precio_coste_lote { get; set; }
        public decimal Cantidad { get; set; }
        public decimal Pmp { get; set; }
    }
}
