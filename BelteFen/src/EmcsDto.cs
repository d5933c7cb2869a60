/*
 * Holds one record as settable properties with no logic; Byte, Int32, Int64 and String are the
 * same types as their lowercase aliases, so the mixed spelling has no effect. Most fields are
 * nullable or capped strings, while Objeto is an unbounded byte array.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    ///<summary>
    /// Entidad EmcsDto
    ///</summary>
    public class EmcsDto
    {
        public Guid Id { get; set; }
        /// <summary>
        /// Byte? allows null or 0 to 255, and no set of allowed codes is defined here.
        /// </summary>
        public Byte? Tipo { get; set; }
        [StringLength(4)]
        public String SerieTipoDoc { get; set; }
        [StringLength(4)]
        public String Fk_serie { get; set; }
        public Int64? Numero { get; set; }
        public DateTime? Fecha { get; set; }
        [StringLength(30)]
        public String Arc { get; set; }
        /// <summary>
        /// No length attribute applies to the array, so validation does not restrict its size, and
        /// null is allowed.
        /// </summary>
        public byte[] Objeto { get; set; }
        public Byte? Estado { get; set; }
        public DateTime? Fecha_validado { get; set; }
        public Int32? Fk_centro { get; set; }
        public Int32? Fk_empresa { get; set; }
        [StringLength(15)]
        public String Fk_persona { get; set; }
        [StringLength(22)]
        public String Fk_art_partida1 { get; set; }
        [StringLength(11)]
        public String Num_ref_local { get; set; }
        [StringLength(40)]
        public String Csv { get; set; }
        [StringLength(500)]
        public String Notas { get; set; }
        public DateTime? Fecha_hora_expedicion { get; set; }
        public Byte? Num_secuencia { get; set; }
        /// <summary>
        /// The creation and modification user and date fields are all optional, and nothing in this
        /// class fills them in.
        /// </summary>
        [StringLength(30)]
        public String Usuario_creacion { get; set; }
        [StringLength(30)]
        public String Usuario_modificacion { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        public DateTime? Fecha_modificacion { get; set; }

    }
}
