/*
 * Holds values in settable properties; Id, Fecha, Canal, Direccion and Estado are non-nullable, so
 * they read Guid.Empty, DateTime.MinValue or 0 when unset.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public class Registro_comunicacionDto
    {
        public Guid Id { get; set; }
        public DateTime Fecha { get; set; }
        [StringLength(30)]
        public string? Usuario { get; set; }
        /// <summary>
        /// Canal and Direccion are plain bytes, limited to 0 through 255.
        /// </summary>
        public byte Canal { get; set; }
        public byte Direccion { get; set; }
        [StringLength(4)]
        public string? SerieTipoDoc { get; set; }
        [StringLength(4)]
        public string? Serie { get; set; }
        public long? Numero { get; set; }
        [StringLength(15)]
        public string? Fk_persona { get; set; }
        [StringLength(255)]
        public string? Destinatario { get; set; }
        [StringLength(500)]
        public string? Fichero { get; set; }
        public DateTime? Fecha_generacion { get; set; }
        public DateTime? Fecha_presentacion { get; set; }
        [StringLength(50)]
        public string? Numero_registro { get; set; }
        /// <summary>
        /// Estado is a non-nullable byte while Estado_anulacion is nullable, so only the latter can
        /// be absent.
        /// </summary>
        public byte Estado { get; set; }
        public DateTime? Fecha_estado { get; set; }
        public byte? Estado_anulacion { get; set; }
        [StringLength(30)]
        public string? Codigo_error { get; set; }
        [StringLength(1000)]
        public string? Observaciones { get; set; }
        /// <summary>
        /// Respuesta has no StringLength attribute, so validation sets no limit on its length,
        /// unlike the 1000-character Observaciones.
        /// </summary>
        public string? Respuesta { get; set; }
        [StringLength(20)]
        public string? Estado_externo { get; set; }
        

    }
}
