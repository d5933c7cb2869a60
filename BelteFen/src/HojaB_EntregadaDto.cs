/*
 * Holds a four-character Serie, a long Numero, a short Linea, a byte Tipo and an optional
 * Fecha_entrega. Only the date may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class HojaB_EntregadaDto
    {
        [StringLength(4)]
        public string Serie { get; set; }
        public long Numero { get; set; }
        public short Linea { get; set; }
        public byte Tipo { get; set; }
        public DateTime? Fecha_entrega { get; set; }
    }
}
