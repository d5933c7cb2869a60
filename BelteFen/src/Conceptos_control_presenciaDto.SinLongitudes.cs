/*
 * An attendance concept keyed by a string code. Its two nullable flags leave the default setting
 * and the hour-counting setting possibly unset.
 */
using System;

namespace BelteFen
{
    public class Conceptos_control_presenciaDto
    {

        public string Codigo { get; set; }

        public string Descripcion { get; set; }

        public Nullable<bool> Por_defecto { get; set; }

        public Nullable<bool> No_suma_a_horas_laborables { get; set; }
    }
}
