/*
 * Carries one audit record: when it happened, the process, object and action, the user, a
 * description, optional article, person and document references, and free text.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class AuditoriaDto
    {
        public long Id { get; set; }
        public DateTime? Fecha_hora { get; set; }
        /// <summary>
        /// Tipo_proceso and Tipo_accion are byte codes, so each holds a value from 0 to 255 or
        /// null.
        /// </summary>
        public byte? Tipo_proceso { get; set; }
        [StringLength(100)]
        public string Tipo_objeto { get; set; }
        public byte? Tipo_accion { get; set; }
        [StringLength(50)]
        public string Usuario { get; set; }
        [StringLength(500)]
        public string Descripcion { get; set; }
        [StringLength(22)]
        public string Articulo { get; set; }
        [StringLength(15)]
        public string Persona { get; set; }
        [StringLength(4)]
        public string SerieTipoDoc { get; set; }
        [StringLength(10)]
        public string Serie { get; set; }
        public long? Numero { get; set; }
        /// <summary>
        /// Observaciones and ObjetoJson have no StringLength, so validation puts no length limit on
        /// them.
        /// </summary>
        public string Observaciones { get; set; }
        [StringLength(50)]
        public string Programa { get; set; }
        public string ObjetoJson { get; set; }
    }
}
