/*
 * Groups an incident with its actions and an EsAlta flag. Both collections start non-null.
 */
namespace BelteFen
{
    using System.Collections.Generic;

    public class IncidenciaFichaDto
    {
        public bool EsAlta { get; set; }

        public IncidenciaDto Incidencia { get; set; } = new IncidenciaDto();

        public List<Incidencia_accionesDto> Acciones { get; set; } = new List<Incidencia_accionesDto>();
    }
}
