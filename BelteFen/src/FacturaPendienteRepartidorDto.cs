/*
 * Holds an invoice's timestamp, series, number and customer code and name as plain properties.
 */
using System;

namespace BelteFen
{
    public class FacturaPendienteRepartidorDto
    {
        public DateTime? Fecha_hora { get; set; }
        public string? Serie { get; set; }
        public long Numero { get; set; }
        public string? Codigo_cliente { get; set; }
        public string? Nombre_cliente { get; set; }
    }
}
