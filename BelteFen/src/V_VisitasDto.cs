/*
 * Holds one record as auto-properties with no logic; StringLength caps are checked only when
 * DataAnnotations validation runs.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_VisitasDto
    {

        /// <summary>
        /// id is a non-nullable Guid defaulting to Guid.Empty; Fk_visitante is nullable and may
        /// carry no value.
        /// </summary>
        public Guid id { get; set; }

        public Nullable<System.Guid> Fk_visitante { get; set; }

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
        /// Incidencia and Es_visita are plain bools defaulting to false, while Salida_obligada and
        /// Origen_huella are nullable and can also be null.
        /// </summary>
        public bool Incidencia { get; set; }

        /// <summary>
        /// Tipo_incidencia is a nullable byte, limited to 0 through 255 when present.
        /// </summary>
        public Nullable<byte> Tipo_incidencia { get; set; }

        public bool Es_visita { get; set; }

        public Nullable<bool> Origen_huella { get; set; }

        [StringLength(5)]
        public string Fk_concepto { get; set; }

        [StringLength(200)]
        public string Nombre { get; set; }

        [StringLength(200)]
        public string Empresa { get; set; }

        [StringLength(20)]
        public string Identificacion { get; set; }

        [StringLength(20)]
        public string Telefono { get; set; }
    }
}
