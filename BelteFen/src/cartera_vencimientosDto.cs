/*
 * Holds one cartera_vencimientos record. It has document serie, number and date, fk_persona,
 * fecha_vencimiento, three amounts, bank, Sepa and posting references, five representante codes
 * and tax breakdowns.
 */
namespace BelteFen
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class cartera_vencimientosDto
    {
        /// <summary>
        /// id is a non-nullable Guid, so a new instance holds Guid.Empty until it is assigned.
        /// </summary>
        public System.Guid id { get; set; }
        /// <summary>
        /// cobro_pago is a nullable decimal, and this class gives it no fixed set of values.
        /// </summary>
        public Nullable<decimal> cobro_pago { get; set; }
        /// <summary>
        /// SerieTipoDoc and serie_documento share the four-character cap but are separate values.
        /// </summary>
        [StringLength(4)]
        public string SerieTipoDoc { get; set; }
        [StringLength(4)]
        public string serie_documento { get; set; }
        public Nullable<long> numero_documento { get; set; }
        public Nullable<System.DateTime> fecha_documento { get; set; }
        public Nullable<System.DateTime> fecha_vencimiento { get; set; }
        [StringLength(15)]
        public string fk_persona { get; set; }
        /// <summary>
        /// Importe_original, importe_cobrado and importe_vencimiento are stored independently.
        /// Nothing here keeps importe_vencimiento equal to Importe_original minus importe_cobrado,
        /// so 100, 40 and 70 can coexist.
        /// </summary>
        public Nullable<decimal> Importe_original { get; set; }
        public Nullable<decimal> importe_cobrado { get; set; }
        public Nullable<decimal> importe_vencimiento { get; set; }
        public Nullable<short> fk_divisa { get; set; }
        public Nullable<int> fk_forma_pago { get; set; }
        public Nullable<System.Guid> fk_pago { get; set; }
        [StringLength(500)]
        public string observaciones { get; set; }
        [StringLength(12)]
        public string Fk_cuenta_banco_empresa { get; set; }
        /// <summary>
        /// Cerrado and No_contabilizar are plain bools that start as false.
        /// </summary>
        public bool Cerrado { get; set; }
        public Nullable<long> Fk_sepa_cabecera { get; set; }
        [StringLength(200)]
        public string Concepto { get; set; }
        public Nullable<long> Fk_cuenta_cliente { get; set; }
        public Nullable<System.DateTime> Fecha_integracion_contable { get; set; }
        public Nullable<int> Numero_asiento { get; set; }
        [StringLength(12)]
        public string Fk_cuenta_contable_gastos { get; set; }
        public Nullable<decimal> Importe_gastos { get; set; }
        public bool No_contabilizar { get; set; }
        public Nullable<System.DateTime> Fecha_cobro_pago { get; set; }
        [StringLength(12)]
        public string Fk_cc_contrapartida { get; set; }
        [StringLength(12)]
        public string Fk_cc_cliente { get; set; }
        public Nullable<long> Num_registro_caja { get; set; }
        public Nullable<System.Guid> Fk_asiento_linea { get; set; }
        [StringLength(4)]
        public string Serie_fac_proveedor { get; set; }
        public Nullable<long> Numero_fac_proveedor { get; set; }
        /// <summary>
        /// Fk_representante to Fk_representante5 are five independent 15-character strings, with
        /// numbers 3 to 5 declared further down.
        /// </summary>
        [StringLength(15)]
        public string Fk_representante { get; set; }
        [StringLength(15)]
        public string Fk_representante2 { get; set; }
        /// <summary>
        /// Fk_venc_origen is a nullable Guid, the same type as id, so it can hold another record's
        /// id value.
        /// </summary>
        public Nullable<System.Guid> Fk_venc_origen { get; set; }
        public Nullable<decimal> Importe_irpf { get; set; }
        public Nullable<decimal> Importe_base { get; set; }
        public Nullable<decimal> Importe_iva { get; set; }
        public Nullable<short> Fk_codigo_iva { get; set; }
        public Nullable<short> Fk_tipo_documentacion { get; set; }
        public Nullable<int> Grupo_vencimientos { get; set; }
        [StringLength(4)]
        public string Fk_serie_pago_cuenta { get; set; }
        public Nullable<long> Fk_numero_pago_cuenta { get; set; }
        public Nullable<System.DateTime> Fecha_scredit { get; set; }
        public Nullable<decimal> Importe_ret_despues_imp { get; set; }
        [StringLength(15)]
        public string Fk_representante3 { get; set; }
        [StringLength(15)]
        public string Fk_representante4 { get; set; }
        [StringLength(15)]
        public string Fk_representante5 { get; set; }
        public Nullable<int> Fk_empresa { get; set; }
        /// <summary>
        /// EndToEndId is capped at 35 characters when validated.
        /// </summary>
        [StringLength(35)]
        public string EndToEndId { get; set; }

    }
}
