using System;

namespace BelteFen
{
    /// <summary>
    /// Pedidos de venta para crear OP en base a esos pedidos
    /// </summary>
    public class OpPedidoEnlazadoDto
    {

        /// <summary>
        /// Numero plus Linea identify the sales order line; Serie defaults to an empty string
        /// rather than null.
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// Documento del ped venta
        /// </summary>
        public long Numero { get; set; }

        /// <summary>
        /// Linea del pedido de venta
        /// </summary>
        public Int16 Linea { get; set; }

        public string Fk_articulo { get; set; }

        public decimal? Cantidad { get; set; }

        /// <summary>
        /// Technical sheet and centre used to generate the OP; Fk_centro is not nullable, so it is
        /// 0 when missing.
        /// </summary>
        public string Fk_ficha_tecnica { get; set; }


        public DateTime? Fecha_hora { get; set; }

        public int Fk_centro { get; set; }

        public string Codigo_cliente { get; set; }

        public string Notas_internas { get; set; }

        public string Serie { get; set; } = "";

    }
}
