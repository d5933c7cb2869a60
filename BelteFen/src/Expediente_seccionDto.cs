/*
 * Holds a code, a description and an Int32 Orden that is optional; a null Orden is allowed and no
 * default is supplied.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    ///<summary>
    /// Entidad Expediente_seccion
    ///</summary>
    public class Expediente_seccionDto
    {
        public Int16 Codigo { get; set; }
        [StringLength(150)]
        public String Descripcion { get; set; }
        public Int32? Orden { get; set; }

    }
}
