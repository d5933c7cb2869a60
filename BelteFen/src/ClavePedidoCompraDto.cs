/*
 * Pairs a series string with a long number, the two parts that identify a purchase order.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class ClavePedidoCompraDto
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
    }
}
