/*
 * Holds values in settable properties; Id, Fecha_envio and Estado are non-nullable, reading
 * Guid.Empty, DateTime.MinValue and 0 when unset.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public class Reto_transaccionesDto
    {
        public Guid Id { get; set; }
        public DateTime Fecha_envio { get; set; }
        [StringLength(30)]
        public string? Usuario { get; set; }
        /// <summary>
        /// Identificador_reto is a nullable int, separate from the Guid Id.
        /// </summary>
        public int? Identificador_reto { get; set; }
        [StringLength(20)]
        public string? Codigo_ropo_empresa { get; set; }
        [StringLength(2)]
        public string? Operacion { get; set; }
        public DateTime? Fecha_transaccion { get; set; }
        [StringLength(20)]
        public string? Nif_destino { get; set; }
        [StringLength(20)]
        public string? Codigo_ropo_destino { get; set; }
        [StringLength(200)]
        public string? Nombre_destino { get; set; }
        public byte Estado { get; set; }
        /// <summary>
        /// Documentos, Datos_enviados and Respuesta carry no StringLength attribute, so validation
        /// does not bound their length.
        /// </summary>
        public string? Documentos { get; set; }
        public string? Datos_enviados { get; set; }
        /// <summary>
        /// Codigo_error and Observaciones use the same 30 and 1000 caps as in
        /// Registro_comunicacionDto.
        /// </summary>
        [StringLength(30)]
        public string? Codigo_error { get; set; }
        [StringLength(1000)]
        public string? Observaciones { get; set; }
        public string? Respuesta { get; set; }
        

    }
}
