/*
 * Pairs an article code with a decimal quantity, and is marked serializable.
 */
using System;
namespace BelteFen
{
    [Serializable]
    public class ArticuloCantidadDTO
    {
        public string Articulo { get; set; }

        public decimal Cantidad { get; set; }
    }
}
