/*
 * Holds one record's values as auto-properties with no logic. Id is non-nullable; the date,
 * numeric codes and texts can each be null.
 */
using System;
using System.ServiceModel;


namespace BelteFen
{
    public  class Registro_SIIDto
    {
        public  Guid Id { get; set; }
        public  string Usuario { get; set; }
        public  DateTime? FechaSII { get; set; }
        public  string Tipo_Factura { get; set; }
        public  string Serie { get; set; }
        public  Int64? Numero { get; set; }
        /// <summary>
        /// Int16? codes: null is kept apart from 0, so a missing value and a zero code stay
        /// distinguishable.
        /// </summary>
        public  Int16? Tipo_SII { get; set; }
        public  Int16? Respuesta_SII { get; set; }
        public  string CSV_SII { get; set; }
        public  string Observaciones { get; set; }
        public  string CSV_envio { get; set; }
        /// <summary>
        /// Byte? holds only 0 to 255 or null.
        /// </summary>
        public  Byte? Tipo_registro { get; set; }
        public  string Codigo_error { get; set; }
        public  string Respuesta { get; set; }

    }

}
