/*
 * Holds one row keyed by a Guid, linked through Fk_activo to an asset code validated at 20
 * characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Activos_amort_cotizDto
    {
        public Guid Id { get; set; }
        [StringLength(20)]
        public string Fk_activo { get; set; }
        /// <summary>
        /// The date and all decimals are nullable, so an unset value stays null, not zero.
        /// </summary>
        public DateTime? Fecha { get; set; }
        public decimal? Importe { get; set; }
        public decimal? Importe_base { get; set; }
        public decimal? Porcentaje { get; set; }
        public decimal? Importe_pendiente { get; set; }
        public decimal? Importe_intereses { get; set; }
    }
}
