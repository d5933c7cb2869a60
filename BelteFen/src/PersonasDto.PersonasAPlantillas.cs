/*
 * Plain data classes for person records and their related rows, for plans with placed items and
 * groups, and for quality and approval templates. They hold only auto-properties, with no methods
 * and no shared state, so values move in and out by direct assignment. Most string properties
 * carry DataAnnotations StringLength attributes. These take effect only when a validator or model
 * binder checks the object, and they accept null. In several child classes a key property has the
 * same type and length limit as the Id or Codigo of another class here, so rows can be paired by
 * equal values.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    /// <summary>
    /// This wide class carries no DataAnnotations attributes, so validating it never reports a
    /// length error, however long its strings are. Its plain bool flags read as false when a sender
    /// leaves them out, while its bool? members stay null.
    /// </summary>
    public class PersonasNombreDto{


        public string Codigo_postal { get; set; }

        public string Municipio { get; set; }

        public string Codigo { get; set; }

        public string Razon_social { get; set; }

        /// <summary>
        /// Nullable, so it holds three states: true, false, or null when unset. The plain bool
        /// flags below can only be true or false.
        /// </summary>
        public bool? Persona_juridica { get; set; }

        public bool Socio { get; set; }

        public bool Cliente { get; set; }

        public bool Proveedor { get; set; }

        public bool Transportista { get; set; }

        public bool Representante { get; set; }

        public bool Representante_master { get; set; }

        public bool Cliente_seccion_credito { get; set; }

        public string Nombre { get; set; }

        public string Apellido1 { get; set; }

        public string Apellido2 { get; set; }

        public string Tipo_identificacion { get; set; }

        public string Identificacion { get; set; }

        /// <summary>
        /// The four DateTime? members are independent. Nothing here requires Fecha_baja to follow
        /// Fecha_alta, and nothing sets Fecha_modificacion automatically.
        /// </summary>
        public DateTime? Fecha_alta { get; set; }

        public DateTime? Fecha_modificacion { get; set; }

        public DateTime? Fecha_baja { get; set; }

        public DateTime? Fecha_nacimiento { get; set; }

        /// <summary>
        /// A byte? code holds 0 to 255 or null. Its description string is a separate member, so
        /// code and text only agree if the producer fills both consistently.
        /// </summary>
        public byte? Estado_codigo { get; set; }

        public string Estado_descripcion { get; set; }
        
        public byte? Estado_civil_codigo { get; set; }

        public string Estado_civil_desc { get; set; }

        public byte? Sexo_codigo { get; set; }

        /// <summary>
        /// byte? accepts any value from 0 to 255, or null, with no tighter limit in this class.
        /// </summary>
        public byte? Hijos { get; set; }

        public string Telefono_particular { get; set; }

        public string Telefono_trabajo { get; set; }

        public string Movil { get; set; }

        public string Fax { get; set; }

        public string Email1 { get; set; }

        public string Email2 { get; set; }

        public string Web { get; set; }

        public string Cuenta_twitter { get; set; }

        public string Cuenta_facebook { get; set; }

        public short? Grupo_iva_emitido { get; set; }

        public short? Grupo_iva_recibido { get; set; }

        public string Notas { get; set; }

        public long? Cuenta_predeterminada { get; set; }

        /// <summary>
        /// A raw byte array with no length limit. The setter stores the array reference, so later
        /// changes to that same array show through this property.
        /// </summary>
        public byte[] Bloqueo { get; set; }

        public string Codigo_barras { get; set; }

        public string Op_agricultura_eco { get; set; }

        public short? Divisa { get; set; }

        public string Cuenta_contable_cliente { get; set; }

        public string Cuenta_contable_proveedor { get; set; }

        public string Fk_cc_efectos_pendientes_proveedor { get; set; }

        public string Fk_cc_efectos_pendientes_cliente { get; set; }

        public byte? Tarifa_habitual { get; set; }

        public string Tags { get; set; }

        public short? Fk_grupo_cont_ingresos { get; set; }

        public short? Fk_grupo_cont_gastos { get; set; }

        public int? Fk_forma_pago_cliente { get; set; }

        public int? Fk_forma_pago_proveedor { get; set; }

        public string Nuestro_cod_proveedor { get; set; }

        public string Nuestro_cod_cliente { get; set; }

        public string Fk_idioma { get; set; }

        public string Fk_incoterm { get; set; }

        public string Fk_representante1 { get; set; }

        public string Fk_representante2 { get; set; }

        /// <summary>
        /// No Range attribute, so any decimal, including negatives, passes validation. The same
        /// holds for Descuento_esp and Porcentaje_IRPF.
        /// </summary>
        public decimal? Descuento_pp { get; set; }

        public decimal? Descuento_esp { get; set; }

        public byte? Regimen_ss_codigo { get; set; }

        public string Regimen_ss { get; set; }

        public byte? Tipo_facturacion { get; set; }

        public string Tipo_facturacion_desc { get; set; }

        public string Fk_transportista_habitual { get; set; }

        public string Fk_portes { get; set; }

        public short? Fk_grupo_dto_cliente { get; set; }

        public short? Fk_grupo_dto_proveedor { get; set; }

        public long? Fk_grupo_persona { get; set; }

        /// <summary>
        /// Dia_pago1, Dia_pago2 and Dia_pago3 are byte? with no Range attribute. Any value from 0
        /// to 255, for example 40, is accepted by this class.
        /// </summary>
        public byte? Dia_pago1 { get; set; }

        public string Codigo_externo { get; set; }

        public byte? Dia_pago2 { get; set; }

        public byte? Dia_pago3 { get; set; }

        public bool Codigo_socio_colaborador { get; set; }

        public string Fk_serie_liquidacion { get; set; }

        public long? Contador_facturas_liq { get; set; }

        public short? Fk_cargo_habitual { get; set; }

        public decimal? Porcentaje_IRPF { get; set; }

        public byte? Aplicacion_IRPF { get; set; }

        public bool? Admite_factura_electronica { get; set; }

        public string Correo_electronico_facturas { get; set; }

        public string Ruta_transporte { get; set; }

        public byte? Tarifa_tpv { get; set; }

        public string Fk_c_contable_cliente_tpv { get; set; }

        public string Codigo_cliente_alralia { get; set; }

        public string Fk_banco_habitual_cliente { get; set; }

        public string Fk_banco_habitual_proveedor { get; set; }

        public string Num_carnet_aplicador { get; set; }

        public string Codigo_ropo { get; set; }

        public byte? Estado_tpv { get; set; }

        public int? Forma_pago_TPV { get; set; }

        public DateTime? Fecha_caducidad_carnet_aplicador { get; set; }

        public string Dni_propietario_carnet_aplicador { get; set; }

        public string Codigo_autorizacion_eco { get; set; }

        public string Codigo_autorizacion_ria { get; set; }

        public string Id_agencia_aceite { get; set; }

        public bool Albaran_valorado { get; set; }

        public string Codigo_mandato { get; set; }

        public DateTime? Fecha_mandato { get; set; }

        public string Fk_serie_fac_venta { get; set; }

        public string Fk_serie_pres_venta { get; set; }

        public string Fk_serie_ped_venta { get; set; }

        public string Fk_serie_alb_venta { get; set; }

        public string Fk_serie_ped_compra { get; set; }

        public string Fk_serie_alb_compra { get; set; }

        public string Fk_serie_fac_compra { get; set; }

        public string Fk_serie_hoja_carga { get; set; }

        public decimal? Riesgo_concedido { get; set; }

        public bool Permiso_access_olives { get; set; }

        public bool Usar_serie_habitual_factura_aut { get; set; }

        public string Codigo_cyc { get; set; }

        public int? Fk_tipo_cyc { get; set; }

        public bool Ped_compra_valorado { get; set; }

        public bool Ped_venta_valorado { get; set; }

        /// <summary>
        /// A stored string of its own. Nothing here builds it from Nombre, Apellido1 and Apellido2,
        /// so it matches them only when the sender sets it consistently.
        /// </summary>
        public string NombreCompleto { get; set; }

        public string Iban_cliente { get; set; }

        /// <summary>
        /// Non-nullable byte, so an omitted value reads as 0 rather than null, unlike the byte?
        /// codes above.
        /// </summary>
        public byte Tipo_impresion_documentos { get; set; }

        public string Iniciales { get; set; }

        public string Codigo_secundario { get; set; }
        /// <summary>
        /// Nullable like Persona_juridica. The two are separate properties, and no rule here links
        /// them.
        /// </summary>
        public bool? Entidad { get; set; }

    }

    /// <summary>
    /// One row pairs a Fk_persona of at most 15 characters with a Fk_articulo of at most 22. The
    /// Guid Id is non-nullable.
    /// </summary>
    public class Personas_articulosDto{

        /// <summary>
        /// StringLength counts characters, not bytes. A 15-character code passes, a 16-character
        /// one fails with "Longitud máxima 15", and null passes because the attribute skips null.
        /// </summary>
        [StringLength(15,ErrorMessage= "Longitud máxima 15")]
        public string Fk_persona { get; set; }

        [StringLength(22,ErrorMessage= "Longitud máxima 22")]
        public string Fk_articulo { get; set; }

        [StringLength(30,ErrorMessage= "Longitud máxima 30")]
        public string Codigo_externo { get; set; }

        [StringLength(100,ErrorMessage= "Longitud máxima 100")]
        public string Descripcion { get; set; }

        /// <summary>
        /// Cantidad_facturar and Precio are decimal? with no range attribute, so zero, negative and
        /// null values all validate.
        /// </summary>
        public decimal? Cantidad_facturar { get; set; }

        public DateTime? Ultimo_periodo_facturado { get; set; }

        public DateTime? Fecha_alta { get; set; }

        public DateTime? Fecha_baja { get; set; }

        [StringLength(50,ErrorMessage= "Longitud máxima 50")]
        public string Referencia { get; set; }

        public Guid Id { get; set; }

        public decimal? Precio { get; set; }

    }
    /// <summary>
    /// Three of these members start in lowercase, unlike Fk_persona in the sibling classes. C#
    /// names are case-sensitive, so code that finds properties by exact name must use this
    /// spelling.
    /// </summary>
    public class Personas_campos_usuarioDto{


        [StringLength(15,ErrorMessage= "Longitud máxima 15")]
        public string fk_persona { get; set; }

        /// <summary>
        /// fk_campo is a non-nullable Guid, whereas fk_opcion below is a long? and may be null.
        /// </summary>
        public Guid fk_campo { get; set; }

        /// <summary>
        /// Valor is capped at 300 characters, whatever kind of value it carries. A 301-character
        /// text fails validation.
        /// </summary>
        [StringLength(300,ErrorMessage= "Longitud máxima 300")]
        public string Valor { get; set; }

        public long? fk_opcion { get; set; }

    }
    /// <summary>
    /// Pairs a person code of at most 15 characters with a non-nullable int contact key, which
    /// reads as 0 if it is not set.
    /// </summary>
    public class Personas_contactosDto{

        [StringLength(15,ErrorMessage= "Longitud máxima 15")]
        public string Fk_persona { get; set; }

        public int Fk_contacto { get; set; }

    }
    /// <summary>
    /// Codigo is a non-nullable Guid. Personas_direcciones_actividadesDto and
    /// Personas_direcciones_DOsDto each have a Guid? Fk_personas_direcciones of the same type, so
    /// their rows can refer to an address by this value.
    /// </summary>
    public class Personas_direccionesDto{

        public Guid Codigo { get; set; }

        [StringLength(15,ErrorMessage= "Longitud máxima 15")]
        public string Codigo_persona { get; set; }

        [StringLength(200,ErrorMessage= "Longitud máxima 200")]
        public string Descripcion { get; set; }

        /// <summary>
        /// Only length is checked. A 5-character value passes and a 6-character one fails.
        /// </summary>
        [StringLength(5,ErrorMessage= "Longitud máxima 5")]
        public string Via_publica { get; set; }

        [StringLength(100,ErrorMessage= "Longitud máxima 100")]
        public string Direccion { get; set; }

        [StringLength(10,ErrorMessage= "Longitud máxima 10")]
        public string Numero { get; set; }

        [StringLength(10,ErrorMessage= "Longitud máxima 10")]
        public string Piso { get; set; }

        [StringLength(10,ErrorMessage= "Longitud máxima 10")]
        public string Puerta { get; set; }

        [StringLength(100,ErrorMessage= "Longitud máxima 100")]
        public string Municipio { get; set; }

        [StringLength(10,ErrorMessage= "Longitud máxima 10")]
        public string Codigo_postal { get; set; }

        [StringLength(100,ErrorMessage= "Longitud máxima 100")]
        public string Comarca { get; set; }

        [StringLength(100,ErrorMessage= "Longitud máxima 100")]
        public string Provincia { get; set; }

        [StringLength(100,ErrorMessage= "Longitud máxima 100")]
        public string Pais { get; set; }

        /// <summary>
        /// Three independent bools. Nothing in the class limits how many addresses are flagged
        /// Fiscal_habitual, Envio_habitual or Predeterminada.
        /// </summary>
        public bool Fiscal_habitual { get; set; }

        public bool Envio_habitual { get; set; }

        public bool Predeterminada { get; set; }

        /// <summary>
        /// fk_comarca and fk_provincia are capped at 4 characters, while the Comarca and Provincia
        /// texts above allow 100. Code and text are stored side by side, and nothing here keeps
        /// them in step.
        /// </summary>
        [StringLength(4,ErrorMessage= "Longitud máxima 4")]
        public string fk_comarca { get; set; }

        [StringLength(4,ErrorMessage= "Longitud máxima 4")]
        public string fk_provincia { get; set; }

        /// <summary>
        /// fk_pais (short?) and fk_municipio (Guid?) have no attributes. Null simply means no value
        /// was given.
        /// </summary>
        public short? fk_pais { get; set; }

        public Guid? fk_municipio { get; set; }

        [StringLength(15,ErrorMessage= "Longitud máxima 15")]
        public string Cae { get; set; }

        [StringLength(30,ErrorMessage= "Longitud máxima 30")]
        public string Telefono { get; set; }

        /// <summary>
        /// StringLength checks only the length. Any string up to 100 characters passes, whether or
        /// not it has the form of an address.
        /// </summary>
        [StringLength(100,ErrorMessage= "Longitud máxima 100")]
        public string email { get; set; }

        [StringLength(1000,ErrorMessage= "Longitud máxima 1000")]
        public string Notas { get; set; }

        [StringLength(100,ErrorMessage= "Longitud máxima 100")]
        public string Direccion2 { get; set; }

        [StringLength(200,ErrorMessage= "Longitud máxima 200")]
        public string Descripcion2 { get; set; }

        [StringLength(25,ErrorMessage= "Longitud máxima 25")]
        public string Warehouse { get; set; }

        [StringLength(25,ErrorMessage= "Longitud máxima 25")]
        public string Rc { get; set; }

        public byte? Tipo_direccion { get; set; }

        [StringLength(20,ErrorMessage= "Longitud máxima 20")]
        public string Vat { get; set; }

        /// <summary>
        /// Non-nullable bool, so an address sent without this member reads as false.
        /// </summary>
        public bool Inactiva { get; set; }

        public bool? Dir_postal_facturas { get; set; }

        [StringLength(4,ErrorMessage= "Longitud máxima 4")]
        public string Id_auxiliar { get; set; }

        [StringLength(20,ErrorMessage= "Longitud máxima 20")]
        public string Codigo_chep { get; set; }

        public int? Id_numero { get; set; }

        [StringLength(200,ErrorMessage= "Longitud máxima 200")]
        public string Codigos_ean { get; set; }

        /// <summary>
        /// Estado, Fecha_estado and Usuario_estado are separate members. Setting one does not
        /// update the others.
        /// </summary>
        public byte? Estado { get; set; }

        public DateTime? Fecha_estado { get; set; }

        [StringLength(20,ErrorMessage= "Longitud máxima 20")]
        public string Usuario_estado { get; set; }

        [StringLength(30,ErrorMessage= "Longitud máxima 30")]
        public string Gln_receptor_mercancia { get; set; }

        [StringLength(10,ErrorMessage= "Longitud máxima 10")]
        public string Bloque { get; set; }

        [StringLength(10,ErrorMessage= "Longitud máxima 10")]
        public string Escalera { get; set; }

        [StringLength(200,ErrorMessage= "Longitud máxima 200")]
        public string Horario_entrega { get; set; }

    }
    /// <summary>
    /// A link row with its own Guid Id. Fk_personas_direcciones is nullable, so the type allows a
    /// row with no address key.
    /// </summary>
    public class Personas_direcciones_actividadesDto{

        public Guid Id { get; set; }

        public Guid? Fk_personas_direcciones { get; set; }

        [StringLength(15,ErrorMessage= "Longitud máxima 15")]
        public string Fk_actividades { get; set; }

    }
    /// <summary>
    /// Same shape as the class above, but the second key is a nullable short Fk_DO instead of a
    /// string.
    /// </summary>
    public class Personas_direcciones_DOsDto{

        public Guid Id { get; set; }

        public Guid? Fk_personas_direcciones { get; set; }

        public short? Fk_DO { get; set; }

    }
    /// <summary>
    /// Fk_cuenta_banco_empresa allows at most 12 characters, and Fk_empresa is a non-nullable int.
    /// Descuento_pp has no range attribute.
    /// </summary>
    public class Personas_empresasDto{

        [StringLength(15,ErrorMessage= "Longitud máxima 15")]
        public string Fk_persona { get; set; }

        public int Fk_empresa { get; set; }

        [StringLength(12,ErrorMessage= "Longitud máxima 12")]
        public string Fk_cuenta_banco_empresa { get; set; }

        [StringLength(30,ErrorMessage= "Longitud máxima 30")]
        public string Gln_departamento { get; set; }

        [StringLength(30,ErrorMessage= "Longitud máxima 30")]
        public string Gln_destino_mensaje { get; set; }

        public int? Fk_forma_pago_venta { get; set; }

        public decimal? Descuento_pp { get; set; }

    }
    /// <summary>
    /// Fk_grupo_articulo is int?, so a row may carry only the person code and no group.
    /// </summary>
    public class Personas_grupos_articulosDto{

        public Guid Id { get; set; }

        
        [StringLength(15,ErrorMessage= "Longitud máxima 15")]
        public string Fk_persona { get; set; }

        public int? Fk_grupo_articulo { get; set; }

    }
    /// <summary>
    /// Codigo is a short, so it ranges from -32768 to 32767. Descripcion is capped at 100
    /// characters.
    /// </summary>
    public class Personas_grupos_contablesDto{

        public short Codigo { get; set; }

        [StringLength(100,ErrorMessage= "Longitud máxima 100")]
        public string Descripcion { get; set; }

    }
    /// <summary>
    /// Persona is capped at 15 characters. Imagen is a raw byte array with no size limit, stored by
    /// reference.
    /// </summary>
    public class Personas_imagenesDto{

        [StringLength(15,ErrorMessage= "Longitud máxima 15")]
        public string Persona { get; set; }

        public byte[] Imagen { get; set; }

    }
    /// <summary>
    /// Fecha_desde and Fecha_hasta are both nullable, and the class sets no order between them.
    /// Fk_mensaje allows at most 4 characters, and Series_tipo_doc is a single string of up to 100
    /// characters.
    /// </summary>
    public class Personas_mensajesDto{

        public Guid Id { get; set; }

        [StringLength(15,ErrorMessage= "Longitud máxima 15")]
        public string Fk_persona { get; set; }

        [StringLength(4,ErrorMessage= "Longitud máxima 4")]
        public string Fk_mensaje { get; set; }

        public DateTime? Fecha_desde { get; set; }

        public DateTime? Fecha_hasta { get; set; }

        public DateTime? Fecha_desactivado { get; set; }

        [StringLength(20,ErrorMessage= "Longitud máxima 20")]
        public string Usuario_desativado { get; set; }

        [StringLength(100,ErrorMessage= "Longitud máxima 100")]
        public string Series_tipo_doc { get; set; }

    }
    /// <summary>
    /// Unlike most sibling link classes, Id here is an int rather than a Guid. Both it and
    /// Fk_sector read as 0 when unset.
    /// </summary>
    public class Personas_sectoresDto{

        public int Id { get; set; }

        [StringLength(15,ErrorMessage= "Longitud máxima 15")]
        public string Fk_persona { get; set; }

        public int Fk_sector { get; set; }

    }
    /// <summary>
    /// Tipo is a non-nullable byte and reads as 0 when omitted.
    /// </summary>
    public class Personas_tarjetasDto{

        public Guid Id { get; set; }

        [StringLength(15,ErrorMessage= "Longitud máxima 15")]
        public string Fk_persona { get; set; }

        public byte Tipo { get; set; }

        [StringLength(50,ErrorMessage= "Longitud máxima 50")]
        public string Numero_tarjeta { get; set; }

        public DateTime? Fecha_alta { get; set; }

        public DateTime? Fecha_baja { get; set; }

        /// <summary>
        /// Capped at 4 characters. "1227" passes, "12/27" has 5 characters and fails. Because only
        /// length is checked, "ab" also passes.
        /// </summary>
        [StringLength(4,ErrorMessage= "Longitud máxima 4")]
        public string Caducidad_MMAA { get; set; }

    }
    /// <summary>
    /// Fk_persona and Fk_tercero share the 15-character limit. Notas has no limit, while Motivo is
    /// capped at 1000.
    /// </summary>
    public class Personas_tercerosDto{

        public Guid Id { get; set; }

        [StringLength(15,ErrorMessage= "Longitud máxima 15")]
        public string Fk_persona { get; set; }

        [StringLength(15,ErrorMessage= "Longitud máxima 15")]
        public string Fk_tercero { get; set; }

        public DateTime? Fecha_alta { get; set; }

        public DateTime? Fecha_baja { get; set; }

        public string Notas { get; set; }

        [StringLength(1000,ErrorMessage= "Longitud máxima 1000")]
        public string Motivo { get; set; }

    }
    /// <summary>
    /// Fk_personas_terceros is a Guid?, the same type as Personas_tercerosDto.Id, so a row can
    /// point at one of those by value.
    /// </summary>
    public class Personas_terceros_articulosDto{

        public Guid Id { get; set; }

        public Guid? Fk_personas_terceros { get; set; }

        [StringLength(22,ErrorMessage= "Longitud máxima 22")]
        public string Fk_articulo { get; set; }

        public decimal? Cantidad { get; set; }

        public DateTime? Fecha_alta { get; set; }

        public DateTime? Fecha_baja { get; set; }

    }
    /// <summary>
    /// Codigo is a non-nullable int. Descripcion allows up to 150 characters.
    /// </summary>
    public class Personas_tiposDto{

        public int Codigo { get; set; }

        [StringLength(150,ErrorMessage= "Longitud máxima 150")]
        public string Descripcion { get; set; }

    }
    /// <summary>
    /// Id here is a string of up to 20 characters, not a Guid or int. Telefono is capped at 20,
    /// while Personas_direccionesDto.Telefono allows 30, so a 25-character number fits that class
    /// but fails here.
    /// </summary>
    public class Personas_TPVDto{
        
        [StringLength(20,ErrorMessage= "Longitud máxima 20")]
        public string Id { get; set; }

        [StringLength(200,ErrorMessage= "Longitud máxima 200")]
        public string Nombre { get; set; }

        /// <summary>
        /// Direccion allows 300 characters here, against 100 in Personas_direccionesDto.
        /// </summary>
        [StringLength(300,ErrorMessage= "Longitud máxima 300")]
        public string Direccion { get; set; }

        [StringLength(10,ErrorMessage= "Longitud máxima 10")]
        public string Codigo_postal { get; set; }

        public Guid? Fk_municipio { get; set; }

        [StringLength(100,ErrorMessage= "Longitud máxima 100")]
        public string Municipio { get; set; }

        [StringLength(20,ErrorMessage= "Longitud máxima 20")]
        public string Telefono { get; set; }

        [StringLength(100,ErrorMessage= "Longitud máxima 100")]
        public string Email { get; set; }

        [StringLength(20,ErrorMessage= "Longitud máxima 20")]
        public string Tipo_identificacion { get; set; }

        [StringLength(5,ErrorMessage= "Longitud máxima 5")]
        public string Via_publica { get; set; }

        [StringLength(10,ErrorMessage= "Longitud máxima 10")]
        public string Numero { get; set; }

        [StringLength(10,ErrorMessage= "Longitud máxima 10")]
        public string Piso { get; set; }

        [StringLength(10,ErrorMessage= "Longitud máxima 10")]
        public string Puerta { get; set; }

        [StringLength(10,ErrorMessage= "Longitud máxima 10")]
        public string Bloque { get; set; }

        [StringLength(10,ErrorMessage= "Longitud máxima 10")]
        public string Escalera { get; set; }

        [StringLength(100,ErrorMessage= "Longitud máxima 100")]
        public string Direccion2 { get; set; }

        [StringLength(100,ErrorMessage= "Longitud máxima 100")]
        public string Provincia { get; set; }

        [StringLength(4,ErrorMessage= "Longitud máxima 4")]
        public string Fk_provincia { get; set; }

        [StringLength(100,ErrorMessage= "Longitud máxima 100")]
        public string Pais { get; set; }

        public short? Fk_pais { get; set; }

        [StringLength(100,ErrorMessage= "Longitud máxima 100")]
        public string Apellido1 { get; set; }

        [StringLength(100,ErrorMessage= "Longitud máxima 100")]
        public string Apellido2 { get; set; }

    }
    /// <summary>
    /// Fk_do is a non-nullable short, the same underlying type as the short? Fk_DO in
    /// Personas_direcciones_DOsDto.
    /// </summary>
    public class Persona_certificado_doDto{


        [StringLength(15,ErrorMessage= "Longitud máxima 15")]
        public string Fk_persona { get; set; }

        public short Fk_do { get; set; }

        [StringLength(20,ErrorMessage= "Longitud máxima 20")]
        public string Numero_certificado { get; set; }

    }
    /// <summary>
    /// Fk_persona and Fk_persona_relacionada share the 15-character limit, and nothing here
    /// requires them to differ. Importe_aportacion is a decimal? with no range attribute.
    /// </summary>
    public class Persona_socioDto{

        public Guid Id { get; set; }

        [StringLength(15,ErrorMessage= "Longitud máxima 15")]
        public string Fk_persona { get; set; }

        [StringLength(15,ErrorMessage= "Longitud máxima 15")]
        public string Fk_persona_relacionada { get; set; }

        [StringLength(20,ErrorMessage= "Longitud máxima 20")]
        public string Num_socio { get; set; }

        public int? Fk_seccion { get; set; }

        public byte? Tipo_socio { get; set; }

        public decimal? Importe_aportacion { get; set; }

        public DateTime? Fecha_alta { get; set; }

        public DateTime? Fecha_baja { get; set; }

        public byte? Motivo_baja { get; set; }

        [StringLength(500,ErrorMessage= "Longitud máxima 500")]
        public string Notas { get; set; }

    }

    /// <summary>
    /// Id is an int, the same type as Fk_plano in Planos_AlmacenesDto and Planos_GruposDto, which
    /// lets those rows refer to a plan by value.
    /// </summary>
    public class PlanosDto
    {
        public  int Id { get; set; }

        [StringLength(200,ErrorMessage ="Longitud máxima 200")]
        public  string Nombre { get; set; }


        public int Fk_centro { get; set; }


        [StringLength(500,ErrorMessage ="Longitud máxima 500")]
        public  string Descripcion { get; set; }


        /// <summary>
        /// Capped at 2000 characters and stored as opaque text; this class does not parse it.
        /// Decorativos below has no length limit at all.
        /// </summary>
        [StringLength(2000,ErrorMessage ="Longitud máxima 2000")]
        public  string Lienzo_config { get; set; }


        public string Decorativos { get; set; }


        /// <summary>
        /// A plain int that reads as 0 when unset. Nothing in this class reads it.
        /// </summary>
        public int Schema_version { get; set; }


        public bool Activo { get; set; }


        [StringLength(30,ErrorMessage = "Longitud máxima 30")]
        public  string Usuario_creacion { get; set; }

 
        /// <summary>
        /// Non-nullable, so it reads as DateTime.MinValue if not set, while Fecha_modificacion
        /// below is nullable.
        /// </summary>
        public DateTime Fecha_creacion { get; set; }


        [StringLength(30,ErrorMessage = "Longitud máxima 30")]
        public  string Usuario_modificacion { get; set; }


        public DateTime? Fecha_modificacion { get; set; }

    
    }
    /// <summary>
    /// One item placed on a plan. Fk_plano and Fk_almacen are required by type or length. Fk_grupo
    /// is a Guid?, the same type as Planos_GruposDto.Id, and null leaves the item with no group
    /// reference.
    /// </summary>
    public class Planos_AlmacenesDto
    {
        public Guid Id { get; set; }


        public int Fk_plano { get; set; }


        [StringLength(15,ErrorMessage = "Longitud máxima 15")]
        public string Fk_almacen { get; set; }


        public Guid? Fk_grupo { get; set; }


        
        public byte? Forma { get; set; }


        /// <summary>
        /// X, Y, Ancho and Alto are decimals with no range attribute, so zero or negative sizes
        /// validate. No unit is defined here.
        /// </summary>
        public decimal X { get; set; }

        public decimal Y { get; set; }

        public decimal Ancho { get; set; }

        public decimal Alto { get; set; }

        /// <summary>
        /// A short, ranging from -32768 to 32767. Nothing here normalises it, so 450 is stored as
        /// 450.
        /// </summary>
        public short Rotacion { get; set; }


        [StringLength(50,ErrorMessage = "Longitud máxima 50")]
        public string Etiqueta { get; set; }


        /// <summary>
        /// Free text of up to 500 characters, stored opaquely.
        /// </summary>
        [StringLength(500,ErrorMessage = "Longitud máxima 500")]
        public string Extra { get; set; }


    }
    /// <summary>
    /// Orden is a non-nullable int that reads as 0 when unset, and nothing here makes it unique
    /// within a plan.
    /// </summary>
    public class Planos_GruposDto
    {
        public Guid Id { get; set; }


        public int Fk_plano { get; set; }


        [StringLength(100,ErrorMessage = "Longitud máxima 100")]
        public string Nombre { get; set; }


        /// <summary>
        /// Capped at 22 characters, the same limit as the Fk_articulo members elsewhere in this
        /// document.
        /// </summary>
        [StringLength(22,ErrorMessage = "Longitud máxima 22")]
        public string Articulo_esperado { get; set; }


        [StringLength(50,ErrorMessage = "Longitud máxima 50")]
        public string Lote_esperado { get; set; }

        
        public int Orden { get; set; }


    }
    /// <summary>
    /// Codigo is capped at 15 characters, the same limit as
    /// Plantillas_calidad_lineasDto.Fk_cabecera, so line rows can match a header by equal codes.
    /// </summary>
    public class Plantillas_calidadDto
    {
        [StringLength(15,ErrorMessage = "Longitud máxima 15")]
        public string Codigo { get; set; }


        [StringLength(200,ErrorMessage = "Longitud máxima 200")]
        public string Descripcion { get; set; }


        [StringLength(22,ErrorMessage = "Longitud máxima 22")]
        public string Fk_articulo { get; set; }


        [StringLength(15,ErrorMessage = "Longitud máxima 15")]
        public string Fk_persona { get; set; }


        /// <summary>
        /// Serie_tipo_doc and Serie below are each capped at 4 characters.
        /// </summary>
        [StringLength(4,ErrorMessage = "Longitud máxima 4")]
        public string Serie_tipo_doc { get; set; }


        [StringLength(15,ErrorMessage = "Longitud máxima 15")]
        public string Fk_almacen { get; set; }


        public byte? Tipo_plantilla { get; set; }


        [StringLength(4,ErrorMessage = "Longitud máxima 4")]
        public string Serie { get; set; }


        public bool? Imprimir_junto_a_docs { get; set; }


    }
    /// <summary>
    /// Obligatorio (bool?) and Tipo_obligatorio (byte?) are independent nullable members, and
    /// nothing ties a value of one to the other.
    /// </summary>
    public class Plantillas_calidad_lineasDto
    {
        public Guid Id { get; set; }


        [StringLength(15,ErrorMessage = "Longitud máxima 15")]
        public string Fk_cabecera { get; set; }


        public int? Fk_parametro { get; set; }


        [StringLength(200,ErrorMessage = "Longitud máxima 200")]
        public string Desc_ampliada { get; set; }


        public bool? Obligatorio { get; set; }


        public byte? Tipo_obligatorio { get; set; }


        /// <summary>
        /// Valor_min and Valor_max are decimal?, and the class imposes no order between them, so a
        /// minimum of 10 with a maximum of 5 validates. Either may be null.
        /// </summary>
        public decimal? Valor_min { get; set; }


        public decimal? Valor_max { get; set; }


        /// <summary>
        /// Nullable here, unlike the non-nullable Orden in Planos_GruposDto.
        /// </summary>
        public int? Orden { get; set; }


        /// <summary>
        /// Stored as a string of up to 500 characters, even though the minimum and maximum above
        /// are decimals.
        /// </summary>
        [StringLength(500,ErrorMessage = "Longitud máxima 500")]
        public string Valor_habitual { get; set; }


        [StringLength(200,ErrorMessage = "Longitud máxima 200")]
        public string Nombre_grupo { get; set; }


        [StringLength(200,ErrorMessage = "Longitud máxima 200")]
        public string Metodo { get; set; }


    }

    /// <summary>
    /// Holds only a code of at most 15 characters and a description of at most 200.
    /// </summary>
    public class Plantillas_homologacionDto
    {
        [StringLength(15,ErrorMessage = "Longitud máxima 15")]
        public string Codigo { get; set; }


        [StringLength(200,ErrorMessage = "Longitud máxima 200")]
        public string Descripcion { get; set; }



    }
}
