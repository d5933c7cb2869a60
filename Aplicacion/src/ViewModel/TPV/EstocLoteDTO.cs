/*
 * Internal data holder for one stock lot: nullable date, item reference, quantity, quantity
 * already used and lot code.
 */
using System;

namespace Aplicacion.ViewModel.TPV
{
    class EstocLoteDTO
    {
        public DateTime? Fecha { get; set; }
        public string Fk_articulo { get; set; }
        public decimal Cantidad { get; set; }
        public decimal CantidadUtilizada { get; set; }
        public string Lote { get; set; }
    }
}
