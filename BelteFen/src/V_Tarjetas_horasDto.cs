/*
 * Carries six nullable values through auto-properties only, with no validation attributes, so
 * every member may stay null and reads back exactly as set.
 */
using System;
namespace BelteFen
{
    public class V_Tarjetas_horasDto
    {

        public Nullable<int> Fk_tarjeta { get; set; }



        public Nullable<decimal> Horas_totales { get; set; }



        public Nullable<decimal> Horas_facturables { get; set; }



        public Nullable<int> Num_incidencias { get; set; }



        public Nullable<System.DateTime> Primera_fecha { get; set; }



        public Nullable<System.DateTime> Ultima_fecha { get; set; }
    }
}
