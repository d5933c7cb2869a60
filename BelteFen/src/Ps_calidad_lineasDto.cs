/*
 * Holds values in settable properties; every field except Id is nullable, including Fk_cabecera, a
 * Guid? like the one in Ps_calidad_albsDto.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public class Ps_calidad_lineasDto
    {
        public Guid Id { get; set; }
        public Guid? Fk_cabecera { get; set; }
        /// <summary>
        /// Orden is a nullable short, so it holds null or -32768 to 32767.
        /// </summary>
        public short? Orden { get; set; }
        [StringLength(150)]
        public string? Descripcion { get; set; }
        [StringLength(22)]
        public string? Fk_articulo { get; set; }
        public decimal? Cantidad_total_kg { get; set; }
        public decimal? Cantidad_muestra_linea { get; set; }
        [StringLength(10)]
        public string? Unidad { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Porcentaje { get; set; }
        public decimal? Cantidad_submuestra { get; set; }
        [StringLength(10)]
        public string? Unidad_submuestra { get; set; }
        /// <summary>
        /// Precio and Importe are stored separately; nothing here computes Importe from Precio and
        /// a quantity.
        /// </summary>
        public decimal? Precio { get; set; }
        public decimal? Importe { get; set; }
        /// <summary>
        /// The three _fc fields are independent nullable decimals alongside the plain Cantidad and
        /// Porcentaje.
        /// </summary>
        public decimal? Cantidad_total_fc { get; set; }
        public decimal? Cantidad_fc { get; set; }
        public decimal? Porcentaje_fc { get; set; }
        

    }
}
