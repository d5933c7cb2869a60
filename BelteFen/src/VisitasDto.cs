/*
 * Holds one Visitas record keyed by the Guid id. Fk_visitante is a nullable Guid, the same type as
 * VisitantesDto.Id.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class VisitasDto
    {
        public System.Guid id { get; set; }
        public Nullable<System.Guid> Fk_visitante { get; set; }
        /// <summary>
        /// Fecha_entrada and Fecha_salida are both nullable, so either one may be missing.
        /// </summary>
        public Nullable<System.DateTime> Fecha_entrada { get; set; }
        public Nullable<System.DateTime> Fecha_salida { get; set; }
        public Nullable<bool> Salida_obligada { get; set; }
        [StringLength(200)]
        public string Contacto { get; set; }
        [StringLength(300)]
        public string Motivo { get; set; }
        public Nullable<int> Fk_centro { get; set; }
        [StringLength(500)]
        public string Observaciones { get; set; }
        /// <summary>
        /// Incidencia and Es_visita are plain bools that default to false, while Tipo_incidencia
        /// and Origen_huella are nullable.
        /// </summary>
        public bool Incidencia { get; set; }
        public Nullable<byte> Tipo_incidencia { get; set; }
        public bool Es_visita { get; set; }
        public Nullable<bool> Origen_huella { get; set; }
        [StringLength(5)]
        public string Fk_concepto { get; set; }
        public VisitasDto() {  }
    }
}
