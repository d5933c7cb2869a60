/*
 * Holds one record as a flat set of auto-properties with no behaviour of its own: keys, dates,
 * codes with matching name fields, two address blocks, amounts and counters. The StringLength
 * attributes from System.ComponentModel.DataAnnotations only cap text lengths. They take effect
 * only when something validates the object, such as Validator.TryValidateObject or a framework's
 * model binding; plain assignment accepts any length. No property is computed from another, so
 * whoever fills the object must keep related values consistent.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class ContratosCompraDto
    {
        /// <summary>
        /// Plain non-nullable flag that reads false on a new instance; nothing in this class reads
        /// or sets it.
        /// </summary>
        public Boolean IsChecked { get; set; }

        /// <summary>
        /// StringLength(4) caps only Serie. Numero is a non-nullable Int64, so it reads 0 until set
        /// rather than null.
        /// </summary>
        [StringLength(4)]
        public String Serie { get; set; }

        public Int64 Numero { get; set; }

        public Guid Id { get; set; }

        /// <summary>
        /// Both timestamps are nullable and independent; the class neither fills one from the other
        /// nor checks their order.
        /// </summary>
        public Nullable<DateTime> Fecha_hora { get; set; }

        public Nullable<DateTime> Fecha_hora_real { get; set; }

        [StringLength(15)]
        public String Codigo_persona { get; set; }

        /// <summary>
        /// Divisa is a nullable Int16 code, while Desc_divisa further down is a separate text field
        /// capped at 5 characters; the two are set separately and nothing keeps them matching.
        /// </summary>
        public Nullable<Int16> Divisa { get; set; }

        public Nullable<Int32> Forma_pago { get; set; }

        public Nullable<Int32> Forma_envio { get; set; }

        /// <summary>
        /// Three nullable bytes, so each value, when present, lies in 0..255 by type alone; no
        /// attribute narrows the range further.
        /// </summary>
        public Nullable<Byte> Dia_pago1 { get; set; }

        public Nullable<Byte> Dia_pago2 { get; set; }

        public Nullable<Byte> Dia_pago3 { get; set; }

        /// <summary>
        /// Nullable Guid references; the Fiscal_ and Envio_ text blocks below are separate
        /// properties and are not derived from these.
        /// </summary>
        public Nullable<Guid> Codigo_direccion_fiscal { get; set; }

        public Nullable<Guid> Codigo_direccion_envio { get; set; }

        [StringLength(15)]
        public String Codigo_transportista { get; set; }

        /// <summary>
        /// Representante1..5 line up by suffix with Nombre_representante1..5 and
        /// Importe_comision1..5 further down. Only that shared suffix pairs them, so renumbering
        /// one set means renumbering all three.
        /// </summary>
        [StringLength(15)]
        public String Representante1 { get; set; }

        [StringLength(15)]
        public String Representante2 { get; set; }

        [StringLength(15)]
        public String Representante3 { get; set; }

        [StringLength(15)]
        public String Representante4 { get; set; }

        [StringLength(15)]
        public String Representante5 { get; set; }

        /// <summary>
        /// Nullable decimals with no range attribute, so negative or very large values pass
        /// validation.
        /// </summary>
        public Nullable<Decimal> Dto_pp { get; set; }

        public Nullable<Decimal> Dto_esp { get; set; }

        [StringLength(50)]
        public String Su_referencia { get; set; }

        /// <summary>
        /// Both note fields allow up to 1000 characters, the largest cap in this class.
        /// </summary>
        [StringLength(1000)]
        public String Notas_internas { get; set; }

        [StringLength(1000)]
        public String Notas_factura { get; set; }

        /// <summary>
        /// Raw byte array with no length attribute. The property stores and returns the array
        /// reference itself, so changing its elements after assignment changes what this object
        /// holds.
        /// </summary>
        public Byte[] Bloqueo { get; set; }

        [StringLength(100)]
        public String Fiscal_comarca { get; set; }

        [StringLength(100)]
        public String Desc_forma_pago { get; set; }

        [StringLength(5)]
        public String Desc_divisa { get; set; }

        /// <summary>
        /// Nullable byte, so 0..255 when set; no property here applies it to any price or amount.
        /// </summary>
        public Nullable<Byte> Decimales_precio { get; set; }

        [StringLength(100)]
        public String Desc_forma_envio { get; set; }

        [StringLength(40)]
        public String Matricula { get; set; }

        /// <summary>
        /// Every Nombre_* field has its own copy of the same 403-character cap, so changing one
        /// attribute leaves the others as they are.
        /// </summary>
        [StringLength(403)]
        public String Nombre_cliente { get; set; }

        [StringLength(403)]
        public String Nombre_transportista { get; set; }

        [StringLength(403)]
        public String Nombre_representante1 { get; set; }

        [StringLength(403)]
        public String Nombre_representante2 { get; set; }

        [StringLength(403)]
        public String Nombre_representante3 { get; set; }

        [StringLength(403)]
        public String Nombre_representante4 { get; set; }

        [StringLength(403)]
        public String Nombre_representante5 { get; set; }

        /// <summary>
        /// Total_factura and the Importe_* amounts below are independent nullable decimals. No
        /// property sums the Importe_ values into Total_factura, so the two can disagree if filled
        /// that way.
        /// </summary>
        public Nullable<Decimal> Total_factura { get; set; }

        [StringLength(20)]
        public String Identificacion_cliente { get; set; }

        [StringLength(100)]
        public String Envio_comarca { get; set; }

        [StringLength(20)]
        public String Nuestro_cod_cliente { get; set; }

        /// <summary>
        /// Unlike most text properties here, Tags_cliente has no StringLength, so validation sets
        /// no upper bound; Tipo_precio_descripcion is likewise uncapped.
        /// </summary>
        public String Tags_cliente { get; set; }

        [StringLength(100)]
        public String Desc_centro { get; set; }

        [StringLength(100)]
        public String Desc_serie { get; set; }

        /// <summary>
        /// Fk_centro is a non-nullable Int32, so an unset value reads 0. Fk_empresa, Fk_seccion and
        /// Fk_campanya are nullable and read null instead.
        /// </summary>
        public Int32 Fk_centro { get; set; }

        /// <summary>
        /// The Centro/Centros block uses its own caps, e.g. 50 for Centros_direccion versus 100 for
        /// Fiscal_direccion and Envio_direccion. A value copied between blocks can therefore pass
        /// one cap and fail another.
        /// </summary>
        [StringLength(5)]
        public String Centros_via_publica { get; set; }

        [StringLength(50)]
        public String Centros_direccion { get; set; }

        [StringLength(10)]
        public String Centro_direccion_numero { get; set; }

        [StringLength(10)]
        public String Centros_puerta { get; set; }

        [StringLength(100)]
        public String Centro_municipio { get; set; }

        [StringLength(10)]
        public String Centro_codigo_postal { get; set; }

        [StringLength(100)]
        public String Centro_provincia { get; set; }

        [StringLength(100)]
        public String Centro_pais { get; set; }

        [StringLength(20)]
        public String Centro_telefono1 { get; set; }

        [StringLength(20)]
        public String Centro_telefono2 { get; set; }

        [StringLength(20)]
        public String Centro_movil { get; set; }

        [StringLength(100)]
        public String Centro_email1 { get; set; }

        [StringLength(100)]
        public String Centro_email2 { get; set; }

        [StringLength(10)]
        public String Centro_piso { get; set; }

        public Nullable<DateTime> Fecha_prevista_entrega { get; set; }

        /// <summary>
        /// Nullable Boolean, so null, false and true are three distinct states.
        /// </summary>
        public Nullable<Boolean> Valorado { get; set; }

        public Nullable<Decimal> Cantidad { get; set; }

        public Nullable<Decimal> Precio_medio { get; set; }

        /// <summary>
        /// Numero_lineas, Cantidad and Precio_medio are stored values; nothing here derives any of
        /// them from the others.
        /// </summary>
        public Nullable<Int32> Numero_lineas { get; set; }

        public Nullable<Decimal> Importe_bruto { get; set; }

        public Nullable<Decimal> Importe_dto1 { get; set; }

        public Nullable<Decimal> Importe_dto2 { get; set; }

        public Nullable<Decimal> Importe_comision1 { get; set; }

        public Nullable<Decimal> Importe_comision2 { get; set; }

        public Nullable<Decimal> Importe_comision3 { get; set; }

        public Nullable<Decimal> Importe_comision4 { get; set; }

        public Nullable<Decimal> Importe_comision5 { get; set; }

        public Nullable<Decimal> Importe_base { get; set; }

        public Nullable<Decimal> Importe_iva { get; set; }

        public Nullable<Decimal> Importe_recargo { get; set; }

        public Nullable<Decimal> Importe_irpf { get; set; }

        public Nullable<Int32> Estado_asociado { get; set; }

        [StringLength(100)]
        public String desc_portes { get; set; }

        /// <summary>
        /// Fecha_inicio and Fecha_fin are independent. No check keeps Fecha_inicio at or before
        /// Fecha_fin, and either may be null.
        /// </summary>
        public Nullable<DateTime> Fecha_inicio { get; set; }

        public Nullable<DateTime> Fecha_fin { get; set; }

        /// <summary>
        /// A nullable byte code with an uncapped description string beside it; the two are set
        /// separately.
        /// </summary>
        public Nullable<Byte> Tipo_precio { get; set; }

        public String Tipo_precio_descripcion { get; set; }

        [StringLength(200)]
        public String Persona_contacto { get; set; }

        /// <summary>
        /// Creation and modification stamps are plain settable values; the class does not fill
        /// dates or user names on its own.
        /// </summary>
        public Nullable<DateTime> Fecha_modificacion { get; set; }

        [StringLength(30)]
        public String Usuario_creacion { get; set; }

        [StringLength(30)]
        public String Usuario_modificacion { get; set; }

        public Nullable<DateTime> Fecha_creacion { get; set; }

        public Nullable<Int32> Fk_empresa { get; set; }

        [StringLength(50)]
        public String Desc_incoterm_extension { get; set; }

        /// <summary>
        /// Fk_incoterm is a 10-character text key, unlike the numeric Fk_ properties. Desc_incoterm
        /// and Desc_incoterm_extension are separate capped texts.
        /// </summary>
        [StringLength(10)]
        public String Fk_incoterm { get; set; }

        [StringLength(300)]
        public String Desc_incoterm { get; set; }

        public Nullable<Byte> Idioma_reportes { get; set; }

        public Nullable<Byte> Tipo_contrato { get; set; }

        public Nullable<Byte> Estado_contrato { get; set; }

        /// <summary>
        /// Num_firmas_realizadas and Num_firmas_pendientes are Int32, while Num_firmas_necesarias
        /// is Byte. None of them is computed from another, and neither is Firma_completa, so e.g.
        /// necesarias 2 and realizadas 2 can sit beside pendientes 1 if the filler sets them so.
        /// </summary>
        public Nullable<Int32> Num_firmas_realizadas { get; set; }

        public Nullable<Byte> Num_firmas_necesarias { get; set; }

        public Nullable<Int32> Num_firmas_pendientes { get; set; }

        public Nullable<Boolean> Firma_completa { get; set; }

        public Nullable<Int32> Fk_seccion { get; set; }

        [StringLength(50)]
        public String Desc_seccion { get; set; }

        public Nullable<Int32> Fk_campanya { get; set; }

        [StringLength(50)]
        public String Desc_campaña { get; set; }

        [StringLength(300)]
        public String Fiscal_razon_social { get; set; }

        [StringLength(20)]
        public String Fiscal_identificacion { get; set; }

        [StringLength(20)]
        public String Fiscal_tipo_identificacion { get; set; }

        [StringLength(20)]
        public String Fiscal_vat { get; set; }

        /// <summary>
        /// The Fiscal_ address fields from here are flat text. The Envio_ block starting at
        /// Envio_dir_descripcion repeats the same fields with equal caps and adds Envio_vat,
        /// Envio_horario_entrega, Envio_gln_receptor and Envio_codigo_chep.
        /// </summary>
        [StringLength(200)]
        public String Fiscal_dir_descripcion { get; set; }

        [StringLength(5)]
        public String Fiscal_via_publica { get; set; }

        [StringLength(100)]
        public String Fiscal_direccion { get; set; }

        [StringLength(10)]
        public String Fiscal_numero { get; set; }

        [StringLength(10)]
        public String Fiscal_piso { get; set; }

        [StringLength(10)]
        public String Fiscal_puerta { get; set; }

        [StringLength(10)]
        public String Fiscal_bloque { get; set; }

        [StringLength(10)]
        public String Fiscal_escalera { get; set; }

        [StringLength(100)]
        public String Fiscal_direccion2 { get; set; }

        [StringLength(10)]
        public String Fiscal_codigo_postal { get; set; }

        [StringLength(100)]
        public String Fiscal_municipio { get; set; }

        /// <summary>
        /// Each place text sits beside a separate key: a Guid? here, a 4-character string for the
        /// province and an Int16? for the country. The class does not check that text and key
        /// agree.
        /// </summary>
        public Nullable<Guid> Fiscal_fk_municipio { get; set; }

        [StringLength(100)]
        public String Fiscal_provincia { get; set; }

        [StringLength(4)]
        public String Fiscal_fk_provincia { get; set; }

        [StringLength(100)]
        public String Fiscal_pais { get; set; }

        public Nullable<Int16> Fiscal_fk_pais { get; set; }

        [StringLength(30)]
        public String Fiscal_telefono { get; set; }

        [StringLength(100)]
        public String Fiscal_email { get; set; }

        [StringLength(15)]
        public String Fiscal_cae { get; set; }

        [StringLength(25)]
        public String Fiscal_rc { get; set; }

        [StringLength(25)]
        public String Fiscal_warehouse { get; set; }

        /// <summary>
        /// Stored text, not built from the part fields. Its cap of 171 is below what
        /// Fiscal_direccion and Fiscal_direccion2 allow together (200).
        /// </summary>
        [StringLength(171)]
        public String Fiscal_direccion_completa { get; set; }

        [StringLength(200)]
        public String Envio_dir_descripcion { get; set; }

        [StringLength(5)]
        public String Envio_via_publica { get; set; }

        [StringLength(100)]
        public String Envio_direccion { get; set; }

        [StringLength(10)]
        public String Envio_numero { get; set; }

        [StringLength(10)]
        public String Envio_piso { get; set; }

        [StringLength(10)]
        public String Envio_puerta { get; set; }

        [StringLength(10)]
        public String Envio_bloque { get; set; }

        [StringLength(10)]
        public String Envio_escalera { get; set; }

        [StringLength(100)]
        public String Envio_direccion2 { get; set; }

        [StringLength(10)]
        public String Envio_codigo_postal { get; set; }

        [StringLength(100)]
        public String Envio_municipio { get; set; }

        /// <summary>
        /// Same text-beside-key layout as the fiscal block, with no agreement check.
        /// </summary>
        public Nullable<Guid> Envio_fk_municipio { get; set; }

        [StringLength(100)]
        public String Envio_provincia { get; set; }

        [StringLength(4)]
        public String Envio_fk_provincia { get; set; }

        [StringLength(100)]
        public String Envio_pais { get; set; }

        public Nullable<Int16> Envio_fk_pais { get; set; }

        [StringLength(30)]
        public String Envio_telefono { get; set; }

        [StringLength(100)]
        public String Envio_email { get; set; }

        [StringLength(15)]
        public String Envio_cae { get; set; }

        [StringLength(25)]
        public String Envio_rc { get; set; }

        [StringLength(25)]
        public String Envio_warehouse { get; set; }

        [StringLength(20)]
        public String Envio_vat { get; set; }

        [StringLength(200)]
        public String Envio_horario_entrega { get; set; }

        [StringLength(30)]
        public String Envio_gln_receptor { get; set; }

        [StringLength(20)]
        public String Envio_codigo_chep { get; set; }

        /// <summary>
        /// Same rule as Fiscal_direccion_completa: stored as given, not derived from the Envio_
        /// parts, and capped at 171.
        /// </summary>
        [StringLength(171)]
        public String Envio_direccion_completa { get; set; }

    }
}
