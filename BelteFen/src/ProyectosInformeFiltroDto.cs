using System;

namespace BelteFen
{
    /// <summary>Periodo de los informes de proyectos; Detallado los desglosa por cliente.</summary>
    public class ProyectosInformeFiltroDto
    {
        public DateTime? FechaInicio { get; set; }
        public DateTime? FechaFin { get; set; }
        public bool Detallado { get; set; }
    }
}
