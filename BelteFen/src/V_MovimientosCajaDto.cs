/*
 * Carries one flat record of values as public read-write auto-properties with no behaviour, so
 * whatever fills or reads it goes straight through the getters and setters. The StringLength
 * attributes declare maximum lengths but take effect only when a validator such as
 * Validator.TryValidateObject or model binding checks the object; a longer string can still be
 * assigned.
 */
namespace BelteFen
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class V_MovimientosCajaDto
    {
        public long Codigo { get; set; }
        public short Terminal { get; set; }
        [StringLength(100)]
        public string Terminal_descripcion { get; set; }
        /// <summary>
        /// Fecha is not nullable, so an instance built without setting it holds DateTime.MinValue
        /// rather than null, unlike Fecha_real and the other dates below.
        /// </summary>
        public System.DateTime Fecha { get; set; }
        /// <summary>
        /// Validation accepts null, an empty string or a single character; a value such as "AB"
        /// fails.
        /// </summary>
        [StringLength(1)]
        public string E_S { get; set; }
        public Nullable<decimal> Importe { get; set; }
        public Nullable<int> Fk_forma_pago { get; set; }
        [StringLength(100)]
        public string Forma_pago_descripcion { get; set; }
        [StringLength(100)]
        public string Concepto { get; set; }
        [StringLength(4)]
        public string Serie_factura { get; set; }
        public Nullable<long> Numero_factura { get; set; }
        [StringLength(50)]
        public string Usuario { get; set; }
        [StringLength(12)]
        public string Fk_cc_contrapartida_contable { get; set; }
        public Nullable<System.DateTime> Fecha_real { get; set; }
        public Nullable<System.Guid> Fk_cierre_caja { get; set; }
        public Nullable<System.DateTime> Fecha_cierre_caja { get; set; }
        public Nullable<bool> Contabilizado { get; set; }
        public Nullable<byte> Estado_codigo { get; set; }
        [StringLength(13)]
        public string Estado { get; set; }
        public Nullable<System.Guid> Fk_vencimiento { get; set; }
        [StringLength(4)]
        public string Venc_tipo_doc { get; set; }
        [StringLength(15)]
        public string Venc_fk_persona { get; set; }
        [StringLength(403)]
        public string Venc_nombre { get; set; }
        [StringLength(250)]
        public string Vencimiento_descripcion { get; set; }
    }
}
