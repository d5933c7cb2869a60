/*
 * Plain data holder for one Texto entry; apart from the Guid Id, every property may be null, and
 * nothing is validated.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace BelteFen
{
    public class Expedientes_pliegos_condicionesDto
    {

        public System.Guid Id { get; set; }
        public Nullable<System.Int16> Fk_DO { get; set; }
        public Nullable<System.DateTime> Fecha_inicio { get; set; }
        public String Texto { get; set; }
    }
}
