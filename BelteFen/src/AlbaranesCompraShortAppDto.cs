/*
 * Holds a compact summary of a purchase delivery note: series, number, date, centre, supplier and
 * an article description.
 */
using System;

namespace BelteFen
{
    public class AlbaranesCompraShortAppDto
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public string Articulo_descripcion { get; set; }
        public int Fk_centro { get; set; }

        public string Proveedor { get; set; }
    }
}
