/*
 * Holds values in settable properties with no behaviour; the non-nullable Fecha and Fecha_alta
 * read DateTime.MinValue when never set, while Fecha_aplicacion stays null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public class Propuestas_tarifas_articuloDto
    {
        public Guid Id { get; set; }
        [StringLength(22)]
        public string? Fk_articulo { get; set; }
        /// <summary>
        /// A byte, so Numero_tarifa and Estado range from 0 to 255.
        /// </summary>
        public byte Numero_tarifa { get; set; }
        public DateTime Fecha { get; set; }
        /// <summary>
        /// Precio_origen may be null, whereas Precio_nuevo always holds a decimal, 0m by default.
        /// </summary>
        public decimal? Precio_origen { get; set; }
        public decimal Precio_nuevo { get; set; }
        public byte Estado { get; set; }
        [StringLength(100)]
        public string? Descripcion { get; set; }
        [StringLength(50)]
        public string? Usuario_alta { get; set; }
        public DateTime Fecha_alta { get; set; }
        [StringLength(50)]
        public string? Usuario_aplicacion { get; set; }
        public DateTime? Fecha_aplicacion { get; set; }
        public decimal? Precio_aplicado_antes { get; set; }
        

    }
}
