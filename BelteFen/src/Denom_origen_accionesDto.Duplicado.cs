/*
 * Holds one link record as plain settable auto-properties with no validation; the three dates are
 * nullable and may stay unset.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace BelteFen
{
    public class Denom_origen_accionesDto
    {

        public System.Guid Id { get; set; }
        public System.Int16 Fk_Do { get; set; }
        public Int64 Fk_accion { get; set; }
        public Nullable<System.DateTime> Fecha_baja { get; set; }
        public Nullable<System.DateTime> Fecha_inicio { get; set; }
        public Nullable<System.DateTime> Fecha_fin { get; set; }
    }
}
