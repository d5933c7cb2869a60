/*
 * Holds a code and description pair; Codigo defaults to 0, and Descripcion may be null or up to
 * 100 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    ///<summary>
    /// Entidad Escandallo_grupos
    ///</summary>
    public class Escandallo_gruposDto
    {
        public Int32 Codigo { get; set; }
        [StringLength(100)]
        public String Descripcion { get; set; }

    }
}
