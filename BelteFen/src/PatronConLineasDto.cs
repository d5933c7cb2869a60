/*
 * Extends PatronDto with its line collection, which is not initialised and may be null.
 */
using System.Collections.Generic;

namespace BelteFen
{
    public class PatronConLineasDto : PatronDto
    {
        public IEnumerable<Patron_lineasDto> Patron_lineas { get; set; }
    }
}
