/*
 * Plain data holder pairing a line Guid with total and used amounts.
 */
using System;

namespace Globales
{
    public class LineaCantidad
    {
        public Guid IdLinea { get; set; }
        public decimal CantidadTotal { get; set; }
        public decimal CantidadUsada { get; set; }
    }
}
