/*
 * Holds values in settable properties; the two dates and the price are nullable, so null means
 * unset rather than zero.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public class Plantilla_precios_recalculoDto
    {
        public Guid Id { get; set; }
        public DateTime? Fecha_desde { get; set; }
        public DateTime? Fecha_hasta { get; set; }
        [StringLength(22)]
        public string? Fk_articulo { get; set; }
        [StringLength(20)]
        public string? Lote_etiqueta { get; set; }
        public decimal? Precio { get; set; }
        

    }
}
