/*
 * Holds a code and description pair in which Codigo is a string capped at 10 characters rather
 * than a number.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    ///<summary>
    /// Entidad Estados
    ///</summary>
    public class EstadosDto
    {
        [StringLength(10)]
        public String Codigo { get; set; }
        [StringLength(100)]
        public String Descripcion { get; set; }

    }
}
