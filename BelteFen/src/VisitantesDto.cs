/*
 * Holds one Visitantes record keyed by a Guid. Most text fields declare length limits, and the
 * nullable dates and flag stay null until they are set.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class VisitantesDto
    {
        public System.Guid Id { get; set; }
        [StringLength(200)]
        public string Nombre { get; set; }
        [StringLength(20)]
        public string Identificacion { get; set; }
        [StringLength(200)]
        public string Contacto { get; set; }
        [StringLength(300)]
        public string Motivo { get; set; }
        [StringLength(20)]
        public string Telefono { get; set; }
        [StringLength(200)]
        public string Empresa { get; set; }
        public Nullable<System.DateTime> Fecha_alta { get; set; }
        public Nullable<bool> Salida_obligada { get; set; }
        /// <summary>
        /// Plantilla_huella declares no length limit, unlike the other strings in this class.
        /// </summary>
        public string Plantilla_huella { get; set; }
        [StringLength(500)]
        public string Observaciones { get; set; }
        [StringLength(100)]
        public string Email { get; set; }
        /// <summary>
        /// Fecha_firma_LOPD is nullable, so null is a separate state from any date.
        /// </summary>
        public Nullable<System.DateTime> Fecha_firma_LOPD { get; set; }
        public VisitantesDto() {  }
    }
}
