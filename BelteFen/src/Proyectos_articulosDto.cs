/*
 * Holds values in settable properties; every field except Id is nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public class Proyectos_articulosDto
    {
        public Guid Id { get; set; }
        [StringLength(20)]
        public string? Fk_proyecto { get; set; }
        /// <summary>
        /// 22 characters, the cap Fk_articulo has in every DTO shown that declares it.
        /// </summary>
        [StringLength(22)]
        public string? Fk_articulo { get; set; }
        /// <summary>
        /// Cantidad, Precio and Descuento are stored independently; no total is computed here.
        /// </summary>
        public decimal? Cantidad { get; set; }
        public decimal? Precio { get; set; }
        [StringLength(1000)]
        public string? Notas { get; set; }
        public decimal? Descuento { get; set; }
        [StringLength(15)]
        public string? Fk_persona { get; set; }
        public DateTime? Fecha { get; set; }
        

    }
}
