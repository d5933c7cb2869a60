/*
 * Holds a Guid Id, an optional Int16 and an optional date, plus Texto, which has no length
 * attribute and so has no validation bound.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    ///<summary>
    /// Entidad Expedientes_pliegos_condiciones
    ///</summary>
    public class Expedientes_pliegos_condicionesDto
    {
        public Guid Id { get; set; }
        public Int16? Fk_DO { get; set; }
        public DateTime? Fecha_inicio { get; set; }
        public String Texto { get; set; }
    }
}
