/*
 * Links Codigo_articulo to a short Codigo_impuesto with optional Unidades, as plain
 * auto-properties without logic.
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Articulos_impuestosDto
    {
        [StringLength(22)]
        public string Codigo_articulo { get; set; }
        public short Codigo_impuesto { get; set; }
        public decimal? Unidades { get; set; }
      }
}
