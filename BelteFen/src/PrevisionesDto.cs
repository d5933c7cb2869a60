/*
 * Holds values in settable properties; Numero, Compra_venta, Fk_centro and Id are value types that
 * read as 0 or Guid.Empty when unset, while the rest may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public class PrevisionesDto
    {
        /// <summary>
        /// Serie takes at most 4 characters; "A123" passes, "A1234" fails validation.
        /// </summary>
        [StringLength(4)]
        public string? Serie { get; set; }
        public long Numero { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public DateTime? Fecha_hora_real { get; set; }
        [StringLength(15)]
        public string? Codigo_cliente { get; set; }
        [StringLength(15)]
        public string? Representante1 { get; set; }
        [StringLength(15)]
        public string? Representante2 { get; set; }
        /// <summary>
        /// Bloqueo is a raw byte array with no length cap, so any size, including empty, passes
        /// validation.
        /// </summary>
        public byte[]? Bloqueo { get; set; }
        public decimal? Total_factura { get; set; }
        public byte Compra_venta { get; set; }
        public int Fk_centro { get; set; }
        public Guid Id { get; set; }
        [StringLength(30)]
        public string? Usuario_creacion { get; set; }
        [StringLength(30)]
        public string? Usuario_modificacion { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        [StringLength(1000)]
        public string? Notas_factura { get; set; }
        [StringLength(20)]
        public string? Campo_filtro { get; set; }
        

    }
}
