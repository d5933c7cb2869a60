/*
 * Holds values in settable properties; only Porcentaje is nullable, so the others default to
 * Guid.Empty, 0 or 0m when unset.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public class Pres_venta_repartosDto
    {
        public Guid id { get; set; }
        public short fk_codigo_reparto { get; set; }
        public decimal importe { get; set; }
        public Guid fk_linea { get; set; }
        public decimal? Porcentaje { get; set; }
        

    }
}
