/*
 * Carries the input for an asset process run: a source asset, a target asset list, the process
 * date and an optional split percentage.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    public class ActivosProcesosDto
    {
        public string CodigoActivo { get; set; }
        public string DescripcionActivo { get; set; }
        public DateTime FechaProceso { get; set; }
        public List<string> ListaActivos { get; set; } = new List<string>();
        public decimal? PorcentajeDivision { get; set; }
    }
}
