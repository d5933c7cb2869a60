/*
 * Extends PatronDto and Patron_lineasDto with nested ivas, impuestos, lotes and repartos
 * collections, so a header carries lines that hold their own child records. No collection is
 * initialised, so each may be null.
 */
using System.Collections.Generic;

namespace BelteFen
{
    public class PatronFacturarDto : PatronDto
    {
        public IEnumerable<Patron_lineasFacturarDto> Patron_lineas { get; set; }
        public IEnumerable<Patron_ivasDto> Patron_ivas { get; set; }
        public IEnumerable<Patron_impuestosDto> Patron_impuestos { get; set; }
    }

    public class Patron_lineasFacturarDto : Patron_lineasDto
    {
        public IEnumerable<Patron_lineas_impuestosDto> Patron_lineas_impuestos { get; set; }
        public IEnumerable<Patron_lineas_lotesDto> Patron_lineas_lotes { get; set; }
        public IEnumerable<Patron_repartosDto> Patron_repartos { get; set; }
    }
}
