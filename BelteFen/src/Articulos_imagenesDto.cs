/*
 * Pairs Articulo with raw Imagen bytes, and the byte array is shared, not copied, on get and set.
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Articulos_imagenesDto
    {
        [StringLength(22)]
        public string Articulo { get; set; }
        public byte[] Imagen { get; set; }
      }
}
