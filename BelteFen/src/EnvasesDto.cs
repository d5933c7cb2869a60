/*
 * Holds one record as settable properties with no logic; Codigo is the only non-nullable value and
 * defaults to 0 when unset.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    ///<summary>
    /// Entidad Envases
    ///</summary>
    public class EnvasesDto
    {
        public Int32 Codigo { get; set; }
        [StringLength(50)]
        public String Descripcion { get; set; }
        public Decimal? Tara { get; set; }
        public Decimal? Capacidad { get; set; }
        public Decimal? Peso_nominal { get; set; }
        public Decimal? TU1 { get; set; }
        public Decimal? TU2 { get; set; }
        /// <summary>
        /// A cap of 2 rejects only strings of three or more characters; shorter strings and null
        /// pass validation.
        /// </summary>
        [StringLength(2)]
        public String Tipo_seccion { get; set; }
        [StringLength(22)]
        public String Fk_articulo_asociado { get; set; }

    }
}
