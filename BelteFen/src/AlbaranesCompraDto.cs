/*
 * Plain data-transfer type that holds one header record as independently settable properties. It
 * has no constructors, methods or computed values, so every field is filled and read by code
 * elsewhere. The StringLength attributes from System.ComponentModel.DataAnnotations do not stop an
 * over-long assignment. They only report errors when something runs DataAnnotations validation
 * over the object, and a null string passes them. Nullable value types start as null, while the
 * non-nullable ones start at zero. No relation between fields, such as totals matching their
 * parts, is enforced here.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    /// <summary>
    /// Properties fall into groups by prefix: the Fiscal_, Envio_ and Centro_/Centros_ address
    /// blocks, Acta_m_, Conductor_, and numbered sets 1 to 5. When a field is added to one member
    /// of a parallel group, the matching fields elsewhere are not updated automatically.
    /// </summary>
    public class AlbaranesCompraDto
    {
        /// <summary>
        /// Serie_carga_descarga has the same four-character limit as Serie, so a series can be
        /// copied between them without failing validation.
        /// </summary>
        [StringLength(4)]
        public string Serie { get; set; }

        /// <summary>
        /// Numero is not nullable, so an unset value reads as 0 rather than null, and "missing"
        /// cannot be told apart from zero.
        /// </summary>
        public Int64 Numero { get; set; }


        /// <summary>
        /// Bascula has three states, with null distinct from false. A plain if (Bascula) does not
        /// compile, so compare with true or use GetValueOrDefault(), which maps null to false.
        /// </summary>
        public Boolean? Bascula { get; set; }

        /// <summary>
        /// Fecha_hora and Fecha_hora_real are separate nullable values, and either can be null
        /// without the other.
        /// </summary>
        public DateTime? Fecha_hora { get; set; }

        public DateTime? Fecha_hora_real { get; set; }

        [StringLength(15)]
        public String Codigo_persona { get; set; }

        public Int16? Divisa { get; set; }

        public Int32? Forma_pago { get; set; }

        public Int32? Forma_envio { get; set; }

        /// <summary>
        /// Dia_pago1 to Dia_pago3 are Byte?, so each holds null or 0 to 255. Nothing in this type
        /// limits them to a narrower range.
        /// </summary>
        public Byte? Dia_pago1 { get; set; }

        public Byte? Dia_pago2 { get; set; }

        public Byte? Dia_pago3 { get; set; }

        public Guid? Codigo_direccion_fiscal { get; set; }

        public Guid? Codigo_direccion_envio { get; set; }

        [StringLength(15)]
        public String Codigo_transportista { get; set; }

        /// <summary>
        /// Representante1 to Representante5 share the 15-character limit of Codigo_persona and
        /// Codigo_transportista. They line up by number with Nombre_representante1 to 5 and
        /// Importe_comision1 to 5.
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
        /// Dto_pp and Dto_esp carry no range attribute, so negative values also pass validation.
        /// </summary>
        public Decimal? Dto_pp { get; set; }

        public Decimal? Dto_esp { get; set; }

        [StringLength(50)]
        public String Su_referencia { get; set; }

        [StringLength(1000)]
        public String Notas_internas { get; set; }

        [StringLength(1000)]
        public String Notas_factura { get; set; }

        /// <summary>
        /// Bloqueo is a byte array with no length attribute, so null or any length passes
        /// validation. Being a reference, assigning it to another object shares the same array
        /// instead of copying its bytes.
        /// </summary>
        public Byte[] Bloqueo { get; set; }



        [StringLength(100)]
        public String Fiscal_comarca { get; set; }




        [StringLength(100)]
        public String Desc_forma_pago { get; set; }

        [StringLength(5)]
        public String Desc_divisa { get; set; }

        public Byte? Decimales_precio { get; set; }

        [StringLength(100)]
        public String Desc_forma_envio { get; set; }

        [StringLength(40)]
        public String Matricula { get; set; }

        /// <summary>
        /// Name fields use a 403-character limit, much wider than the 15-character codes they
        /// correspond to.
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
        /// Total_factura and the Importe_ amounts are stored exactly as given. Nothing here
        /// recomputes Importe_base or Total_factura from the parts, so they stay consistent only if
        /// callers set them that way.
        /// </summary>
        public Decimal? Total_factura { get; set; }

        [StringLength(20)]
        public String Tipo_identificacion_cliente { get; set; }

        [StringLength(20)]
        public String Identificacion_cliente { get; set; }

        [StringLength(100)]
        public String Envio_comarca { get; set; }


        [StringLength(20)]
        public String Nuestro_cod_cliente { get; set; }

        /// <summary>
        /// Tags_cliente has no StringLength, so validation accepts any length;
        /// Tipo_precio_descripcion is the same.
        /// </summary>
        public String Tags_cliente { get; set; }

        [StringLength(100)]
        public String Desc_centro { get; set; }

        [StringLength(100)]
        public String Desc_serie { get; set; }

        /// <summary>
        /// Fk_centro is a non-nullable Int32 and reads 0 when unset. AlbaranesCompraLineasDto
        /// declares Fk_centro as Int32?, so copying from a line needs a choice for null.
        /// </summary>
        public Int32 Fk_centro { get; set; }


        /// <summary>
        /// Dev_serie allows 10 characters while Serie allows 4, and Dev_numero is a 20-character
        /// string, not an Int64 like Numero. For example, "A1234" fits Dev_serie but fails Serie's
        /// limit, and Dev_numero needs parsing to become a number.
        /// </summary>
        [StringLength(10)]
        public String Dev_serie { get; set; }

        [StringLength(20)]
        public String Dev_numero { get; set; }

        [StringLength(200)]
        public String Dev_descripcion { get; set; }

        public Int16? Fk_mot_devolucion { get; set; }

        [StringLength(5)]
        public String Centros_via_publica { get; set; }

        /// <summary>
        /// Centros_direccion allows 50 characters, against 100 for Fiscal_direccion and
        /// Envio_direccion, and the centre phones allow 20 against 30. A 60-character street that
        /// is valid in the fiscal block therefore fails validation here.
        /// </summary>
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

        public Decimal? Cantidad { get; set; }

        public Decimal? Precio_medio { get; set; }

        public Int32? Numero_lineas { get; set; }

        public Decimal? Importe_bruto { get; set; }

        public Decimal? Importe_dto1 { get; set; }

        public Decimal? Importe_dto2 { get; set; }

        public Decimal? Importe_comision1 { get; set; }

        public Decimal? Importe_comision2 { get; set; }

        public Decimal? Importe_comision3 { get; set; }

        public Decimal? Importe_comision4 { get; set; }

        public Decimal? Importe_comision5 { get; set; }

        public Decimal? Importe_base { get; set; }

        public Decimal? Importe_iva { get; set; }

        public Decimal? Importe_recargo { get; set; }

        public Decimal? Importe_irpf { get; set; }

        /// <summary>
        /// Estado_asociado is Int32? here but a non-nullable Int32 in AlbaranesCompraLineasDto, so
        /// a null here has no direct counterpart there.
        /// </summary>
        public Int32? Estado_asociado { get; set; }

        public Boolean? Cliente_interno { get; set; }

        public Guid? Fk_calidad { get; set; }

        [StringLength(1000)]
        public String Acta_m_observaciones { get; set; }

        [StringLength(200)]
        public String Acta_m_rep_vendedor { get; set; }

        [StringLength(200)]
        public String Acta_m_rep_comprador { get; set; }

        public DateTime? Acta_m_fecha { get; set; }

        [StringLength(200)]
        public String Conductor_nombre { get; set; }

        [StringLength(20)]
        public String Conductor_dni { get; set; }

        [StringLength(30)]
        public String Usuario_creacion { get; set; }

        [StringLength(30)]
        public String Usuario_modificacion { get; set; }

        public DateTime? Fecha_creacion { get; set; }

        public DateTime? Fecha_modificacion { get; set; }

        public Byte? Tipo_precio { get; set; }

        public String Tipo_precio_descripcion { get; set; }

        /// <summary>
        /// Unlike Numero, Numero_carga_descarga is nullable, so copying it into Numero needs a
        /// choice for null.
        /// </summary>
        [StringLength(4)]
        public String Serie_carga_descarga { get; set; }

        public Int64? Numero_carga_descarga { get; set; }

        [StringLength(200)]
        public String Persona_contacto { get; set; }

        public DateTime? Fecha_cierre_inv { get; set; }

        [StringLength(30)]
        public String Numero_EMCS { get; set; }

        [StringLength(100)]
        public String Precintos { get; set; }

        [StringLength(100)]
        public String Contenedores { get; set; }

        public DateTime? Fecha_alb_proveedor { get; set; }

        public Int32? Fk_empresa { get; set; }

        [StringLength(4)]
        public String Id_filtro { get; set; }

        [StringLength(25)]
        public String Op_agricultura_eco { get; set; }

        [StringLength(15)]
        public String Codigo_autorizacion_eco { get; set; }

        [StringLength(50)]
        public String Asociacion_cosecha { get; set; }

        public DateTime? Fecha_integracion { get; set; }

        /// <summary>
        /// The Fiscal_ and Envio_ blocks share the same address fields with identical limits, such
        /// as direccion at 100, numero at 10, telefono at 30 and direccion_completa at 171. Only
        /// Fiscal_ has razon_social, identificacion and tipo_identificacion. Only Envio_ has
        /// horario_entrega, gln_receptor and codigo_chep.
        /// </summary>
        [StringLength(300)]
        public String Fiscal_razon_social { get; set; }

        [StringLength(20)]
        public String Fiscal_identificacion { get; set; }

        [StringLength(20)]
        public String Fiscal_tipo_identificacion { get; set; }

        [StringLength(20)]
        public String Fiscal_vat { get; set; }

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
        /// Each place is held twice: as a key (Guid? municipio, four-character provincia, Int16?
        /// pais) and as a 100-character display name. This type does not keep the two in step.
        /// </summary>
        public Guid? Fiscal_fk_municipio { get; set; }

        [StringLength(100)]
        public String Fiscal_provincia { get; set; }

        [StringLength(4)]
        public String Fiscal_fk_provincia { get; set; }

        [StringLength(100)]
        public String Fiscal_pais { get; set; }

        public Int16? Fiscal_fk_pais { get; set; }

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
        /// Fiscal_direccion_completa is its own field and is not built from the address parts here.
        /// Those parts can exceed its limit: direccion at 100 plus direccion2 at 100 is already
        /// 200, over the 171 allowed.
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

        public Guid? Envio_fk_municipio { get; set; }

        [StringLength(100)]
        public String Envio_provincia { get; set; }

        [StringLength(4)]
        public String Envio_fk_provincia { get; set; }

        [StringLength(100)]
        public String Envio_pais { get; set; }

        public Int16? Envio_fk_pais { get; set; }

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
        /// Envio_direccion_completa has the same 171-character limit and, like its fiscal
        /// counterpart, is independent of the Envio_ parts.
        /// </summary>
        [StringLength(171)]
        public String Envio_direccion_completa { get; set; }

        /// <summary>
        /// As with every DateTime? here, null means no value and is distinct from
        /// DateTime.MinValue, which a non-nullable DateTime would hold by default.
        /// </summary>
        public DateTime? Fito_fecha_reto { get; set; }
    }
}
