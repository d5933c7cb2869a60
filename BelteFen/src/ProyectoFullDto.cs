/*
 * Extends ProyectoDto with lists of Proyectos_articulosDto and Proyectos_personasDto, both
 * starting empty so callers can add items without creating the lists.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public class ProyectoFullDto : ProyectoDto
    {
        public List<Proyectos_articulosDto> Proyectos_articulos { get; set; } = new List<Proyectos_articulosDto>();
        public List<Proyectos_personasDto> Proyectos_personas { get; set; } = new List<Proyectos_personasDto>();
    }
}
