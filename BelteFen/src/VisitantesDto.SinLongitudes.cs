/*
 * Holds one record's values as plain auto-properties. Id is the only non-nullable field; texts,
 * dates and the flag can each be absent.
 */
using System;
using System.ServiceModel;


namespace BelteFen
{
    public  class VisitantesDto
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
        public string Identificacion { get; set; }
        public string Contacto { get; set; }
        public string Motivo { get; set; }
        public string Telefono { get; set; }
        public string Empresa { get; set; }
        public DateTime? Fecha_alta { get; set; }
        /// <summary>
        /// bool? with three states: null, false and true.
        /// </summary>
        public bool? Salida_obligada { get; set; }
        /// <summary>
        /// Held as a string; nothing here encodes, decodes or checks its content.
        /// </summary>
        public string Plantilla_huella { get; set; }
        public string Observaciones { get; set; }
        public string Email { get; set; }
        public DateTime? Fecha_firma_LOPD { get; set; }

    }

}
