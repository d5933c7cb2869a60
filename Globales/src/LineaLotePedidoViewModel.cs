/*
 * One lot entry for LineaPedidoViewModel.LineasLotes: Almacen, Lote, Lote_etiqueta, a non-nullable
 * Cantidad and an Id.
 */
using System;

namespace Globales
{
    public class LineaLotePedidoViewModel
    {
        public string Almacen { get; set; }

        public string Lote { get; set; }

        public string Lote_etiqueta { get; set; }

        public decimal Cantidad { get; set; }
        public Guid Id { get; set; }
    }
}
