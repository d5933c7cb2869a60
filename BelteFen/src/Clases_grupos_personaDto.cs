/*
 * Has the shape of Clases_grupos_articulosDto without its three flags: Codigo, Descripcion and
 * relacion_indicadores, each length-capped.
 */
namespace BelteFen
{
    using System.ComponentModel.DataAnnotations;

    public class Clases_grupos_personaDto
    {
        [StringLength(10)]
        public string Codigo { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
        [StringLength(30)]
        public string relacion_indicadores { get; set; }
    }
}
