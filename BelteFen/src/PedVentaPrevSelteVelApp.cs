/*
 * Summarises one preliminary sales order with customer, carrier, status and contact data, plus its
 * short line items.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    public class PedVentaPrevSelteVelApp
    {
        public Guid Id { get; set; }
        public DateTime Fecha_hora { get; set; }
        public string Fk_persona { get; set; }
        public string Observaciones { get; set; }
        /// <summary>
        /// Estado holds a numeric code, and Nombre_estado carries its text separately; nothing here
        /// keeps the two in step.
        /// </summary>
        public short Estado { get; set; }
        public string Nombre_cliente { get; set; }
        public string Nombre_transportista { get; set; }
        public string Fk_transportista { get; set; }
        public string Nombre_estado { get; set; }
        public string Direccion { get; set; }
        public string Municipio { get; set; }
        public string Codigo_postal { get; set; }
        public string Email1 { get; set; }
        public string Telefono_trabajo { get; set; }
        /// <summary>
        /// Lines starts as an empty list, so an order with no lines enumerates as empty rather than
        /// null.
        /// </summary>
        public IEnumerable<PedVentaPrevioLineasShortAppDto> Lineas { get; set; } = new List<PedVentaPrevioLineasShortAppDto>();
    }
}
