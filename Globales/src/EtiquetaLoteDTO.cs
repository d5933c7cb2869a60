/*
 * Data for one lot label: article and description, warehouse, lot, optional quantity, optional lot
 * date and preferred-consumption date, and notes.
 */
using System;

namespace Globales
{
    public class EtiquetaLoteDTO
    {
        public string Articulo { get; set; }
        public string Articulo_descripcion { get; set; }
        public string Almacen { get; set; }
        public string Lote { get; set; }
        public decimal? Cantidad { get; set; }
        public DateTime? Fecha_lote { get; set; }
        public string Observaciones { get; set; }
        public DateTime? Fecha_consumo_preferente { get; set; }
    }
}
