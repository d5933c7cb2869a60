/*
 * Data holder for one split row; fk_mov_inmovilizado is a Guid, the same type as
 * Movs_inmovilizadoDto.Id.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Movs_inmovilizado_repartosDto
    {
        public System.Guid id { get; set; }
        public short fk_codigo_reparto { get; set; }
        public decimal importe { get; set; }
        public System.Guid fk_mov_inmovilizado { get; set; }
        public Nullable<decimal> Porcentaje { get; set; }
    }
}
