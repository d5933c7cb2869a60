/*
 * Describes a fiscal year by short code, with an optional start date, an optional end date and an
 * optional last entry number.
 */
using System;


namespace BelteFen
{
    public class Asientos_ejercicio_contableDto
    {

        public short codigo { get; set; }

        public Nullable<System.DateTime> fecha_inicio { get; set; }

        public Nullable<System.DateTime> fecha_fin { get; set; }

        public Nullable<short> ultimo_asiento { get; set; }
    }
}
