/*
 * Pairs Codigo_articulo with Codigo_grupo and one flag, as plain auto-properties with no
 * behaviour.
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Articulos_agrupacionesDto
    {
        [StringLength(22)]
        public string Codigo_articulo { get; set; }
        public int Codigo_grupo { get; set; }
        public bool Grupo_habitual_inventarios { get; set; }
      }
}
