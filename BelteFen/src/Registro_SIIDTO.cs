using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    /// <summary>
    /// Fila de Registro_SII tal como la usa la aplicación WinForms:
    /// nombres con mayúsculas y fechas Nullable.
    /// </summary>
    public class Registro_SIIDto
    {
        /// <summary>true si el registro anterior para esa factura ya era correcto</summary>
        public bool Ya_correcta { get; set; }

        public Guid Id { get; set; }

        /// <summary>Nombre de usuario en iAgro</summary>
        [StringLength(30)]
        public string Usuario { get; set; }

        /// <summary>Fecha de envío al SII</summary>
        public DateTime? FechaSII { get; set; }

        /// <summary>
        /// Tipo de factura.
        /// </summary>
        [StringLength(2)]
        public string Tipo_Factura { get; set; }

        /// <summary>
        /// At most 4 characters; Serie and Numero identify the invoice.
        /// </summary>
        [StringLength(4)]
        public string Serie { get; set; }

        public long? Numero { get; set; }

        public short? Tipo_SII { get; set; }

        public short? Respuesta_SII { get; set; }

        [StringLength(50)]
        public string CSV_SII { get; set; }

        [StringLength(1000)]
        public string Observaciones { get; set; }

        [StringLength(50)]
        public string CSV_envio { get; set; }

        public byte? Tipo_registro { get; set; }

        [StringLength(30)]
        public string Codigo_error { get; set; }

        /// <summary>
        /// No length limit, unlike the other texts, so it can hold a full response.
        /// </summary>
        public string Respuesta { get; set; }
    }
}
