/*
 * Assigns one importe to the fk_codigo_reparto code for the line fk_linea, as auto-properties
 * only.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Asientos_repartoDto
    {
        public Guid id { get; set; }
        public short fk_codigo_reparto { get; set; }
        public decimal importe { get; set; }
        public Guid fk_linea { get; set; }
      }
}
