/*
 * Serializable filter pairing an optional terminal number with optional from and to dates.
 */
using System;

namespace Globales
{
    [Serializable]
    public class DTOTerminalFechaDesdeFechaHasta
    {
        public short? Terminal { get; set; }
        public DateTime? Fecha_desde { get; set; }
        public DateTime? Fecha_hasta { get; set; }
    }
}
