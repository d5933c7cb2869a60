/*
 * Declares a flat data-transfer class that holds one row of values as auto-implemented properties,
 * with no methods, constructors or logic. Data only enters and leaves through the public getters
 * and setters. Setting one property never changes another, so any totals or descriptions must be
 * filled in consistently by whoever builds the object. Value-type properties declared without
 * `Nullable` always hold a value and start at their type's default. The `StringLength` attributes
 * only declare maximum character counts. Nothing is checked or truncated on assignment. The limits
 * matter only when a validator or a framework that reads these attributes processes the object.
 */
using System;

namespace BelteFen
{
    /// <summary>
    /// Instances start with every reference and `Nullable` property null, every `bool` false, every
    /// number 0 and the `Guid` at `Guid.Empty`; the class has no constructor, so it does not fill
    /// in defaults or check values.
    /// </summary>
    public class FacturasVentaLineasDto
    {
        /// <summary>
        /// `Nullable&lt;int&gt;` lets null mean "no value", which stays distinct from 0; a consumer
        /// that reads `.Value` without checking `HasValue` throws on null.
        /// </summary>
        public Nullable<int> Fk_empresa { get; set; }
        /// <summary>
        /// Null here is distinct from `DateTime.MinValue`; an unset date stays null rather than
        /// becoming a default date.
        /// </summary>
        public Nullable<System.DateTime> Fecha { get; set; }
        /// <summary>
        /// `StringLength(15)` sets only a maximum; `Validator.TryValidateObject` and similar
        /// DataAnnotations validators report a 16-character value as an error, while null and empty
        /// strings pass.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string Codigo_cliente { get; set; }
        /// <summary>
        /// The 403-character limit is the same as the one on `Nombre_cliente` in
        /// `FacturasVentaLineasRepartosDto`, so a value that passes validation here also passes
        /// there.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(403)]
        public string NombreCompleto { get; set; }
        /// <summary>
        /// `Id` is a non-nullable `Guid`, so an object whose `Id` was never assigned carries
        /// `Guid.Empty` rather than null.
        /// </summary>
        public System.Guid Id { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string Serie { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Desc_serie { get; set; }
        public Nullable<int> Fk_centro { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Desc_centro { get; set; }
        /// <summary>
        /// `Numero` and `Linea` are non-nullable, so they read 0 when never set; a consumer cannot
        /// tell "unset" from an explicit 0.
        /// </summary>
        public long Numero { get; set; }
        public short Linea { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(22)]
        public string Articulo { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(200)]
        public string Articulo_descripcion { get; set; }
        /// <summary>
        /// Non-nullable `bool`, false by default; unlike `Nullable&lt;bool&gt;` properties further
        /// down, it has only two states.
        /// </summary>
        public bool No_inventariable { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(22)]
        public string Articulo_kit { get; set; }
        /// <summary>
        /// `Linea_kit` is a nullable `short` stored next to the `Articulo_kit` string; the class
        /// does not require both to be set together.
        /// </summary>
        public Nullable<short> Linea_kit { get; set; }
        /// <summary>
        /// All price, quantity and amount properties are nullable `decimal`, which keeps base-10
        /// values exact. No `Importe_*` value is derived here: for example `Cantidad` 3 and
        /// `Precio_neto` 2.50 leave `Importe_bruto` at whatever was assigned, or null.
        /// </summary>
        public Nullable<decimal> Precio_tarifa { get; set; }
        public Nullable<decimal> Precio_con_dtos_linea { get; set; }
        public Nullable<decimal> Precio_coste_articulo { get; set; }
        public Nullable<decimal> Precio_bruto { get; set; }
        public Nullable<decimal> Precio_neto { get; set; }
        public Nullable<decimal> Bultos { get; set; }
        public Nullable<decimal> Cantidad { get; set; }
        public Nullable<decimal> Importe_bruto { get; set; }
        public Nullable<decimal> Imp_dto_pp { get; set; }
        public Nullable<decimal> Imp_dto_esp { get; set; }
        /// <summary>
        /// `Tipo_calculo_*` and `Aplicacion_*` are nullable `byte` codes that accept 0–255; this
        /// class gives no meaning to any code value.
        /// </summary>
        public Nullable<byte> Tipo_calculo_dto1 { get; set; }
        public Nullable<decimal> Valor_dto1 { get; set; }
        public Nullable<decimal> Importe_dto1 { get; set; }
        public Nullable<byte> Tipo_calculo_dto2 { get; set; }
        public Nullable<byte> Aplicacion_dto2 { get; set; }
        public Nullable<decimal> Valor_dto2 { get; set; }
        public Nullable<decimal> Importe_dto2 { get; set; }
        /// <summary>
        /// Five `Tipo_calculo_*` codes appear here. The first is named `Tipo_calculo_comisiones`
        /// rather than `..._comision1`. They pair with five `Valor_comision`/`Importe_comision`
        /// properties numbered 1 to 5.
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
        /// <summary>
        /// `Importe_base` and `Importe_base_incrementado` are stored independently; neither is
        /// computed from the other.
        /// </summary>
        public Nullable<decimal> Importe_base { get; set; }
        public Nullable<decimal> Importe_base_incrementado { get; set; }
        /// <summary>
        /// Each `Valor_*`/`Importe_*` pair here is two separate stored numbers, so setting
        /// `Valor_iva` leaves `Importe_iva` unchanged.
        /// </summary>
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
        /// The `*_doc_asociado` strings have their own limits. `Serie_doc_asociado` allows 6
        /// characters, while `Serie` allows 4.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(3)]
        public string Tipo_doc_asociado { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(6)]
        public string Serie_doc_asociado { get; set; }
        public Nullable<long> Numero_doc_asociado { get; set; }
        public Nullable<System.Guid> Id_doc_asociado { get; set; }
        public Nullable<decimal> Cantidad_anulada { get; set; }
        /// <summary>
        /// `Anular_restante` is non-nullable and false unless set, independent of
        /// `Cantidad_anulada`, which may be null.
        /// </summary>
        public bool Anular_restante { get; set; }
        /// <summary>
        /// `Observaciones` and `Observaciones_internas` share a 1000-character limit, much lower
        /// than the 4000 on `Notas` and `Notas_internas`.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(1000)]
        public string Observaciones { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(1000)]
        public string Observaciones_internas { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        public string Fk_cuenta_contable { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Desc_cuenta_contable { get; set; }
        public Nullable<short> Orden { get; set; }
        public Nullable<decimal> Peso_bruto { get; set; }
        public Nullable<decimal> Peso_neto { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(150)]
        public string Descripcion_dto1 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(150)]
        public string Descripcion_dto2 { get; set; }
        /// <summary>
        /// `Promocion` and `Tarifa_iva_incluido` are non-nullable flags that default to false.
        /// </summary>
        public bool Promocion { get; set; }
        public Nullable<decimal> PVP { get; set; }
        public Nullable<decimal> Importe_impuestos_incluidos { get; set; }
        public Nullable<decimal> Importe_neto { get; set; }
        public Nullable<System.Guid> Fk_expediente { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string Serie_expediente { get; set; }
        public Nullable<long> Numero_expediente { get; set; }
        public bool Tarifa_iva_incluido { get; set; }
        public Nullable<decimal> Num_pales { get; set; }
        public Nullable<decimal> Num_pisos_pale { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string Fk_codigo_arancelario { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(200)]
        public string Desc_codigo_arancelario { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(2)]
        public string Fk_color { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Desc_color { get; set; }
        public Nullable<decimal> Grado_alcoholico { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(30)]
        public string Aux_codigo { get; set; }
        public Nullable<short> Fk_articulo_tipo { get; set; }
        public Nullable<decimal> Cantidad_por_bulto { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(22)]
        public string Fk_articulo_agrupacion { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Desc_articulo_agrupacion { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string Su_referencia_doc_asociado { get; set; }
        public Nullable<decimal> Capacidad { get; set; }
        public Nullable<System.DateTime> Fecha_doc_asociado { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        public string Codigo_secundario { get; set; }
        public Nullable<short> Fito_categoria { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string Fito_registro { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Desc_articulo_traduccion { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(30)]
        public string Ref_articulo_persona { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Desc_ref_articulo_persona { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string Desc_unidad_breve { get; set; }
        /// <summary>
        /// `EsFitosanitario` is an `int`, not a `bool`, so any integer can be stored. It starts at
        /// 0.
        /// </summary>
        public int EsFitosanitario { get; set; }
        public Nullable<bool> Reparto_completo { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string Desc_do { get; set; }
        public Nullable<short> Fk_do { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string Expediente_serie { get; set; }
        /// <summary>
        /// `Expediente_numero` is a non-nullable `long` (0 if unset), while `Numero_expediente` is
        /// a nullable `long`; the two are separate properties and neither is copied into the other.
        /// </summary>
        public long Expediente_numero { get; set; }
        public bool No_imprimir_caducidad_docs { get; set; }
        /// <summary>
        /// The identifier contains "ñ". Serializers and mappers that match by exact property name
        /// need that same character in the source name.
        /// </summary>
        public Nullable<bool> No_mostrar_añada_en_docs { get; set; }
        public Nullable<decimal> Cantidad2 { get; set; }
        public Nullable<decimal> Precio2 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string Representante1 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string Representante2 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Desc_articulo_original { get; set; }
        public Nullable<int> Forma_pago { get; set; }
        public bool No_incluir_pesos_listados { get; set; }
        /// <summary>
        /// `Notas` and `Notas_internas` allow up to 4000 characters each under validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(4000)]
        public string Notas { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4000)]
        public string Notas_internas { get; set; }
        /// <summary>
        /// `Nullable&lt;bool&gt;` gives three states: null, false and true. Code that tests `==
        /// true` treats null the same as false.
        /// </summary>
        public Nullable<bool> Autoconsumo0_excedido1 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(22)]
        public string Fk_art_agrup_autoconsumo { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Desc_art_agrup_autoconsumo { get; set; }
        public Nullable<decimal> Cantidad_litros { get; set; }
        public Nullable<decimal> Cantidad_Kg { get; set; }
        public Nullable<System.Guid> Id_cabecera { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string Id_validacion1 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string Id_validacion2 { get; set; }
        public Nullable<int> Fk_campana { get; set; }
        public Nullable<byte> Clasificacion_ECO { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        public string Desc_clasificacion_Eco { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string Su_referencia { get; set; }
        public Nullable<decimal> Articulo_peso_neto { get; set; }
        public Nullable<bool> No_imprimir_cant_precios_componentes { get; set; }
        public Nullable<bool> No_imprimir_componentes { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Pais { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Fiscal_municipio { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Fiscal_provincia { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string PaisEnv { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Fiscal_pais { get; set; }
        public Nullable<short> Fiscal_fk_pais { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Envio_pais { get; set; }
        public Nullable<short> Envio_fk_pais { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string Persona_telefono1 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Persona_email1 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string Tipo_identificacion_cliente { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string Identificacion_cliente { get; set; }
        public Nullable<decimal> Dif_precio_tarifa { get; set; }
        /// <summary>
        /// `Texto_alb_fac` has no `StringLength` attribute, so DataAnnotations validation places no
        /// length limit on it.
        /// </summary>
        public string Texto_alb_fac { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string Id_finca { get; set; }

        /// <summary>
        /// `Lectura_anterior` and `Lectura_actual` are stored side by side as nullable decimals;
        /// the class does not compute any difference between them.
        /// </summary>
        public Nullable<decimal> Lectura_anterior { get; set; }
        public Nullable<decimal> Lectura_actual { get; set; }
    }
}
