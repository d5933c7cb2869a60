/*
 * Holds one row of line-level data as a flat set of auto-properties, with no methods, constructors
 * or computed values. Nullable value types can mark a value as absent, while the non-nullable ones
 * fall back to their defaults (zero, false or Guid.Empty) when never assigned. The StringLength
 * attributes set maximum lengths that only DataAnnotations validation checks; assignment itself
 * never truncates or rejects a string.
 */
namespace BelteFen
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// No property reads or updates any other, so totals such as Importe_total_linea are never
    /// recomputed from quantities, prices or discounts here, and keeping them consistent is left to
    /// whoever fills the object.
    /// </summary>
    public class FacturasCompraLineasRepartosDto
    {
        /// <summary>
        /// Id_auto can be null, unlike Id below, which is a plain Guid and reads as Guid.Empty when
        /// unset.
        /// </summary>
        public Nullable<System.Guid> Id_auto { get; set; }
        public Nullable<int> Fk_empresa { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        /// <summary>
        /// The limit is checked only when validation runs, for example through
        /// Validator.TryValidateObject with validateAllProperties set to true. A null string passes
        /// StringLength, so this limit does not make the value required.
        /// </summary>
        [StringLength(15)]
        public string Codigo_persona { get; set; }
        [StringLength(403)]
        public string NombreCompleto { get; set; }
        /// <summary>
        /// Because this Guid is non-nullable, an unset value cannot be told apart from an explicit
        /// Guid.Empty.
        /// </summary>
        public System.Guid Id { get; set; }
        /// <summary>
        /// Worked example for the limit of 4: "ABCD" passes, "ABCDE" (5 characters) fails
        /// validation, and both can still be assigned without error.
        /// </summary>
        [StringLength(4)]
        public string Serie { get; set; }
        /// <summary>
        /// Numero and Linea are non-nullable, so a missing value shows up as 0 rather than null.
        /// </summary>
        public long Numero { get; set; }
        public short Linea { get; set; }
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        [StringLength(200)]
        public string Articulo_descripcion { get; set; }
        /// <summary>
        /// A plain bool defaults to false and cannot express "unknown", unlike
        /// No_incluir_pesos_listados, which is declared as Nullable&lt;bool&gt;.
        /// </summary>
        public bool No_inventariable { get; set; }
        [StringLength(22)]
        public string Fk_articulo_kit { get; set; }
        public Nullable<short> Linea_kit { get; set; }
        public Nullable<decimal> Precio_coste_articulo { get; set; }
        public Nullable<decimal> Precio_bruto { get; set; }
        public Nullable<decimal> Precio_neto { get; set; }
        public Nullable<decimal> Bultos { get; set; }
        /// <summary>
        /// With lifted decimal operators, any arithmetic on these values yields null if an operand
        /// is null. For example, Cantidad * Precio_neto with Cantidad null gives null, not 0.
        /// </summary>
        public Nullable<decimal> Cantidad { get; set; }
        public Nullable<decimal> Importe_bruto { get; set; }
        public Nullable<decimal> Imp_dto_pp { get; set; }
        public Nullable<decimal> Imp_dto_esp { get; set; }
        /// <summary>
        /// Nullable&lt;byte&gt; limits these codes to 0 through 255, or null.
        /// </summary>
        public Nullable<byte> Tipo_calculo_dto1 { get; set; }
        public Nullable<decimal> Valor_dto1 { get; set; }
        public Nullable<decimal> Importe_dto1 { get; set; }
        public Nullable<byte> Tipo_calculo_dto2 { get; set; }
        public Nullable<byte> Aplicacion_dto2 { get; set; }
        public Nullable<decimal> Valor_dto2 { get; set; }
        public Nullable<decimal> Importe_dto2 { get; set; }
        /// <summary>
        /// The five commission slots pair by index with Valor_comisionN and Importe_comisionN, but
        /// the first type property is named Tipo_calculo_comisiones rather than
        /// Tipo_calculo_comision1. Code that maps the slots by building names from the index has to
        /// special-case it.
        /// </summary>
        public Nullable<byte> Tipo_calculo_comisiones { get; set; }
        public Nullable<byte> Tipo_calculo_comision2 { get; set; }
        public Nullable<byte> Tipo_calculo_comision3 { get; set; }
        public Nullable<byte> Tipo_calculo_comision4 { get; set; }
        public Nullable<byte> Tipo_calculo_comision5 { get; set; }
        public Nullable<decimal> Valor_comision1 { get; set; }
        public Nullable<decimal> Importe_comision1 { get; set; }
        public Nullable<decimal> Valor_comision2 { get; set; }
        public Nullable<decimal> Importe_comision2 { get; set; }
        public Nullable<decimal> Valor_comision3 { get; set; }
        public Nullable<decimal> Importe_comision3 { get; set; }
        public Nullable<decimal> Valor_comision4 { get; set; }
        public Nullable<decimal> Importe_comision4 { get; set; }
        public Nullable<decimal> Valor_comision5 { get; set; }
        public Nullable<decimal> Importe_comision5 { get; set; }
        public Nullable<decimal> Importe_base { get; set; }
        public Nullable<decimal> Valor_iva { get; set; }
        public Nullable<decimal> Importe_iva { get; set; }
        public Nullable<decimal> Valor_recargo { get; set; }
        public Nullable<decimal> Importe_recargo { get; set; }
        public Nullable<decimal> Valor_irpf { get; set; }
        public Nullable<decimal> Importe_irpf { get; set; }
        public Nullable<decimal> Importe_otros_impuestos { get; set; }
        public Nullable<decimal> Importe_total_linea { get; set; }
        public Nullable<int> Centro_analitico1 { get; set; }
        public Nullable<int> Centro_analitico2 { get; set; }
        public Nullable<short> Codigo_iva { get; set; }
        public Nullable<byte> Aplicacion_irpf { get; set; }
        /// <summary>
        /// Tipo_doc_asociado, Serie_doc_asociado, Numero_doc_asociado and Id_doc_asociado, together
        /// with Fecha_doc_asociado further down, are all independently optional. Nothing here
        /// requires them to be set together.
        /// </summary>
        [StringLength(3)]
        public string Tipo_doc_asociado { get; set; }
        [StringLength(4)]
        public string Serie_doc_asociado { get; set; }
        public Nullable<long> Numero_doc_asociado { get; set; }
        public Nullable<System.Guid> Id_doc_asociado { get; set; }
        public Nullable<decimal> Cantidad_anulada { get; set; }
        /// <summary>
        /// Anular_restante is non-nullable and defaults to false, whereas Cantidad_anulada beside
        /// it can be null.
        /// </summary>
        public bool Anular_restante { get; set; }
        [StringLength(1000)]
        public string Observaciones { get; set; }
        [StringLength(1000)]
        public string Observaciones_internas { get; set; }
        public Nullable<short> Orden { get; set; }
        public Nullable<short> Fk_do { get; set; }
        public Nullable<long> Num_eti_desde { get; set; }
        public Nullable<long> Num_eti_hasta { get; set; }
        [StringLength(12)]
        public string Fk_cuenta_contable { get; set; }
        [StringLength(100)]
        public string Desc_cuenta_contable { get; set; }
        public bool Promocion { get; set; }
        public Nullable<decimal> PVP { get; set; }
        public Nullable<decimal> Importe_impuestos_incluidos { get; set; }
        public Nullable<decimal> Importe_neto { get; set; }
        public bool Tarifa_iva_incluido { get; set; }
        public Nullable<decimal> Precio_tarifa { get; set; }
        public Nullable<decimal> Precio_con_dtos_linea { get; set; }
        [StringLength(30)]
        public string Aux_codigo { get; set; }
        public Nullable<decimal> Cantidad_por_bulto { get; set; }
        [StringLength(22)]
        public string Fk_articulo_agrupacion { get; set; }
        [StringLength(100)]
        public string Desc_articulo_agrupacion { get; set; }
        [StringLength(100)]
        public string Desc_articulo_original { get; set; }
        /// <summary>
        /// This is the only nullable bool among the flags, so a null here must be handled
        /// separately from false.
        /// </summary>
        public Nullable<bool> No_incluir_pesos_listados { get; set; }
        public Nullable<decimal> Capacidad { get; set; }
        public Nullable<decimal> Peso_neto { get; set; }
        public Nullable<decimal> Cantidad2 { get; set; }
        public Nullable<decimal> Precio2 { get; set; }
        public Nullable<decimal> Cantidad_litros { get; set; }
        public Nullable<decimal> Cantidad_Kg { get; set; }
        public Nullable<System.DateTime> Fecha_recepcion { get; set; }
        public Nullable<byte> Clasificacion_ECO { get; set; } 
        [StringLength(12)]
        public string Desc_clasificacion_Eco { get; set; }
        [StringLength(22)]
        public string Fk_articulo2 { get; set; }
        [StringLength(100)]
        public string Desc_articulo2 { get; set; }
        /// <summary>
        /// The five Representante slots share the 15-character limit also used by Codigo_persona
        /// and Fk_persona_tercero.
        /// </summary>
        [StringLength(15)]
        public string Representante1 { get; set; }
        [StringLength(15)]
        public string Representante2 { get; set; }
        [StringLength(15)]
        public string Representante3 { get; set; }
        [StringLength(15)]
        public string Representante4 { get; set; }
        [StringLength(15)]
        public string Representante5 { get; set; }
        /// <summary>
        /// Like Id, Id_cabecera is a required Guid that defaults to Guid.Empty.
        /// </summary>
        public System.Guid Id_cabecera { get; set; }
        [StringLength(50)]
        public string Su_referencia { get; set; }
        public Nullable<System.DateTime> Fecha_doc_asociado { get; set; }
        public Nullable<decimal> Precio_fac_venta { get; set; }
        public Nullable<decimal> Margen_fac_venta { get; set; }
        [StringLength(20)]
        public string Persona_telefono1 { get; set; }
        [StringLength(100)]
        public string Persona_email1 { get; set; }
        [StringLength(15)]
        public string Fk_persona_tercero { get; set; }
        [StringLength(403)]
        public string Nombre_tercero { get; set; }
        public Nullable<decimal> Dif_precio_tarifa { get; set; }
        [StringLength(100)]
        public string Fiscal_pais { get; set; }
        public Nullable<short> Fiscal_fk_pais { get; set; }
        [StringLength(100)]
        public string Envio_pais { get; set; }
        public Nullable<short> Envio_fk_pais { get; set; }
        /// <summary>
        /// Every property from Id_reparto through Fk_tipo_reparto is nullable or an unconstrained
        /// string, so an instance can carry no reparto values at all.
        /// </summary>
        public Nullable<System.Guid> Id_reparto { get; set; }
        public Nullable<short> Fk_codigo_reparto { get; set; }
        public Nullable<decimal> ImporteReparto { get; set; }
        [StringLength(100)]
        public string Desc_reparto { get; set; }
        public Nullable<short> Fk_tipo_reparto { get; set; }
        [StringLength(50)]
        public string Desc_tipo_reparto { get; set; }
        [StringLength(15)]
        public string Codigo_alralia { get; set; }
        public Nullable<int> Fk_seccion { get; set; }
        [StringLength(50)]
        public string Desc_seccion { get; set; }
        /// <summary>
        /// Identifiers containing ñ are valid in C#. Any name-based mapping, such as serializers or
        /// column binding, must match this exact Unicode spelling.
        /// </summary>
        public Nullable<int> Fk_campaña { get; set; }
        [StringLength(50)]
        public string Desc_campaña { get; set; }
    }
}
