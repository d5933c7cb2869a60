using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Pedido de compra previo + sus líneas (todas, en todos los estados). Se devuelve
    /// explícitamente desde el endpoint para no depender de navegaciones.
    /// </summary>
    public class PedCompraPrevioDoc : Ped_compra_previoDto
    {
        /// <summary>
        /// The lines are sent explicitly and start empty, so a document without lines serializes as
        /// [] rather than null.
        /// </summary>
        public List<Ped_compra_previo_lineasDto> Lineas { get; set; } = new List<Ped_compra_previo_lineasDto>();
    }

    /// <summary>
    /// Albarán de compra previo + sus líneas. Se devuelve explícitamente desde el endpoint.
    /// </summary>
    public class AlbCompraPrevioDoc : Alb_compra_previoDto
    {
        public List<Alb_compra_previo_lineasDto> Lineas { get; set; } = new List<Alb_compra_previo_lineasDto>();
    }
}
