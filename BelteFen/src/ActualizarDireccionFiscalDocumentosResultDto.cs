/*
 * Reports how many documents of each sales and purchase kind were updated for one fiscal address
 * and person. It also exposes their total as a derived value.
 */
using System;

namespace BelteFen
{
    public class ActualizarDireccionFiscalDocumentosResultDto
    {
        public Guid CodigoDireccionFiscal { get; set; }
        public string CodigoPersona { get; set; } = "";

        public int PresupuestosVenta { get; set; }
        public int PedidosVenta { get; set; }
        public int AlbaranesVenta { get; set; }
        public int FacturasVenta { get; set; }
        public int ContratosVenta { get; set; }

        public int PedidosCompra { get; set; }
        public int AlbaranesCompra { get; set; }
        public int FacturasCompra { get; set; }
        public int ContratosCompra { get; set; }

        /// <summary>
        /// The total is recomputed on every read from the nine counts and is never stored. For
        /// example, 2 sales invoices plus 3 purchase orders give a Total of 5.
        /// </summary>
        public int Total =>
            PresupuestosVenta +
            PedidosVenta +
            AlbaranesVenta +
            FacturasVenta +
            ContratosVenta +
            PedidosCompra +
            AlbaranesCompra +
            FacturasCompra +
            ContratosCompra;
    }
}
