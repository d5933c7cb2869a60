/*
 * Holds values in settable properties; Fk_cabecera is a nullable Guid, the same type as
 * Ps_calidadDto.Id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public class Ps_calidad_albsDto
    {
        public Guid Id { get; set; }
        public Guid? Fk_cabecera { get; set; }
        /// <summary>
        /// Serie_albaran allows 6 characters, wider than the 4 used for Fk_serie in Ps_calidadDto.
        /// </summary>
        [StringLength(6)]
        public string? Serie_albaran { get; set; }
        public long? Numero_albaran { get; set; }
        [StringLength(20)]
        public string? Lote { get; set; }
        public decimal? Porcentaje { get; set; }
        [StringLength(100)]
        public string? Precintos { get; set; }
        public decimal? Cantidad { get; set; }
        [StringLength(30)]
        public string? Copage { get; set; }
        

    }
}
