/*
 * Holds one record with three non-nullable Guids, an alta user and date, an optional baja user and
 * date, and five more capped strings, with no logic.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    ///<summary>
    /// Entidad Expedientes_direcciones
    ///</summary>
    public class Expedientes_direccionesDto
    {
        public Guid Id { get; set; }
        public Guid Fk_expediente { get; set; }
        public Guid Fk_direccion { get; set; }
        [StringLength(30)]
        public String Usuario_alta { get; set; }
        /// <summary>
        /// An unset Fecha_alta reads DateTime.MinValue rather than null, while Fecha_baja can be
        /// absent.
        /// </summary>
        public DateTime Fecha_alta { get; set; }
        [StringLength(30)]
        public String Usuario_baja { get; set; }
        public DateTime? Fecha_baja { get; set; }
        [StringLength(200)]
        public String Descripcion { get; set; }
        [StringLength(100)]
        public String Direccion { get; set; }
        [StringLength(100)]
        public String Municipio { get; set; }
        /// <summary>
        /// The 10-character cap is the only check here, and neither content nor format is
        /// validated.
        /// </summary>
        [StringLength(10)]
        public String Codigo_postal { get; set; }
        [StringLength(100)]
        public String Comarca { get; set; }
        [StringLength(100)]
        public String Provincia { get; set; }

    }
}
