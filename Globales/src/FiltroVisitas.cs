/*
 * Filter with an optional centre and a required date for visits.
 */
using System;

namespace Globales
{
    public class FiltroVisitas
    {
        public int? Centro { get; set; }
        public DateTime Fecha { get; set; }
    }
}
