/*
 * Ties an asset code to a reparto code and amount; importe defaults to 0 when unset, while
 * Porcentaje may stay null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Activos_repartosDto
    {
        public Guid id { get; set; }
        public short fk_codigo_reparto { get; set; }
        public decimal importe { get; set; }
        [StringLength(20)]
        public string fk_activo { get; set; }
        public decimal? Porcentaje { get; set; }
    }
}
