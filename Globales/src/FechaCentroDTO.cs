/*
 * Two small keys: a date with an integer centre, and the same pair plus a lot string.
 */
using System;

namespace Globales
{
    public class FechaCentroLoteDTO
    {
        public DateTime Fecha { get; set; }
        public int Centro { get; set; }

        public string Lote { get; set; }
    }
    public class FechaCentroDTO
    {
        public DateTime Fecha { get; set; }
        public int Centro { get; set; }
    }
}
