/*
 * Holds a code and description pair; the Int16 Codigo ranges from -32768 to 32767 and defaults to
 * 0 when unset.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    ///<summary>
    /// Entidad Expediente_estados
    ///</summary>
    public class Expediente_estadosDto
    {
        public Int16 Codigo { get; set; }
        [StringLength(100)]
        public String Descripcion { get; set; }
    }
}
