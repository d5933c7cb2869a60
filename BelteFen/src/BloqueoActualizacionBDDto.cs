/*
 * Plain record holding an application name, a user id, an update timestamp and a nullable
 * completion timestamp, which stays null until one is set.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class BloqueoActualizacionBDDto
    {
        public BloqueoActualizacionBDDto()
        {
        }
        [StringLength(50)]
        public string Aplicacion { get; set; }
        [StringLength(50)]
        public string Id_usuario { get; set; }
        public DateTime Fecha_hora_actualizacion { get; set; }
        public Nullable<DateTime> Fecha_actualizacion_completada { get; set; }
    }
}
