/*
 * Extends PatronDto with an enumerable of its Patron_lineasDto lines.
 */
using System.Collections.Generic;

namespace BelteFen
{
    public class PatronConLineasDto: PatronDto
    {
        public IEnumerable<Patron_lineasDto> Patron_lineas { get; set; }
    }
}
