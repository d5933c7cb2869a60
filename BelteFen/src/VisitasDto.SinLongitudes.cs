/*
 * Holds one record's values as plain auto-properties with no behavior. Incidencia and Es_visita
 * are plain bools that read false until set, while Salida_obligada and Origen_huella are bool? and
 * can be null.
 */
using System;
using System.ServiceModel;


namespace BelteFen
{
    public  class VisitasDto
    {
        /// <summary>
        /// Lowercase id, unlike Id elsewhere; code that matches property names by exact case must
        /// use this spelling.
        /// </summary>
        public Guid id { get; set; }
        public Guid? Fk_visitante { get; set; }
        public DateTime? Fecha_entrada { get; set; }
        /// <summary>
        /// Fecha_entrada and Fecha_salida are independent; nothing checks their order.
        /// </summary>
        public DateTime? Fecha_salida { get; set; }
        public bool? Salida_obligada { get; set; }
        public string Contacto { get; set; }
        public string Motivo { get; set; }
        public int? Fk_centro { get; set; }
        public string Observaciones { get; set; }
        public bool Incidencia { get; set; }
        /// <summary>
        /// Byte? holds 0 to 255 or null, separate from the Incidencia bool.
        /// </summary>
        public Byte? Tipo_incidencia { get; set; }
        public bool Es_visita { get; set; }
        public bool? Origen_huella { get; set; }
        public string Fk_concepto { get; set; }
    }

}
