/*
 * Holds a flat set of values with no declared methods, constructors or logic between properties,
 * so each auto-property keeps exactly what was assigned and nothing is derived or recalculated.
 * String properties carry DataAnnotations StringLength limits. Their messages fill {0} with the
 * member's display name, which is the property name since no display attribute is set, and {1}
 * with the limit. These checks run only when the object is passed to a validator, such as
 * Validator.TryValidateObject or a framework's model validation. Value types are either nullable,
 * where null means no value, or plain, defaulting to 0, false or Guid.Empty.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    /// <summary>
    /// Instances come only from the implicit parameterless constructor, so every property starts at
    /// its type's default until set: null for strings and nullable types, and 0, false or
    /// Guid.Empty for the rest.
    /// </summary>
    public class FacturasVentaLineasShortDto
    {
        /// <summary>
        /// Nullable int, so null stays distinct from 0 and readers have to check HasValue before
        /// using the number.
        /// </summary>
        public System.Nullable<int> Fk_empresa { get; set; }

        public System.Nullable<DateTime> Fecha { get; set; }

        /// <summary>
        /// StringLength sets only a maximum (minimum 0) and treats null as valid, so null or empty
        /// passes. A 16-character value fails with "El campo Codigo_cliente no puede superar los 15
        /// carácteres de longitud."
        /// </summary>
        [StringLength(15, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Codigo_cliente { get; set; }

        /// <summary>
        /// The 403-character cap counts the raw string length: a value of exactly 403 characters
        /// passes and 404 fails.
        /// </summary>
        [StringLength(403, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string NombreCompleto { get; set; }

        /// <summary>
        /// Non-nullable Guid, so an unset instance carries Guid.Empty rather than null, and a null
        /// check cannot detect it.
        /// </summary>
        public System.Guid Id { get; set; }

        /// <summary>
        /// Four characters at most. Spaces count toward the limit, so " A12" with a leading space
        /// is four characters and still passes.
        /// </summary>
        [StringLength(4, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Serie { get; set; }

        public System.Nullable<int> Fk_centro { get; set; }

        [StringLength(100, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Desc_centro { get; set; }

        /// <summary>
        /// Plain long, so an unset value reads as 0.
        /// </summary>
        public long Numero { get; set; }

        /// <summary>
        /// A short holds -32768 to 32767. Assigning a larger int needs an explicit cast, which
        /// wraps in an unchecked context: (short)40000 becomes -25536.
        /// </summary>
        public short Linea { get; set; }

        [StringLength(22, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Articulo { get; set; }

        [StringLength(200, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Articulo_descripcion { get; set; }

        /// <summary>
        /// Plain bool, so an unset instance reports false and cannot express unknown.
        /// </summary>
        public bool No_inventariable { get; set; }

        /// <summary>
        /// Same 22-character limit as Articulo, so any value that passes one passes the other's
        /// length check.
        /// </summary>
        [StringLength(22, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Articulo_kit { get; set; }

        /// <summary>
        /// Nothing in the class ties this to Articulo_kit; either can be set or null independently.
        /// </summary>
        public System.Nullable<short> Linea_kit { get; set; }

        /// <summary>
        /// Declared as int rather than bool, so any integer is accepted; the class imposes no 0/1
        /// restriction.
        /// </summary>
        public int EsFitosanitario { get; set; }

        [StringLength(50, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Desc_do { get; set; }

        public System.Nullable<short> Fk_do { get; set; }

        [StringLength(4, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Expediente_serie { get; set; }

        /// <summary>
        /// Plain long, while Numero_expediente further down is a nullable long. The two are stored
        /// separately and nothing copies one into the other.
        /// </summary>
        public long Expediente_numero { get; set; }

        public bool No_imprimir_caducidad_docs { get; set; }

        /// <summary>
        /// The identifier contains ñ, which C# allows. As a nullable bool it has three states
        /// (true, false, null), unlike No_imprimir_caducidad_docs above, which is a plain bool.
        /// </summary>
        public System.Nullable<bool> No_mostrar_añada_en_docs { get; set; }

        public System.Nullable<decimal> Cantidad2 { get; set; }

        public System.Nullable<decimal> Precio2 { get; set; }

        [StringLength(15, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Representante1 { get; set; }

        [StringLength(15, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Representante2 { get; set; }

        public System.Nullable<decimal> Precio_tarifa { get; set; }

        public System.Nullable<decimal> Precio_con_dtos_linea { get; set; }

        public System.Nullable<decimal> Precio_coste_articulo { get; set; }

        public System.Nullable<decimal> Precio_bruto { get; set; }

        public System.Nullable<decimal> Precio_neto { get; set; }

        public System.Nullable<decimal> Bultos { get; set; }

        public System.Nullable<decimal> Cantidad { get; set; }

        public System.Nullable<decimal> Importe_bruto { get; set; }

        public System.Nullable<decimal> Imp_dto_pp { get; set; }

        public System.Nullable<decimal> Imp_dto_esp { get; set; }

        /// <summary>
        /// Nullable byte, so only 0–255 or null fit. The class gives no meaning to the individual
        /// numbers.
        /// </summary>
        public System.Nullable<byte> Tipo_calculo_dto1 { get; set; }

        public System.Nullable<decimal> Valor_dto1 { get; set; }

        public System.Nullable<decimal> Importe_dto1 { get; set; }

        public System.Nullable<byte> Tipo_calculo_dto2 { get; set; }

        public System.Nullable<byte> Aplicacion_dto2 { get; set; }

        public System.Nullable<decimal> Valor_dto2 { get; set; }

        public System.Nullable<decimal> Importe_dto2 { get; set; }

        public System.Nullable<byte> Tipo_calculo_comisiones { get; set; }

        public System.Nullable<decimal> Valor_comision1 { get; set; }

        public System.Nullable<decimal> Importe_comision1 { get; set; }

        public System.Nullable<decimal> Valor_comision2 { get; set; }

        public System.Nullable<decimal> Importe_comision2 { get; set; }

        public System.Nullable<decimal> Importe_base { get; set; }

        public System.Nullable<decimal> Importe_base_incrementado { get; set; }

        /// <summary>
        /// Each Valor_ and Importe_ pair is stored independently; setting one leaves the other
        /// unchanged because the class never derives an amount from a rate.
        /// </summary>
        public System.Nullable<decimal> Valor_iva { get; set; }

        public System.Nullable<decimal> Importe_iva { get; set; }

        public System.Nullable<decimal> Valor_recargo { get; set; }

        public System.Nullable<decimal> Importe_recargo { get; set; }

        public System.Nullable<decimal> Valor_irpf { get; set; }

        public System.Nullable<decimal> Importe_irpf { get; set; }

        public System.Nullable<decimal> Importe_otros_impuestos { get; set; }

        /// <summary>
        /// No property here is computed from the others, so this total keeps whatever value was
        /// assigned even if the component amounts change.
        /// </summary>
        public System.Nullable<decimal> Importe_total_linea { get; set; }

        public System.Nullable<int> Centro_analitico1 { get; set; }

        public System.Nullable<int> Centro_analitico2 { get; set; }

        public System.Nullable<short> Codigo_iva { get; set; }

        public System.Nullable<byte> Aplicacion_irpf { get; set; }

        /// <summary>
        /// Three characters at most, the shortest limit in the class after Fk_color's two.
        /// </summary>
        [StringLength(3, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Tipo_doc_asociado { get; set; }

        [StringLength(6, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Serie_doc_asociado { get; set; }

        public System.Nullable<long> Numero_doc_asociado { get; set; }

        /// <summary>
        /// Nullable Guid, unlike the non-nullable Id, so an absent value reads as null instead of
        /// Guid.Empty.
        /// </summary>
        public System.Nullable<Guid> Id_doc_asociado { get; set; }

        public System.Nullable<decimal> Cantidad_anulada { get; set; }

        public bool Anular_restante { get; set; }

        /// <summary>
        /// 1000 characters is the largest limit in the class; Observaciones_internas has the same
        /// cap.
        /// </summary>
        [StringLength(1000, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Observaciones { get; set; }

        [StringLength(1000, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Observaciones_internas { get; set; }

        [StringLength(12, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fk_cuenta_contable { get; set; }

        public System.Nullable<short> Orden { get; set; }

        public System.Nullable<decimal> Peso_bruto { get; set; }

        public System.Nullable<decimal> Peso_neto { get; set; }

        [StringLength(150, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Descripcion_dto1 { get; set; }

        [StringLength(150, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Descripcion_dto2 { get; set; }

        public bool Promocion { get; set; }

        public System.Nullable<decimal> PVP { get; set; }

        public System.Nullable<decimal> Importe_impuestos_incluidos { get; set; }

        public System.Nullable<decimal> Importe_neto { get; set; }

        public System.Nullable<Guid> Fk_expediente { get; set; }

        [StringLength(4, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Serie_expediente { get; set; }

        /// <summary>
        /// Nullable counterpart in type to the plain long Expediente_numero above; the two are not
        /// synchronised.
        /// </summary>
        public System.Nullable<long> Numero_expediente { get; set; }

        public bool Tarifa_iva_incluido { get; set; }

        public System.Nullable<decimal> Num_pales { get; set; }

        public System.Nullable<decimal> Num_pisos_pale { get; set; }

        [StringLength(10, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fk_codigo_arancelario { get; set; }

        /// <summary>
        /// Two characters at most: "AB" passes, "ABC" fails.
        /// </summary>
        [StringLength(2, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fk_color { get; set; }

        public System.Nullable<decimal> Grado_alcoholico { get; set; }

        [StringLength(30, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Aux_codigo { get; set; }

        public System.Nullable<short> Fk_articulo_tipo { get; set; }

        public System.Nullable<decimal> Cantidad_por_bulto { get; set; }

        [StringLength(22, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fk_articulo_agrupacion { get; set; }

        [StringLength(50, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Su_referencia_doc_asociado { get; set; }

        public System.Nullable<decimal> Capacidad { get; set; }

        public System.Nullable<DateTime> Fecha_doc_asociado { get; set; }

        [StringLength(40, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Codigo_secundario { get; set; }

        public System.Nullable<short> Fito_categoria { get; set; }

        [StringLength(15, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fito_registro { get; set; }

        public System.Nullable<byte> Clasificacion_ECO { get; set; }

        [StringLength(12, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Desc_clasificacion_Eco { get; set; }

        public bool No_incluir_pesos_listados { get; set; }

        /// <summary>
        /// Nullable bool whose true, false and null states are all kept; the class assigns no
        /// meaning to null.
        /// </summary>
        public System.Nullable<bool> Autoconsumo0_excedido1 { get; set; }

        [StringLength(22, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fk_art_agrup_autoconsumo { get; set; }

        public System.Nullable<int> Forma_pago { get; set; }

        public System.Nullable<decimal> Cantidad_litros { get; set; }

        public System.Nullable<decimal> Cantidad_Kg { get; set; }

        /// <summary>
        /// Nullable Guid that no code here compares with Id or any other identifier property.
        /// </summary>
        public System.Nullable<Guid> Id_cabecera { get; set; }

        [StringLength(15, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Id_validacion1 { get; set; }

        [StringLength(15, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Id_validacion2 { get; set; }

        [StringLength(100, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Desc_articulo_original { get; set; }

        public System.Nullable<int> Fk_campana { get; set; }

        [StringLength(50, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Su_referencia { get; set; }

        public System.Nullable<decimal> Articulo_peso_neto { get; set; }

        [StringLength(100, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Pais { get; set; }

        [StringLength(100, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fiscal_municipio { get; set; }

        [StringLength(100, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fiscal_provincia { get; set; }

        [StringLength(20, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Persona_telefono1 { get; set; }

        [StringLength(100, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Persona_email1 { get; set; }

        [StringLength(20, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Tipo_identificacion_cliente { get; set; }

        [StringLength(20, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Identificacion_cliente { get; set; }

        public System.Nullable<decimal> Dif_precio_tarifa { get; set; }

        /// <summary>
        /// No StringLength attribute, so validation accepts a string of any length here.
        /// </summary>
        public string Texto_alb_fac { get; set; }

        [StringLength(100, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fiscal_pais { get; set; }

        /// <summary>
        /// Kept alongside the text Fiscal_pais; setting one does not update the other, and the same
        /// holds for Envio_pais and Envio_fk_pais below.
        /// </summary>
        public System.Nullable<short> Fiscal_fk_pais { get; set; }

        [StringLength(100, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Envio_pais { get; set; }

        public System.Nullable<short> Envio_fk_pais { get; set; }
    }
}
