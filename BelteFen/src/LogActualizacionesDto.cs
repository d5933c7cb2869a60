/*
 * Plain record of one update run for an application: its type, its start time and optional end
 * time, an optional success flag and error text, the user, machine, network and OS details, and
 * the version before and after.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class LogActualizacionesDto
    {
        public LogActualizacionesDto()
        {
        }
        public int Id { get; set; }
        [StringLength(50)]
        public string Aplicacion { get; set; }
        public byte Tipo { get; set; }
        public DateTime Fecha_inicio { get; set; }
        /// <summary>
        /// Fecha_fin and Exito are nullable, so a row can hold a start time with no end or outcome
        /// yet, and a null Exito is kept apart from false.
        /// </summary>
        public Nullable<DateTime> Fecha_fin { get; set; }
        public Nullable<bool> Exito { get; set; }
        public string Mensaje_error { get; set; }
        [StringLength(50)]
        public string Id_usuario { get; set; }
        [StringLength(100)]
        public string Usuario_windows { get; set; }
        [StringLength(100)]
        public string Nombre_pc { get; set; }
        [StringLength(50)]
        public string Mac { get; set; }
        [StringLength(50)]
        public string Ip_interna { get; set; }
        [StringLength(100)]
        public string So { get; set; }
        [StringLength(20)]
        public string Version_anterior { get; set; }
        [StringLength(20)]
        public string Version_nueva { get; set; }
        public Nullable<DateTime> Fecha_bbdd_version { get; set; }
    }
}
