/*
 * Plain data carriers for supplier records: a full record and a short form holding only the code
 * and the name. There are no methods and no validation, and every member is an auto-property with
 * a public getter and setter, so callers fill and read the fields directly. Most numeric, date and
 * flag fields are nullable, so an absent value stays distinct from zero or false. Several text
 * fields have _EN and _CN twins beside the base field.
 */
using System;

namespace BelteFen
{
    /// <summary>
    /// There is no constructor, so every string property starts as null and every nullable property
    /// starts with no value.
    /// </summary>
    public class ProveedoresDto
    {
        public string codigo_proveedor { get; set; }
        public string nombre_proveedor { get; set; }
        public string razon_social { get; set; }
        public string cif { get; set; }
        public string persona_contacto { get; set; }
        public string direccion { get; set; }
        public string codigo_postal { get; set; }
        public string poblacion { get; set; }
        public string provincia { get; set; }
        public string pais { get; set; }
        public string telefono1 { get; set; }
        public string telefono2 { get; set; }
        public string fax { get; set; }
        public string cuenta_compra { get; set; }
        public short? g_iva_compra { get; set; }
        /// <summary>
        /// vacaciones_desde and vacaciones_hasta are set independently, and nothing here checks
        /// that desde comes before hasta.
        /// </summary>
        public System.DateTime? vacaciones_desde { get; set; }
        public System.DateTime? vacaciones_hasta { get; set; }
        public double? irpf { get; set; }
        public double? saldo_inicial { get; set; }
        public double? saldo_actual { get; set; }
        public double? credito_concedido { get; set; }
        public bool? alb_comp_no_valorado { get; set; }
        public string observaciones { get; set; }
        public string codigo_divisa { get; set; }
        public double? dto_general { get; set; }
        public string forma_pago { get; set; }
        public string codigo_idioma { get; set; }
        public string e_mail { get; set; }
        public string forma_envio { get; set; }
        public short? pago1 { get; set; }
        public short? pago2 { get; set; }
        public short? pago3 { get; set; }
        public string telefono3 { get; set; }
        public string codigo_entidad { get; set; }
        public string tipo_proveedor { get; set; }
        public bool? fabricacion_propia { get; set; }
        public int? tarifa_habitual { get; set; }
        public string clase_iva_alralia { get; set; }
        public short? g_iva_compra_intracom { get; set; }
        public bool? albara_preus_zero { get; set; }
        public string codigo_transportista { get; set; }
        public double? dto_pago { get; set; }
        /// <summary>
        /// The _EN and _CN variants are separate strings; this class never copies the base field
        /// into them or falls back to it.
        /// </summary>
        public string nombre_proveedor_EN { get; set; }
        public string nombre_proveedor_CN { get; set; }
        public string razon_social_EN { get; set; }
        public string razon_social_CN { get; set; }
        public string persona_contacto_EN { get; set; }
        public string persona_contacto_CN { get; set; }
        public string direccion_EN { get; set; }
        public string direccion_CN { get; set; }
        public string codigo_postal_EN { get; set; }
        public string codigo_postal_CN { get; set; }
        public string poblacion_EN { get; set; }
        public string poblacion_CN { get; set; }
        public string provincia_EN { get; set; }
        public string provincia_CN { get; set; }
        public string pais_EN { get; set; }
        public string pais_CN { get; set; }
        public string observaciones_EN { get; set; }
        public string observaciones_CN { get; set; }
        /// <summary>
        /// sin_ecotasa is the only non-nullable bool here, so a new instance reads false rather
        /// than unset.
        /// </summary>
        public bool sin_ecotasa { get; set; }
        /// <summary>
        /// The three alta properties (user, machine, date) and the three ult_mod ones are ordinary
        /// setters, and nothing here fills them.
        /// </summary>
        public string usuari_alta { get; set; }
        public string maquina_alta { get; set; }
        /// <summary>
        /// Nullable&lt;System.DateTime&gt; is the same type as DateTime?, used in the properties
        /// above.
        /// </summary>
        public Nullable<System.DateTime> data_alta { get; set; }
        public string usuari_ult_mod { get; set; }
        public string maquina_ult_mod { get; set; }
        public Nullable<System.DateTime> data_ult_mod { get; set; }
        public Nullable<double> Importe_min_Generar_Pedido_Compra { get; set; }
        public short? entrega_habitual { get; set; }
    }
    /// <summary>
    /// ProveedoreShortDto does not inherit from ProveedoresDto, so a change to the full record's
    /// fields does not carry over to it.
    /// </summary>
    public class ProveedoreShortDto
    {
        public string codigo_proveedor { get; set; }
        public string nombre_proveedor { get; set; }
    }

}
