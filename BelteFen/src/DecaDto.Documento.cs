/*
 * Carries one document record: numbering, state, issue and cancellation data, cargo, carrier,
 * vehicle, upload status and origin and destination addresses. It is plain data with no methods.
 * Several fields work as groups: Serie with Numero and Ejercicio, the upload fields together, and
 * the mirrored Origen and Destino blocks. Nothing here enforces consistency within any group.
 * Required values are plain value types and read as defaults when unset.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public  class DecaDto
    {
        
        public System.Guid Id { get; set; }
        
        public int Empresa_deca { get; set; }
        
        public int Numero_deca { get; set; }
        /// <summary>
        /// Two-character code stored separately from the 10-character Serie.
        /// </summary>
        [StringLength(2)] 
        public string SerieTipoDoc { get; set; }
        [StringLength(10)] 
        public string Serie { get; set; }
        
        public long Numero { get; set; }
        
        public short Ejercicio { get; set; }
        
        /// <summary>
        /// A byte, so 0 to 255. The meaning of each value is not defined here.
        /// </summary>
        public byte Estado { get; set; }
        
        /// <summary>
        /// Plain counter. Deca_cambiosDto.Version entries carry matching ints, but nothing here
        /// links them.
        /// </summary>
        public int Version_actual { get; set; }
        
        public System.DateTime Fecha_emision { get; set; }
        [StringLength(50)] 
        public string Usuario_emision { get; set; }
        
        /// <summary>
        /// Null unless a cancellation date was recorded.
        /// </summary>
        public System.DateTime? Fecha_anulacion { get; set; }
        /// <summary>
        /// Limited to 64 characters. Content is not checked.
        /// </summary>
        [StringLength(64)] 
        public string Token { get; set; }
        [StringLength(200)] 
        public string Url { get; set; }
        [StringLength(200)] 
        public string Cargador_nombre { get; set; }
        [StringLength(20)] 
        public string Cargador_nif { get; set; }
        [StringLength(300)] 
        public string Cargador_domicilio { get; set; }
        [StringLength(20)] 
        public string Transportista_codigo { get; set; }
        [StringLength(200)] 
        public string Transportista_nombre { get; set; }
        [StringLength(20)] 
        public string Transportista_nif { get; set; }
        /// <summary>
        /// Free text up to 1000 characters.
        /// </summary>
        [StringLength(1000)] 
        public string Naturaleza { get; set; }
        
        /// <summary>
        /// Nullable decimal, and Magnitud_alternativa is separate text. Either can be absent
        /// independently.
        /// </summary>
        public decimal? Peso_kg { get; set; }
        [StringLength(100)] 
        public string Magnitud_alternativa { get; set; }
        
        public System.DateTime? Fecha_transporte { get; set; }
        [StringLength(15)] 
        public string Matricula_vehiculo { get; set; }
        [StringLength(15)] 
        public string Matricula_remolque { get; set; }
        [StringLength(200)] 
        public string Autorizacion_especial { get; set; }
        [StringLength(1000)] 
        public string Observaciones { get; set; }
        
        /// <summary>
        /// Byte state kept apart from Estado. Its values are not defined in this type.
        /// </summary>
        public byte Estado_subida { get; set; }
        
        public System.DateTime? Fecha_pdf { get; set; }
        /// <summary>
        /// At most 64 characters, set alongside Fecha_pdf by other code if at all.
        /// </summary>
        [StringLength(64)] 
        public string Hash_pdf { get; set; }
        
        public System.DateTime? Fecha_subida { get; set; }
        
        /// <summary>
        /// Required int that starts at 0. Nothing here increments it or caps it.
        /// </summary>
        public int Intentos_subida { get; set; }
        /// <summary>
        /// Up to 500 characters, so longer messages fail validation if it runs.
        /// </summary>
        [StringLength(500)] 
        public string Ultimo_error_subida { get; set; }
        
        public System.DateTime? Fecha_fin_servicio { get; set; }
        
        public System.DateTime? Fecha_corte_enviada { get; set; }
        /// <summary>
        /// Origin address fields. The Destino fields below use the same widths: 200 for name and
        /// address, 10 for postal code, 100 for municipio and provincia.
        /// </summary>
        [StringLength(200)] 
        public string Origen_nombre { get; set; }
        [StringLength(200)] 
        public string Origen_direccion { get; set; }
        [StringLength(10)] 
        public string Origen_codigo_postal { get; set; }
        [StringLength(100)] 
        public string Origen_municipio { get; set; }
        [StringLength(100)] 
        public string Origen_provincia { get; set; }
        [StringLength(200)] 
        public string Destino_nombre { get; set; }
        [StringLength(200)] 
        public string Destino_direccion { get; set; }
        [StringLength(10)] 
        public string Destino_codigo_postal { get; set; }
        [StringLength(100)] 
        public string Destino_municipio { get; set; }
        [StringLength(100)] 
        public string Destino_provincia { get; set; }


    }
}
