/*
 * Holds values in settable properties; Tipo, Es_plantilla and Archivado are non-nullable, reading
 * 0, false and false when unset.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public class TablerosDto
    {
        public int Id { get; set; }
        [StringLength(100)]
        public string? Nombre { get; set; }
        [StringLength(1000)]
        public string? Descripcion { get; set; }
        /// <summary>
        /// Color allows 9 characters, so a 10-character value fails validation while null passes.
        /// </summary>
        [StringLength(9)]
        public string? Color { get; set; }
        public byte Tipo { get; set; }
        public int? Fk_usuario_propietario { get; set; }
        public bool Es_plantilla { get; set; }
        public bool Archivado { get; set; }
        /// <summary>
        /// Orden is a nullable int, so null is distinct from 0.
        /// </summary>
        public int? Orden { get; set; }
        [StringLength(50)]
        public string? Usuario_creacion { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        [StringLength(50)]
        public string? Usuario_modificacion { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        

    }
}
