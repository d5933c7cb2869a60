/*
 * Describes one entry with a Codigo of up to five characters and two three-state flags, where null
 * means neither true nor false.
 */
namespace BelteFen
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class Conceptos_control_presenciaDto
    {
        [StringLength(5)]
        public string Codigo { get; set; }
        [StringLength(150)]
        public string Descripcion { get; set; }
        public Nullable<bool> Por_defecto { get; set; }
        public Nullable<bool> No_suma_a_horas_laborables { get; set; }
    }

}
