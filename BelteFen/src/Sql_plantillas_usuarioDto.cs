/*
 * Holds values in settable properties; Fecha_creacion is non-nullable and reads DateTime.MinValue
 * if never set, while Fecha_modificacion may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public class Sql_plantillas_usuarioDto
    {
        public int Id { get; set; }
        [StringLength(50)]
        public string? Usuario { get; set; }
        [StringLength(150)]
        public string? Nombre { get; set; }
        [StringLength(500)]
        public string? Descripcion { get; set; }
        /// <summary>
        /// Script has no StringLength attribute, so validation sets no limit on its length.
        /// </summary>
        public string? Script { get; set; }
        [StringLength(80)]
        public string? Categoria { get; set; }
        [StringLength(150)]
        public string? Origen_fabrica { get; set; }
        public DateTime Fecha_creacion { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        

    }
}
