/*
 * Holds one wide record as auto-properties with no logic, so the object only stores what a caller
 * assigns. StringLength values cap string sizes only when DataAnnotations validation runs, and a
 * null string passes that check. Nullable members may carry no value, while the non-nullable ones
 * (id, Cerrado, No_contabilizar) fall back to Guid.Empty or false when never set. Every member
 * from id through Fiscal_telefono also appears, with the same type and length limit, in
 * V_VencimientosDescripcionesLineasDto.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_VencimientosDescripcionesDto
    {

        /// <summary>
        /// Member names mix lower-case and capitalised forms (id, cobro_pago, Cerrado); C# names
        /// are case-sensitive, so renaming any of them changes what name-based mapping or
        /// serialization sees.
        /// </summary>
        public Guid id { get; set; }

        public Nullable<int> Grupo_vencimientos { get; set; }

        /// <summary>
        /// cobro_pago is a nullable decimal rather than a bool, so it can carry any numeric value
        /// or none.
        /// </summary>
        public Nullable<decimal> cobro_pago { get; set; }

        /// <summary>
        /// Cerrado is a plain bool, so unset and false look the same, unlike Vencido below, which
        /// can also be null.
        /// </summary>
        public bool Cerrado { get; set; }

        [StringLength(4)]
        public string SerieTipoDoc { get; set; }

        [StringLength(4)]
        public string serie_documento { get; set; }

        [StringLength(200)]
        public string Concepto { get; set; }

        public Nullable<long> numero_documento { get; set; }

        public Nullable<System.DateTime> fecha_documento { get; set; }

        public Nullable<System.DateTime> fecha_vencimiento { get; set; }

        [StringLength(15)]
        public string fk_persona { get; set; }

        public Nullable<decimal> importe_cobrado { get; set; }

        public Nullable<decimal> importe_vencimiento { get; set; }

        public Nullable<short> fk_divisa { get; set; }

        public Nullable<int> fk_forma_pago { get; set; }

        public Nullable<System.Guid> fk_pago { get; set; }

        [StringLength(500)]
        public string observaciones { get; set; }

        public Nullable<short> Fk_tipo_documentacion { get; set; }

        [StringLength(50)]
        public string Desc_documentacion_tipo { get; set; }

        [StringLength(30)]
        public string desc_cobro_pago { get; set; }

        /// <summary>
        /// desc_cerrado is capped at 9 characters; a longer string fails validation rather than
        /// being truncated.
        /// </summary>
        [StringLength(9)]
        public string desc_cerrado { get; set; }

        public Nullable<bool> Vencido { get; set; }

        public Nullable<long> Fk_sepa_cabecera { get; set; }

        /// <summary>
        /// desc_persona and Nombre_representante share a limit of 403, the same as
        /// Nombre_transportista in V_TraspasosDto.
        /// </summary>
        [StringLength(403)]
        public string desc_persona { get; set; }

        [StringLength(50)]
        public string desc_divisa { get; set; }

        [StringLength(100)]
        public string desc_forma_pago { get; set; }

        [StringLength(12)]
        public string Fk_cuenta_banco_empresa { get; set; }

        [StringLength(20)]
        public string nif_persona { get; set; }

        [StringLength(12)]
        public string Fk_cuenta_contable { get; set; }

        [StringLength(12)]
        public string Fk_cc_cliente { get; set; }

        [StringLength(12)]
        public string Fk_cc_contrapartida { get; set; }

        [StringLength(34)]
        public string Cuenta_empresa_Iban { get; set; }

        public Nullable<System.DateTime> Fecha_integracion_contable { get; set; }

        public Nullable<int> Numero_asiento { get; set; }

        [StringLength(12)]
        public string Fk_cuenta_contable_gastos { get; set; }

        public Nullable<decimal> Importe_gastos { get; set; }

        /// <summary>
        /// No_contabilizar is a non-nullable bool that defaults to false when not assigned.
        /// </summary>
        public bool No_contabilizar { get; set; }

        public Nullable<long> Fk_cuenta_cliente { get; set; }

        public Nullable<System.DateTime> Fecha_cobro_pago { get; set; }

        /// <summary>
        /// Entidad_persona, Oficina_persona, Dc_persona and Cuenta_persona are separate strings
        /// limited to 4, 4, 2 and 10 characters; validation checks only their maximum lengths, so
        /// shorter values are accepted.
        /// </summary>
        [StringLength(4)]
        public string Entidad_persona { get; set; }

        [StringLength(4)]
        public string Oficina_persona { get; set; }

        [StringLength(2)]
        public string Dc_persona { get; set; }

        [StringLength(10)]
        public string Cuenta_persona { get; set; }

        [StringLength(34)]
        public string Iban_persona { get; set; }

        [StringLength(15)]
        public string Swift_persona { get; set; }

        [StringLength(4)]
        public string Sepa_serie { get; set; }

        public Nullable<long> Sepa_numero { get; set; }

        [StringLength(100)]
        public string Desc_banco_empresa { get; set; }

        public Nullable<long> Num_registro_caja { get; set; }

        [StringLength(50)]
        public string Su_ref { get; set; }

        [StringLength(4)]
        public string Serie_fac_proveedor { get; set; }

        public Nullable<long> Numero_fac_proveedor { get; set; }

        [StringLength(15)]
        public string Representante1 { get; set; }

        [StringLength(403)]
        public string Nombre_representante { get; set; }

        public Nullable<int> Fk_Seccion { get; set; }

        /// <summary>
        /// Fk_Campaña contains a non-ASCII letter, so any name-based lookup must match that exact
        /// spelling.
        /// </summary>
        public Nullable<int> Fk_Campaña { get; set; }

        [StringLength(100)]
        public string Desc_banco_cliente { get; set; }

        [StringLength(200)]
        public string Fiscal_dir_descripcion { get; set; }

        [StringLength(5)]
        public string Fiscal_via_publica { get; set; }

        [StringLength(100)]
        public string Fiscal_direccion { get; set; }

        [StringLength(100)]
        public string Fiscal_municipio { get; set; }

        [StringLength(10)]
        public string Fiscal_codigo_postal { get; set; }

        [StringLength(100)]
        public string Fiscal_provincia { get; set; }

        [StringLength(100)]
        public string Fiscal_pais { get; set; }

        [StringLength(30)]
        public string Fiscal_telefono { get; set; }

        /// <summary>
        /// Expedientes allows at most one character; this member and all those after it are absent
        /// from V_VencimientosDescripcionesLineasDto.
        /// </summary>
        [StringLength(1)]
        public string Expedientes { get; set; }

        public Nullable<decimal> Importe_irpf { get; set; }

        public Nullable<decimal> Importe_ret_despues_imp { get; set; }

        public Nullable<decimal> Importe_base { get; set; }

        public Nullable<decimal> Importe_iva { get; set; }

        [StringLength(4)]
        public string Fk_serie_pago_cuenta { get; set; }

        public Nullable<long> Fk_numero_pago_cuenta { get; set; }

        public Nullable<short> Fk_codigo_iva { get; set; }

        [StringLength(100)]
        public string Desc_iva { get; set; }

        public Nullable<System.DateTime> Fecha_scredit { get; set; }

        public Nullable<decimal> Riesgo_concedido { get; set; }

        public Nullable<System.DateTime> Pago_cuenta_fecha { get; set; }

        [StringLength(100)]
        public string Pago_cuenta_texto { get; set; }

        /// <summary>
        /// LiqTieneIrpf is a nullable bool, so readers must handle null as well as true and false.
        /// </summary>
        public Nullable<bool> LiqTieneIrpf { get; set; }

        [StringLength(50)]
        public string Ruta_transporte { get; set; }

        public Nullable<int> Fk_empresa { get; set; }
    }
}
