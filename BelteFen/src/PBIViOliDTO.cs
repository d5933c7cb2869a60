/*
 * Holds one flat row with document number, country, timestamp, amount, quantity and centre; every
 * value type is nullable and the class has no logic.
 */
using System;

namespace BelteFen
{
    public class PBIViOliDTO
    {
        public string Serie { get; set; }
        public long? Numero { get; set; }
        public string Pais { get; set; }
        public DateTime? Fecha_hora_real { get; set; }
        public decimal? Importe { get; set; }
        public int? Codigo { get; set; }
        public string Descripcion { get; set; }
        public decimal? Cantidad { get; set; }
        /// <summary>
        /// Unlike the Socio and Factura flags below, this one is a nullable byte rather than a
        /// bool.
        /// </summary>
        public byte? Estadistica_powerbi { get; set; }
        public bool? Socio { get; set; }
        public bool? Factura { get; set; }
        public int? Codigo_centro { get; set; }
        public string Descripcion_centro { get; set; }
    }
}
