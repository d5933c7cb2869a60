/*
 * Adds two read-only display properties: Estado codes 0, 1 and 2 map to fixed text labels, and
 * Hora gives Fecha_hora's time of day as a nullable value.
 */
using System;

namespace CalreNix
{
    public partial class Alb_compra_previo
    {
        public string EstadoDescripcion
        {
            get
            {
                switch (Estado)
                {
                    case 0: return "PENDIENTE";
                    case 1: return "PROCESADO";
                    case 2: return "CANCELADO";
                    default: return "DESCONOCIDO";
                }
            }
        }

        public TimeSpan? Hora => Fecha_hora.TimeOfDay;
    }
}
