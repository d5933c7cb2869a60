/*
 * Holds values in settable properties; Numero is the only non-nullable member, so an unset
 * instance reads Numero as 0 and everything else as null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public class Procesos_tiquetsDto
    {
        public long Numero { get; set; }
        [StringLength(200)]
        public string? Descripcion { get; set; }
        /// <summary>
        /// Notas, Tags and Valoracion_responsable_it have no StringLength attribute, so validation
        /// places no limit on their length.
        /// </summary>
        public string? Notas { get; set; }
        public DateTime? Fecha_propuesta { get; set; }
        public DateTime? Fecha_vencimiento { get; set; }
        public DateTime? Fecha_completado { get; set; }
        /// <summary>
        /// Twenty characters, the same cap as ProyectoDto.Codigo.
        /// </summary>
        [StringLength(20)]
        public string? Fk_proyecto { get; set; }
        public string? Tags { get; set; }
        public int? Fk_user { get; set; }
        [StringLength(15)]
        public string? Fk_persona { get; set; }
        public int? Fk_contacto { get; set; }
        /// <summary>
        /// Prioridad_proceso and Estado are nullable bytes, so they hold null or 0 to 255.
        /// </summary>
        public byte? Prioridad_proceso { get; set; }
        public decimal? Horas_previstas { get; set; }
        [StringLength(40)]
        public string? Referencia_1 { get; set; }
        public byte? Estado { get; set; }
        public string? Valoracion_responsable_it { get; set; }
        [StringLength(10)]
        public string? Fk_departamento { get; set; }
        [StringLength(4)]
        public string? Fk_tipo_incidencia { get; set; }
        [StringLength(30)]
        public string? Usuario_creacion { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        [StringLength(30)]
        public string? Usuario_modificacion { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        

    }
}
