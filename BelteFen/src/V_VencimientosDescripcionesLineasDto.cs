/*
 * Holds one wide record as auto-properties with no behavior. It repeats, with identical types and
 * StringLength limits, every member of V_VencimientosDescripcionesDto from id through
 * Fiscal_telefono, then adds Linea, Articulo, Articulo_descripcion, Expediente_serie,
 * Expediente_numero and Fk_expediente. It has none of that class's members from Expedientes
 * onward, so the two classes cannot be swapped wherever those members are read. There is no
 * inheritance between them, so a change to a shared member must be made in both files to keep them
 * aligned.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_VencimientosDescripcionesLineasDto
    {

        /// <summary>
        /// id is a non-nullable Guid that reads as Guid.Empty until assigned; its lower-case
        /// spelling is what any name-based mapping will see.
        /// </summary>
        public Guid id { get; set; }

        public Nullable<int> Grupo_vencimientos { get; set; }

        public Nullable<decimal> cobro_pago { get; set; }

        /// <summary>
        /// Cerrado and No_contabilizar are plain bools defaulting to false, whereas Vencido is
        /// nullable and may hold no value.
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

        /// <summary>
        /// importe_cobrado and importe_vencimiento are nullable decimals, so C# arithmetic on them
        /// yields null when either operand is null unless the caller substitutes a value.
        /// </summary>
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
        /// desc_cerrado allows at most 9 characters, checked only when DataAnnotations validation
        /// runs; assignment itself accepts any length.
        /// </summary>
        [StringLength(9)]
        public string desc_cerrado { get; set; }

        public Nullable<bool> Vencido { get; set; }

        public Nullable<long> Fk_sepa_cabecera { get; set; }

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

        public bool No_contabilizar { get; set; }

        public Nullable<long> Fk_cuenta_cliente { get; set; }

        public Nullable<System.DateTime> Fecha_cobro_pago { get; set; }

        [StringLength(4)]
        public string Entidad_persona { get; set; }

        [StringLength(4)]
        public string Oficina_persona { get; set; }

        /// <summary>
        /// Dc_persona is capped at 2 characters and Cuenta_persona at 10; StringLength sets no
        /// minimum here, so shorter values still validate.
        /// </summary>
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
        /// Fk_Campaña uses a non-ASCII identifier; callers matching members by name need that exact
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
        /// Linea is a non-nullable short, unlike the nullable Linea in V_TraspasosLineasDto, so an
        /// unset value reads as 0.
        /// </summary>
        public short Linea { get; set; }

        [StringLength(22)]
        public string Articulo { get; set; }

        [StringLength(200)]
        public string Articulo_descripcion { get; set; }

        [StringLength(4)]
        public string Expediente_serie { get; set; }

        /// <summary>
        /// Expediente_numero is a non-nullable long defaulting to 0, while Fk_expediente is a
        /// nullable Guid that may be absent.
        /// </summary>
        public long Expediente_numero { get; set; }

        public Nullable<System.Guid> Fk_expediente { get; set; }
    }
}
