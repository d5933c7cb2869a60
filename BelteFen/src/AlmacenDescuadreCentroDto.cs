/*
 * Holds one stock row that carries both the warehouse's centre and the document's centre. The row
 * also records the origin, document, date, article, lot and quantity.
 */
using System;

namespace BelteFen
{
    public class AlmacenDescuadreCentroDto
    {
        public string Origen { get; set; }
        public string Documento { get; set; }
        public DateTime? Fecha { get; set; }
        public string Articulo { get; set; }
        public string Almacen { get; set; }
        public string Lote { get; set; }
        public int? Centro_almacen { get; set; }
        public int? Centro_documento { get; set; }
        public decimal? Cantidad { get; set; }
    }
}
