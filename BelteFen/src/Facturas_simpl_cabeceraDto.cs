/*
 * Holds a second flat set of values with no declared methods or constructors, so each property
 * keeps exactly what was assigned and no property is computed from or checked against another.
 * String properties use the same StringLength attribute and Spanish message template as the other
 * classes here. That check runs only when a validator or model-validation step inspects the
 * object. A region groups three parallel address blocks (Fiscal_, Envio_ and Fito_) that share
 * field types and limits, each with a few members of its own. Nullable value types mark optional
 * data, while plain ones such as Numero, Terminal, Fk_centro and Id default to 0 or Guid.Empty.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    /// <summary>
    /// Until assigned, strings, nullable values and Bloqueo are null, bools are false, Numero,
    /// Terminal and Fk_centro are zero, and Id is Guid.Empty.
    /// </summary>
    public class Facturas_simpl_cabeceraDto
    {
        /// <summary>
        /// Same four-character cap as Serie in the line class; "ABCDE" fails with "El campo Serie
        /// no puede superar los 4 carácteres de longitud."
        /// </summary>
        [StringLength(4, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Serie { get; set; }

        /// <summary>
        /// Plain long, so an unset value is 0 rather than null.
        /// </summary>
        public long Numero { get; set; }

        [StringLength(30, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Usuario { get; set; }

        /// <summary>
        /// Nullable DateTime stored as given; the class applies no time-zone conversion or
        /// rounding.
        /// </summary>
        public System.Nullable<DateTime> Fecha_hora { get; set; }

        public System.Nullable<DateTime> Fecha_operacion { get; set; }

        /// <summary>
        /// Nullable byte, limited to 0–255 or null.
        /// </summary>
        public System.Nullable<byte> Tarifa { get; set; }

        /// <summary>
        /// Plain bool, so false and not-set are the same value.
        /// </summary>
        public bool Iva_incluido { get; set; }

        /// <summary>
        /// Plain short: an unset value reads 0, and numbers outside -32768..32767 cannot be stored.
        /// </summary>
        public short Terminal { get; set; }

        /// <summary>
        /// Fifteen characters at most, the same limit as Codigo_cliente in the line class and every
        /// Fk_representante property here.
        /// </summary>
        [StringLength(15, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fk_cliente { get; set; }

        public System.Nullable<short> Fk_divisa { get; set; }

        [StringLength(15, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fk_representante1 { get; set; }

        [StringLength(15, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fk_representante2 { get; set; }

        /// <summary>
        /// Both are nullable decimals with no range attribute, so negative values or values above
        /// 100 pass validation.
        /// </summary>
        public System.Nullable<decimal> Dto_pp { get; set; }

        public System.Nullable<decimal> Dto_esp { get; set; }

        [StringLength(50, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Su_referencia { get; set; }

        [StringLength(1000, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Notas_internas { get; set; }

        [StringLength(1000, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Notas_factura { get; set; }

        /// <summary>
        /// Byte array with no attribute. The auto-property stores the reference it is given, so
        /// changes to that array after assignment show through this property.
        /// </summary>
        public byte[] Bloqueo { get; set; }

        /// <summary>
        /// Two independent flags; neither is set automatically when other values change.
        /// </summary>
        public bool Ivas_modificados { get; set; }

        public bool Impuestos_modificados { get; set; }

        /// <summary>
        /// Stored, not computed: it is not summed from any other values, so it stays as assigned.
        /// </summary>
        public System.Nullable<decimal> Total_factura { get; set; }

        public System.Nullable<DateTime> Ultima_fecha_impresion { get; set; }

        /// <summary>
        /// Plain int here, while the line class declares Fk_centro as int?. Copying from there into
        /// this property needs an explicit choice for null, since an int? cannot be assigned to int
        /// without one.
        /// </summary>
        public int Fk_centro { get; set; }

        /// <summary>
        /// Ten characters, wider than the four allowed for Serie, so a value valid here can fail if
        /// moved into Serie.
        /// </summary>
        [StringLength(10, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Dev_serie { get; set; }

        /// <summary>
        /// A string of up to 20 characters rather than a long like Numero, so non-digit text is
        /// accepted.
        /// </summary>
        [StringLength(20, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Dev_numero { get; set; }

        [StringLength(200, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Dev_descripcion { get; set; }

        public System.Nullable<short> Fk_mot_devolucion { get; set; }

        public bool Cerrado_tpv { get; set; }

        /// <summary>
        /// Nullable Guid; an absent value is null rather than Guid.Empty.
        /// </summary>
        public System.Nullable<Guid> Fk_cierre_caja { get; set; }

        [StringLength(20, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fk_persona_tpv { get; set; }

        /// <summary>
        /// Stored separately from Cambio_entregar; the class does not work out one from the other
        /// or from Total_factura.
        /// </summary>
        public System.Nullable<decimal> Importe_total_entregado { get; set; }

        public System.Nullable<decimal> Cambio_entregar { get; set; }

        public System.Nullable<DateTime> Fecha_cierre_inv { get; set; }

        public System.Nullable<DateTime> Fecha_consolidacion_inventario { get; set; }

        [StringLength(20, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fito_num_carnet_aplicador { get; set; }

        [StringLength(20, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fito_dni_propietario_carnet { get; set; }

        /// <summary>
        /// This string and Fk_numero_relacionada are separate properties; nothing requires both to
        /// be set or both to be null.
        /// </summary>
        [StringLength(4, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fk_serie_relacionada { get; set; }

        public System.Nullable<long> Fk_numero_relacionada { get; set; }

        public System.Nullable<DateTime> Fecha_modificacion { get; set; }

        [StringLength(15, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Usuario_modificacion { get; set; }

        /// <summary>
        /// Same four-character cap as Serie, and independent of Numero_factura below, which can be
        /// null while this holds text.
        /// </summary>
        [StringLength(4, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Serie_factura { get; set; }

        public System.Nullable<long> Numero_factura { get; set; }

        public System.Nullable<int> Fk_empresa { get; set; }

        /// <summary>
        /// Nullable bools such as this one and Autoconsumo keep three states, so readers have to
        /// handle null apart from false.
        /// </summary>
        public System.Nullable<bool> Con_fitosanitarios { get; set; }

        public System.Nullable<bool> Autoconsumo { get; set; }

        /// <summary>
        /// Only length is checked, not format, so any ten characters pass.
        /// </summary>
        [StringLength(10, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Codigo_postal_ticket { get; set; }

        /// <summary>
        /// Eighty characters, shorter than the 100 allowed for Fiscal_email and Envio_email;
        /// address format is not checked.
        /// </summary>
        [StringLength(80, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Email_ticket { get; set; }

        [StringLength(500, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Notas { get; set; }

        public System.Nullable<bool> Facturado { get; set; }

        /// <summary>
        /// Vales_desde and Vales_hasta are independent nullable ints; no rule here requires the
        /// first to be less than or equal to the second.
        /// </summary>
        public System.Nullable<int> Vales_desde { get; set; }

        public System.Nullable<int> Vales_hasta { get; set; }

        [StringLength(20, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Telefono_ticket { get; set; }

        [StringLength(50, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Otros { get; set; }

        [StringLength(20, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fito_codigo_ropo { get; set; }

        /// <summary>
        /// Nullable dates that the class never compares with each other or with other dates.
        /// </summary>
        public System.Nullable<DateTime> Fito_fecha_reto { get; set; }

        public System.Nullable<DateTime> Fito_fecha_exp_anawin { get; set; }

        /// <summary>
        /// Plain Guid, so an unset instance holds Guid.Empty.
        /// </summary>
        public System.Guid Id { get; set; }

        [StringLength(15, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Codigo_transportista { get; set; }

        [StringLength(15, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Matricula { get; set; }

        [StringLength(200, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Conductor_nombre { get; set; }

        [StringLength(20, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Conductor_dni { get; set; }

        public System.Nullable<DateTime> SII_Fecha { get; set; }

        [StringLength(50, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string SII_CSV { get; set; }

        /// <summary>
        /// Nullable byte (0–255 or null); the class gives no meaning to its values.
        /// </summary>
        public System.Nullable<byte> SII_Estado { get; set; }

        /// <summary>
        /// Fk_representante3 to Fk_representante5 repeat the 15-character limit of
        /// Fk_representante1 and Fk_representante2.
        /// </summary>
        [StringLength(15, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fk_representante3 { get; set; }

        [StringLength(15, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fk_representante4 { get; set; }

        [StringLength(15, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fk_representante5 { get; set; }

        public System.Nullable<DateTime> Dev_fecha { get; set; }

        public System.Nullable<DateTime> Fito_fecha_caducidad_carnet { get; set; }

        #region Direcciones

        /// <summary>
        /// 300 characters, the widest limit in the Fiscal_ block and wider than the 200 of
        /// Fiscal_nombre outside the region.
        /// </summary>
        [StringLength(300, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fiscal_razon_social { get; set; }

        [StringLength(20, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fiscal_identificacion { get; set; }

        [StringLength(20, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fiscal_tipo_identificacion { get; set; }

        [StringLength(20, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fiscal_vat { get; set; }

        [StringLength(200, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fiscal_dir_descripcion { get; set; }

        /// <summary>
        /// Five characters at most, the same limit used for Envio_via_publica and Fito_via_publica.
        /// </summary>
        [StringLength(5, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fiscal_via_publica { get; set; }

        [StringLength(100, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fiscal_direccion { get; set; }

        [StringLength(10, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fiscal_numero { get; set; }

        [StringLength(10, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fiscal_piso { get; set; }

        [StringLength(10, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fiscal_puerta { get; set; }

        [StringLength(10, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fiscal_bloque { get; set; }

        [StringLength(10, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fiscal_escalera { get; set; }

        [StringLength(100, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fiscal_direccion2 { get; set; }

        [StringLength(10, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fiscal_codigo_postal { get; set; }

        [StringLength(100, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fiscal_municipio { get; set; }

        /// <summary>
        /// The three Fiscal_fk_ properties use three different types: a nullable Guid here, a
        /// four-character string for Fiscal_fk_provincia and a nullable short for Fiscal_fk_pais.
        /// Each needs its own null or empty check.
        /// </summary>
        public System.Nullable<System.Guid> Fiscal_fk_municipio { get; set; }

        /// <summary>
        /// Each text value sits beside a Fiscal_fk_ value; setting one leaves the other as it was.
        /// </summary>
        [StringLength(100, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fiscal_provincia { get; set; }

        [StringLength(4, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fiscal_fk_provincia { get; set; }

        [StringLength(100, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fiscal_pais { get; set; }

        public System.Nullable<short> Fiscal_fk_pais { get; set; }

        [StringLength(30, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fiscal_telefono { get; set; }

        [StringLength(100, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fiscal_email { get; set; }

        [StringLength(15, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fiscal_cae { get; set; }

        [StringLength(25, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fiscal_rc { get; set; }

        [StringLength(25, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fiscal_warehouse { get; set; }

        /// <summary>
        /// The class does not assemble this from the separate address fields; it holds whatever
        /// string was assigned, up to 171 characters.
        /// </summary>
        [StringLength(171, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fiscal_direccion_completa { get; set; }

        /// <summary>
        /// The Envio_ block mirrors the Fiscal_ address fields with the same types and limits. It
        /// adds Envio_horario_entrega, Envio_gln_receptor and Envio_codigo_chep, and has no
        /// counterpart to Fiscal_razon_social, Fiscal_identificacion or Fiscal_tipo_identificacion.
        /// </summary>
        [StringLength(200, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Envio_dir_descripcion { get; set; }

        [StringLength(5, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Envio_via_publica { get; set; }

        [StringLength(100, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Envio_direccion { get; set; }

        [StringLength(10, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Envio_numero { get; set; }

        [StringLength(10, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Envio_piso { get; set; }

        [StringLength(10, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Envio_puerta { get; set; }

        [StringLength(10, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Envio_bloque { get; set; }

        [StringLength(10, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Envio_escalera { get; set; }

        [StringLength(100, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Envio_direccion2 { get; set; }

        [StringLength(10, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Envio_codigo_postal { get; set; }

        [StringLength(100, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Envio_municipio { get; set; }

        /// <summary>
        /// Like its Fiscal_ counterpart, a nullable Guid, while Envio_fk_provincia is a string and
        /// Envio_fk_pais a nullable short.
        /// </summary>
        public System.Nullable<System.Guid> Envio_fk_municipio { get; set; }

        [StringLength(100, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Envio_provincia { get; set; }

        [StringLength(4, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Envio_fk_provincia { get; set; }

        [StringLength(100, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Envio_pais { get; set; }

        public System.Nullable<short> Envio_fk_pais { get; set; }

        [StringLength(30, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Envio_telefono { get; set; }

        [StringLength(100, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Envio_email { get; set; }

        [StringLength(15, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Envio_cae { get; set; }

        [StringLength(25, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Envio_rc { get; set; }

        [StringLength(25, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Envio_warehouse { get; set; }

        [StringLength(20, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Envio_vat { get; set; }

        /// <summary>
        /// 200 characters of free text; no format is checked.
        /// </summary>
        [StringLength(200, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Envio_horario_entrega { get; set; }

        [StringLength(30, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Envio_gln_receptor { get; set; }

        [StringLength(20, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Envio_codigo_chep { get; set; }

        [StringLength(171, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Envio_direccion_completa { get; set; }

        /// <summary>
        /// The Fito_ block starts with two fields of its own, then repeats the same address shape
        /// without the cae, rc, warehouse and vat fields.
        /// </summary>
        [StringLength(200, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fito_nombre_propietario { get; set; }

        [StringLength(20, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fito_identificacion_explotacion { get; set; }

        [StringLength(200, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fito_dir_descripcion { get; set; }

        [StringLength(5, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fito_via_publica { get; set; }

        [StringLength(100, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fito_direccion { get; set; }

        [StringLength(10, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fito_numero { get; set; }

        [StringLength(10, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fito_piso { get; set; }

        [StringLength(10, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fito_puerta { get; set; }

        [StringLength(10, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fito_bloque { get; set; }

        [StringLength(10, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fito_escalera { get; set; }

        [StringLength(100, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fito_direccion2 { get; set; }

        [StringLength(10, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fito_codigo_postal { get; set; }

        [StringLength(100, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fito_municipio { get; set; }

        public System.Nullable<System.Guid> Fito_fk_municipio { get; set; }

        [StringLength(100, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fito_provincia { get; set; }

        [StringLength(4, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fito_fk_provincia { get; set; }

        [StringLength(100, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fito_pais { get; set; }

        public System.Nullable<short> Fito_fk_pais { get; set; }

        [StringLength(30, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fito_telefono { get; set; }

        [StringLength(100, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fito_email { get; set; }

        /// <summary>
        /// Same 171-character cap as Fiscal_direccion_completa and Envio_direccion_completa, and
        /// likewise not built from the parts above.
        /// </summary>
        [StringLength(171, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fito_direccion_completa { get; set; }
        #endregion

        /// <summary>
        /// Declared outside the region. Its 200-character limit matches Fito_nombre_propietario,
        /// while the two Fiscal_apellido properties below allow 100 each.
        /// </summary>
        [StringLength(200, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fiscal_nombre { get; set; }

        [StringLength(100, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fiscal_apellido1 { get; set; }

        [StringLength(100, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Fiscal_apellido2 { get; set; }
    }
}
