/*
 * Carries one flat set of values with no logic. Each member is an auto-property, and the only
 * constructor has an empty body. A new instance therefore starts with null strings, null nullable
 * values and zero in the only two non-nullable value members, Numero and Fk_centro. StringLength
 * attributes record maximum lengths that a DataAnnotations validator checks on request, and plain
 * assignment never enforces them. No property is derived from another, so related values stay
 * consistent only if whoever sets them keeps them so.
 */
using BelteFen;
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class PedidosCompraDto
    {


        // PedidosCompra
        [StringLength(4)]
        public String Serie { get; set; }
        /// <summary>
        /// Numero reads as 0 when unset instead of null, so an unset number cannot be told apart
        /// from an explicit 0.
        /// </summary>
        public Int64 Numero { get; set; }
        /// <summary>
        /// Fecha_hora and Fecha_hora_real are independent nullable DateTime values. DateTime
        /// comparison ignores Kind, so both should be set with the same Kind before comparing them.
        /// </summary>
        public DateTime? Fecha_hora { get; set; }
        public DateTime? Fecha_hora_real { get; set; }
        [StringLength(15)]
        public String Codigo_persona { get; set; }
        public Int16? Divisa { get; set; }
        public Int32? Forma_pago { get; set; }
        public Int32? Forma_envio { get; set; }
        /// <summary>
        /// Dia_pago1 to Dia_pago3 are Byte?, so each holds null or 0 to 255. No tighter range is
        /// enforced here.
        /// </summary>
        public Byte? Dia_pago1 { get; set; }
        public Byte? Dia_pago2 { get; set; }
        public Byte? Dia_pago3 { get; set; }
        /// <summary>
        /// The address Guid? keys are independent of the Fiscal_ and Envio_ text properties further
        /// down. Changing one does not update the others.
        /// </summary>
        public Guid? Codigo_direccion_fiscal { get; set; }
        public Guid? Codigo_direccion_envio { get; set; }
        [StringLength(15)]
        public String Codigo_transportista { get; set; }
        /// <summary>
        /// The five Representante codes and the five Nombre_representante names are separate
        /// properties. No link is kept between those with matching numbers.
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
        /// Decimal? keeps exact base-10 values, so amounts such as 0.1 plus 0.2 give exactly 0.3.
        /// Any arithmetic with a null operand yields null.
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
        /// Bloqueo is a byte array, a reference type. Assigning it to another DTO shares the same
        /// array, so a change to its elements through one reference is seen through the other.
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
        /// StringLength(403) on the Nombre_ properties is a maximum with no minimum, so an empty
        /// string is also valid.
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
        public Decimal? Total_factura { get; set; }
        [StringLength(20)]
        public String Identificacion_cliente { get; set; }
        [StringLength(100)]
        public String Envio_comarca { get; set; }
        [StringLength(20)]
        public String Nuestro_cod_cliente { get; set; }
        /// <summary>
        /// Tags_cliente and Tipo_precio_descripcion have no StringLength, so no validator limits
        /// their length.
        /// </summary>
        public String Tags_cliente { get; set; }
        [StringLength(100)]
        public String Desc_centro { get; set; }
        [StringLength(100)]
        public String Desc_serie { get; set; }
        /// <summary>
        /// Fk_centro is a non-nullable int and reads as 0 when unset, unlike the nullable
        /// Fk_empresa further down.
        /// </summary>
        public int Fk_centro { get; set; }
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
        public DateTime? Fecha_prevista_entrega { get; set; }
        /// <summary>
        /// Valorado is bool?, giving three states: true, false, and null when not set.
        /// </summary>
        public Boolean? Valorado { get; set; }
        public Decimal? Cantidad { get; set; }
        public Decimal? Precio_medio { get; set; }
        /// <summary>
        /// Numero_lineas and the amounts from Cantidad through Importe_irpf are plain stored
        /// values. Nothing here computes them from other properties or recalculates them when
        /// another property changes.
        /// </summary>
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
        /// Estado_asociado is Int32? while Estado further down is Byte?. They are separate
        /// properties, and nothing converts between them.
        /// </summary>
        public Int32? Estado_asociado { get; set; }
        [StringLength(15)]
        public String Codigo_persona_destino { get; set; }
        public Int16? Tipo_precio { get; set; }
        public String Tipo_precio_descripcion { get; set; }
        public Guid? Codigo_direccion_destino { get; set; }
        [StringLength(403)]
        public String NombrePersonaDestino { get; set; }
        [StringLength(200)]
        public String DescDirDestino { get; set; }
        [StringLength(5)]
        public String ViaPublicaDestino { get; set; }
        [StringLength(100)]
        public String DireccionDestino { get; set; }
        [StringLength(10)]
        public String NumeroDestino { get; set; }
        [StringLength(10)]
        public String PisoDestino { get; set; }
        [StringLength(10)]
        public String PuertaDestino { get; set; }
        [StringLength(100)]
        public String MunicipioDestino { get; set; }
        [StringLength(10)]
        public String CPDestino { get; set; }
        [StringLength(100)]
        public String ComarcaDestino { get; set; }
        [StringLength(100)]
        public String PaisDestino { get; set; }
        [StringLength(15)]
        public String CaeDestino { get; set; }
        /// <summary>
        /// desc_portes starts with a lowercase letter. With no naming policy set, System.Text.Json
        /// writes property names as declared, so its JSON name differs in case pattern from its
        /// neighbours.
        /// </summary>
        [StringLength(100)]
        public String desc_portes { get; set; }
        [StringLength(50)]
        public String Desc_incoterm_extension { get; set; }
        [StringLength(10)]
        public String Fk_incoterm { get; set; }
        [StringLength(300)]
        public String Desc_incoterm { get; set; }

        /// <summary>
        /// The phone and email properties carry length limits only. No format attribute such as
        /// EmailAddress or Phone is applied, so any text within the limit passes validation.
        /// </summary>
        [StringLength(20)]
        public String Persona_telefono_particular { get; set; }

        [StringLength(20)]
        public String Persona_telefono_trabajo { get; set; }

        [StringLength(20)]
        public String Persona_movil { get; set; }

        [StringLength(20)]
        public String Fax { get; set; }

        [StringLength(100)]
        public String Persona_email1 { get; set; }

        [StringLength(100)]
        public String Persona_email2 { get; set; }

        [StringLength(1000)]
        public String Acta_m_observaciones { get; set; }

        [StringLength(200)]
        public String Acta_m_rep_vendedor { get; set; }

        [StringLength(200)]
        public String Acta_m_rep_comprador { get; set; }

        /// <summary>
        /// Acta_m_fecha is nullable, so it stays null until set.
        /// </summary>
        public DateTime? Acta_m_fecha { get; set; }

        [StringLength(200)]
        public String Conductor_nombre { get; set; }

        [StringLength(20)]
        public String Conductor_dni { get; set; }

        [StringLength(200)]
        public String Persona_contacto { get; set; }


        // PedidosCompra
        [StringLength(30)]
        public String Usuario_creacion {get;set;}
        [StringLength(30)]
        public String Usuario_modificacion {get;set;}
        public DateTime? Fecha_creacion {get;set;}
        public DateTime? Fecha_modificacion {get;set;}
        public DateTime? Fecha_confirm_prov {get;set;}
        [StringLength(30)]
        public String Numero_EMCS {get;set;}
        /// <summary>
        /// Fk_empresa is Int32?, so null is possible here, while Fk_centro above cannot be null.
        /// </summary>
        public Int32? Fk_empresa { get; set; }
        public Byte? Idioma_reportes { get; set; }
        public Byte? Estado { get; set; }

        /// <summary>
        /// The Fiscal_ group and the Envio_ group below share most name suffixes, but not all.
        /// Fiscal_ alone has razon_social, identificacion and tipo_identificacion, while Envio_
        /// alone has horario_entrega, gln_receptor and codigo_chep. A copy by suffix leaves those
        /// unset.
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
        /// Fiscal_fk_municipio is a Guid?, Fiscal_fk_provincia a four-character string and
        /// Fiscal_fk_pais an Int16?, so the three keys use different types. The Envio_ keys repeat
        /// the same pattern.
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
        /// Fiscal_direccion_completa is stored directly, not built from the other Fiscal_ parts.
        /// Editing a part leaves it unchanged.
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
        /// Like its Fiscal_ counterpart, Envio_direccion_completa is set directly and is not
        /// rebuilt when other Envio_ parts change.
        /// </summary>
        [StringLength(171)]
        public String Envio_direccion_completa { get; set; }

        /// <summary>
        /// A public parameterless constructor lets System.Text.Json and similar serializers create
        /// the instance first and then assign each property they find.
        /// </summary>
        public PedidosCompraDto()
        {

        }


    }
}
