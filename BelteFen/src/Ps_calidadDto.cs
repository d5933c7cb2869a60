/*
 * Holds values in settable properties; Id is the only non-nullable member, so every other field
 * may be null, and strings are capped only through DataAnnotations validation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public class Ps_calidadDto
    {
        public Guid Id { get; set; }
        [StringLength(4)]
        public string? Fk_serie { get; set; }
        public long? Numero { get; set; }
        public DateTime? Fecha { get; set; }
        [StringLength(22)]
        public string? Fk_articulo { get; set; }
        /// <summary>
        /// Cantidad_verde, Cantidad_pelado, Cantidad_seco and Cantidad_muestra are independent
        /// nullable decimals; no relation among them is enforced here.
        /// </summary>
        public decimal? Cantidad_verde { get; set; }
        public decimal? Cantidad_pelado { get; set; }
        public decimal? Cantidad_seco { get; set; }
        public decimal? Cantidad_muestra { get; set; }
        public int? Fk_empresa { get; set; }
        [StringLength(1000)]
        public string? Observaciones { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        [StringLength(30)]
        public string? Usuario_creacion { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        [StringLength(30)]
        public string? Usuario_modificacion { get; set; }
        public decimal? Factor_conv_150_160_170 { get; set; }
        /// <summary>
        /// Two characters, so "AB" passes and "ABC" fails validation.
        /// </summary>
        [StringLength(2)]
        public string? Codigo_plantilla_precios_persona { get; set; }
        /// <summary>
        /// Same 22-character cap as Fk_articulo.
        /// </summary>
        [StringLength(22)]
        public string? Fk_articulo_escandallo { get; set; }
        [StringLength(15)]
        public string? Fk_persona { get; set; }
        

    }
}
