/*
 * Holds one person record as a flat set of auto-properties: identity and name parts, role flags,
 * contact details, accounting and document-series codes, payment and discount settings, and a
 * shipping address and a fiscal address side by side under Envio_ and Fiscal_ prefixes. There is
 * no behaviour, constructor logic or shared state, so properties can be set in any order. Any
 * reference left unset stays null, and any value type left unset keeps its default. The
 * StringLength attributes are metadata only and limit nothing until a DataAnnotations validator or
 * a framework's model validation reads them.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    /// <summary>
    /// Plain mutable class with the implicit parameterless constructor, so a serializer or mapper
    /// can create it and then assign properties one by one. Nothing keeps fields consistent with
    /// each other, so a code field and a matching name or description field can be set
    /// independently.
    /// </summary>
    public class V_PersonasDto
    {
        /// <summary>
        /// Has no length attribute, so validation accepts a string of any length here, unlike most
        /// string properties in this class.
        /// </summary>
        public string Motivo_direccion_fiscal { get; set; }

        /// <summary>
        /// StringLength sets only a maximum; the minimum stays 0 and the attribute treats null as
        /// valid. With this limit of 15, a 15-character value passes and a 16-character one yields
        /// one validation error for Codigo. Null and an empty string both pass, so these
        /// annotations never catch a missing code.
        /// </summary>
        [StringLength(15)]
        public string Codigo { get; set; }

        /// <summary>
        /// The same limit of 403 appears on NombreCompleto, on the five Representante*_nombre
        /// fields and on Nombre_contacto_admin. Changing one limit without the others lets the same
        /// value pass in one property and fail in another.
        /// </summary>
        [StringLength(403)]
        public string NombreCompleto { get; set; }

        [StringLength(200)]
        public string Razon_social { get; set; }
      
        /// <summary>
        /// Nullable bools like this one have three states: null, false and true. Code that tests
        /// them must handle null explicitly, for example with == true, because a bare if does not
        /// compile on bool?.
        /// </summary>
        public bool? Persona_juridica { get; set; }
      
        /// <summary>
        /// Non-nullable flags like this one are false on a new instance, so a value the source
        /// never sent cannot be told apart from an explicit false.
        /// </summary>
        public bool Socio { get; set; }

        
        public bool? Tercero { get; set; }

       
        public bool Cliente { get; set; }

       
        public bool Proveedor { get; set; }

      
        public bool? Es_acreedor { get; set; }

     
        public bool Transportista { get; set; }

     
        public bool Representante { get; set; }

        
        public bool Cliente_seccion_credito { get; set; }

      
        public bool? Safata { get; set; }

        [StringLength(200)]
        public string Nombre { get; set; }

        [StringLength(100)]
        public string Apellido1 { get; set; }

        [StringLength(100)]
        public string Apellido2 { get; set; }

        [StringLength(20)]
        public string Tipo_identificacion { get; set; }

        /// <summary>
        /// Tipo_identificacion and Identificacion are each limited to 20 characters. No format rule
        /// is attached, so any content within that length validates.
        /// </summary>
        [StringLength(20)]
        public string Identificacion { get; set; }

        /// <summary>
        /// The DateTime? fields carry no attribute, so validation accepts any date in any
        /// combination, including a Fecha_baja earlier than Fecha_alta. Null means the value is
        /// absent.
        /// </summary>
        public DateTime? Fecha_alta { get; set; }

        public DateTime? Fecha_modificacion { get; set; }

        public DateTime? Fecha_baja { get; set; }

        public DateTime? Fecha_nacimiento { get; set; }

        /// <summary>
        /// The byte? code fields hold 0 to 255 or null. A code and its text, here
        /// Estado_descripcion, are separate properties, and nothing keeps them in step.
        /// </summary>
        public byte? Estado_codigo { get; set; }

        public bool? Cliente_generico_tpv { get; set; }

        public bool? Cliente_puntual_tpv { get; set; }

        /// <summary>
        /// With a cap of 8, a 9-character description fails validation even when Estado_codigo
        /// holds a value.
        /// </summary>
        [StringLength(8)]
        public string Estado_descripcion { get; set; }

        public byte? Estado_civil_codigo { get; set; }

        [StringLength(50)]
        public string Estado_civil_desc { get; set; }

        public byte? Sexo_codigo { get; set; }

        public byte? Hijos { get; set; }

        [StringLength(20)]
        public string Telefono_particular { get; set; }

        [StringLength(20)]
        public string Telefono_trabajo { get; set; }

        [StringLength(20)]
        public string Movil { get; set; }
        [StringLength(20)]
        public string Fax { get; set; }
        /// <summary>
        /// Email1 and Email2 only have their length checked, at most 100 characters. No format
        /// attribute is present, so any text up to that length is accepted.
        /// </summary>
        [StringLength(100)]
        public string Email1 { get; set; }
        [StringLength(100)]
        public string Email2 { get; set; }
        [StringLength(200)]
        public string Web { get; set; }
        [StringLength(100)]
        public string Cuenta_twitter { get; set; }
        [StringLength(100)]
        public string Cuenta_facebook { get; set; }
        /// <summary>
        /// The short? group fields accept any value from -32768 to 32767, or null. No attribute
        /// excludes negatives.
        /// </summary>
        public short? Grupo_iva_emitido { get; set; }
        public short? Grupo_iva_recibido { get; set; }
        /// <summary>
        /// Notas allows up to 4000 characters, the largest limit in this class. Tags,
        /// Comentarios_visita_comercial and Info_relevante_produccion have no attribute at all, and
        /// so no limit in validation.
        /// </summary>
        [StringLength(4000)]
        public string Notas { get; set; }
        /// <summary>
        /// Nullable long: null and 0 are distinct values, so callers that treat 0 as "none" must
        /// also handle null.
        /// </summary>
        public long? Cuenta_predeterminada { get; set; }
        /// <summary>
        /// A byte array is a reference: two instances assigned the same array share its contents,
        /// and writing into it through one changes what the other sees. It carries no length
        /// attribute and may be null.
        /// </summary>
        public byte[] Bloqueo { get; set; }

        [StringLength(50)]
        public string Codigo_barras { get; set; }

        [StringLength(25)]
        public string Op_agricultura_eco { get; set; }
        /// <summary>
        /// Nullable short with no range check, so any value in the short range validates.
        /// </summary>
        public short? Divisa { get; set; }

        /// <summary>
        /// The account-code strings here are capped at 12 characters, except Cuenta_contable_ventas
        /// and Cuenta_contable_compras, which allow only 10. An 11- or 12-character value that fits
        /// here fails validation in those two.
        /// </summary>
        [StringLength(12)]
        public string Cuenta_contable_cliente { get; set; }

        [StringLength(12)]
        public string Cuenta_contable_proveedor { get; set; }

        [StringLength(12)]
        public string Fk_cc_efectos_pendientes_proveedor { get; set; }

        [StringLength(12)]
        public string Fk_cc_efectos_pendientes_cliente { get; set; }
        /// <summary>
        /// Tarifa_habitual, Tarifa_tpv and Tarifa_autoconsumo are byte? values, while
        /// Tarifas_permitidas is a string of up to 50 characters. No code here relates these values
        /// to each other.
        /// </summary>
        public byte? Tarifa_habitual { get; set; }
        public string Tags { get; set; }
        public short? Fk_grupo_cont_ingresos { get; set; }
        public short? Fk_grupo_cont_gastos { get; set; }
        public int? Fk_forma_pago_cliente { get; set; }
        public int? Fk_forma_pago_proveedor { get; set; }

        [StringLength(20)]
        public string Nuestro_cod_proveedor { get; set; }

        [StringLength(20)]
        public string Nuestro_cod_cliente { get; set; }

        [StringLength(10)]
        public string Fk_idioma { get; set; }

        [StringLength(10)]
        public string Fk_incoterm { get; set; }

        /// <summary>
        /// The five Fk_representante fields share the limit of 15 used on Codigo, and each has a
        /// matching Representante*_nombre field further down. All ten are independent properties
        /// with no check linking them.
        /// </summary>
        [StringLength(15)]
        public string Fk_representante1 { get; set; }

        [StringLength(15)]
        public string Fk_representante2 { get; set; }

        [StringLength(15)]
        public string Fk_representante3 { get; set; }

        [StringLength(15)]
        public string Fk_representante4 { get; set; }

        [StringLength(15)]
        public string Fk_representante5 { get; set; }
        /// <summary>
        /// The discount decimals have no Range attribute, so negative values or values above 100
        /// pass validation. As decimal?, they also keep null distinct from 0.
        /// </summary>
        public decimal? Descuento_pp { get; set; }
        public decimal? Descuento_esp { get; set; }
        public byte? Regimen_ss_codigo { get; set; }

        [StringLength(50)]
        public string Regimen_ss { get; set; }
        public byte? Tipo_facturacion { get; set; }

        [StringLength(100)]
        public string Tipo_facturacion_desc { get; set; }
        public byte? Tipo_facturacion_compras { get; set; }

        [StringLength(100)]
        public string Tipo_facturacion_compras_desc { get; set; }

        [StringLength(15)]
        public string Fk_transportista_habitual { get; set; }

        [StringLength(8)]
        public string Fk_portes { get; set; }

        [StringLength(100)]
        public string Desc_portes { get; set; }
        public short? Fk_grupo_dto_cliente { get; set; }
        public short? Fk_grupo_dto_proveedor { get; set; }
        public long? Fk_grupo_persona { get; set; }
        /// <summary>
        /// The Dia_pago fields are byte?, so the type alone admits 0 to 255, and no attribute
        /// narrows that.
        /// </summary>
        public byte? Dia_pago1 { get; set; }

        [StringLength(20)]
        public string Codigo_externo { get; set; }
        public byte? Dia_pago2 { get; set; }
        public byte? Dia_pago3 { get; set; }
        public byte? Dia_pago_prov1 { get; set; }
        public byte? Dia_pago_prov2 { get; set; }
        public byte? Dia_pago_prov3 { get; set; }

        /// <summary>
        /// Non-nullable, so this flag reads false on any instance where it was never assigned.
        /// </summary>
        public bool Codigo_socio_colaborador { get; set; }

        [StringLength(4)]
        public string Fk_serie_liquidacion { get; set; }
        public long? Contador_facturas_liq { get; set; }
        public short? Fk_cargo_habitual { get; set; }
        /// <summary>
        /// Decimal? with no Range, so a value such as 150 or -5 validates. Aplicacion_IRPF next to
        /// it is a separate byte?, with no link enforced between the two.
        /// </summary>
        public decimal? Porcentaje_IRPF { get; set; }
        public byte? Aplicacion_IRPF { get; set; }
        public bool? Admite_factura_electronica { get; set; }

        [StringLength(100)]
        public string Correo_electronico_facturas { get; set; }

        [StringLength(50)]
        public string Ruta_transporte { get; set; }
        public byte? Tarifa_tpv { get; set; }

        [StringLength(12)]
        public string Fk_c_contable_cliente_tpv { get; set; }

        [StringLength(10)]
        public string Codigo_cliente_alralia { get; set; }

        [StringLength(12)]
        public string Fk_banco_habitual_cliente { get; set; }

        [StringLength(12)]
        public string Fk_banco_habitual_proveedor { get; set; }

        [StringLength(20)]
        public string Num_carnet_aplicador { get; set; }

        [StringLength(20)]
        public string Codigo_ropo { get; set; }
        public byte? Estado_tpv { get; set; }

        [StringLength(15)]
        public string Codigo_autorizacion_eco { get; set; }

        [StringLength(15)]
        public string Codigo_autorizacion_ria { get; set; }

        [StringLength(15)]
        public string Id_agencia_aceite { get; set; }
        /// <summary>
        /// Albaran_valorado, Ped_compra_valorado and Ped_venta_valorado are plain bools defaulting
        /// to false, while No_mostrar_vencimientos between them is nullable. Mapping code must
        /// treat the two kinds differently.
        /// </summary>
        public bool Albaran_valorado { get; set; }

        [StringLength(35)]
        public string Codigo_mandato { get; set; }
        public DateTime? Fecha_mandato { get; set; }

        [StringLength(4)]
        public string Fk_serie_fac_venta { get; set; }

        [StringLength(4)]
        public string Fk_serie_pres_venta { get; set; }

        [StringLength(4)]
        public string Fk_serie_ped_venta { get; set; }

        [StringLength(4)]
        public string Fk_serie_alb_venta { get; set; }

        [StringLength(4)]
        public string Fk_serie_ped_compra { get; set; }

        [StringLength(4)]
        public string Fk_serie_alb_compra { get; set; }

        [StringLength(4)]
        public string Fk_serie_fac_compra { get; set; }

        [StringLength(4)]
        public string Fk_serie_hoja_carga { get; set; }
        /// <summary>
        /// Nullable, so "no value" and 0 are different states for any code that compares against
        /// it.
        /// </summary>
        public decimal? Riesgo_concedido { get; set; }
        public bool Permiso_access_olives { get; set; }
        public bool Usar_serie_habitual_factura_aut { get; set; }

        [StringLength(20)]
        public string Codigo_cyc { get; set; }
        public int? Fk_tipo_cyc { get; set; }

        [StringLength(100)]
        public string Desc_tipo_cyc { get; set; }
        public bool Ped_compra_valorado { get; set; }
        public bool? No_mostrar_vencimientos { get; set; }
        public bool Ped_venta_valorado { get; set; }

        /// <summary>
        /// Capped at 34 characters with no format check. Spaces count toward the length, so a value
        /// grouped with spaces can exceed the cap while the same characters without spaces fit.
        /// </summary>
        [StringLength(34)]
        public string Iban_cliente { get; set; }
        /// <summary>
        /// Non-nullable byte, so a new instance holds 0 here; a source that omits it cannot be told
        /// apart from one that sends 0.
        /// </summary>
        public byte Tipo_impresion_documentos { get; set; }
        public bool Mostrar_dir_fiscal_facturas { get; set; }

        [StringLength(15)]
        public string Codigo_secundario { get; set; }

        [StringLength(403)]
        public string Representante1_nombre { get; set; }

        [StringLength(403)]
        public string Representante2_nombre { get; set; }

        [StringLength(403)]
        public string Representante3_nombre { get; set; }

        [StringLength(403)]
        public string Representante4_nombre { get; set; }

        [StringLength(403)]
        public string Representante5_nombre { get; set; }
        /// <summary>
        /// Envio_codigo and Fiscal_codigo are Guid?, where null is distinct from Guid.Empty, which
        /// is a non-null value.
        /// </summary>
        public Guid? Envio_codigo { get; set; }

        [StringLength(5)]
        public string Envio_via_publica { get; set; }

        [StringLength(200)]
        public string Envio_dir_descripcion { get; set; }

        [StringLength(100)]
        public string Envio_direccion { get; set; }

        [StringLength(10)]
        public string Envio_numero { get; set; }

        [StringLength(10)]
        public string Envio_piso { get; set; }

        [StringLength(10)]
        public string Envio_puerta { get; set; }

        [StringLength(100)]
        public string Envio_municipio { get; set; }

        [StringLength(10)]
        public string Envio_codigo_postal { get; set; }

        [StringLength(100)]
        public string Envio_comarca { get; set; }

        [StringLength(100)]
        public string Envio_provincia { get; set; }

        /// <summary>
        /// The Fiscal_ block repeats the Envio_ limits: 5 for via_publica; 200 for dir_descripcion;
        /// 100 for direccion, municipio, comarca and provincia; and 10 for numero, piso, puerta and
        /// codigo_postal. It adds Fiscal_pais, Fiscal_pais_iso2 and, further down, Fiscal_telefono.
        /// </summary>
        [StringLength(5)]
        public string Fiscal_via_publica { get; set; }

        [StringLength(200)]
        public string Fiscal_dir_descripcion { get; set; }
        public Guid? Fiscal_codigo { get; set; }

        [StringLength(100)]
        public string Fiscal_direccion { get; set; }

        [StringLength(10)]
        public string Fiscal_numero { get; set; }

        [StringLength(10)]
        public string Fiscal_piso { get; set; }

        [StringLength(10)]
        public string Fiscal_puerta { get; set; }

        [StringLength(100)]
        public string Fiscal_municipio { get; set; }

        [StringLength(10)]
        public string Fiscal_codigo_postal { get; set; }

        [StringLength(100)]
        public string Fiscal_comarca { get; set; }

        [StringLength(100)]
        public string Fiscal_provincia { get; set; }

        [StringLength(100)]
        public string Fiscal_pais { get; set; }

        /// <summary>
        /// A limit of 2 is a maximum only: a one-character value and an empty string both validate,
        /// while a three-character value fails.
        /// </summary>
        [StringLength(2)]
        public string Fiscal_pais_iso2 { get; set; }

        /// <summary>
        /// At most 3 characters; as with every StringLength here, shorter values, including an
        /// empty string, pass.
        /// </summary>
        [StringLength(3)]
        public string Iniciales { get; set; }
        public long? Codigo_bh_cliente { get; set; }

        [StringLength(4)]
        public string Entidad_bh_cliente { get; set; }

        [StringLength(100)]
        public string Desc_entidad_bh_cliente { get; set; }

        [StringLength(100)]
        public string Dir_entidad_bh_cliente { get; set; }
        public bool Mostrar_grado_documentos { get; set; }
        public bool Mostrar_añada_documentos { get; set; }
        public bool? Mostrar_fecha_cad_documentos { get; set; }

        [StringLength(20)]
        public string Dni_propietario_carnet_aplicador { get; set; }
        public DateTime? Fecha_caducidad_carnet_aplicador { get; set; }
        public bool? No_incluir_tesoreria { get; set; }
        public bool Cliente_interno { get; set; }
        public byte? Idioma_reportes { get; set; }

        [StringLength(30)]
        public string Usuario { get; set; }

        [StringLength(10)]
        public string Fk_operario { get; set; }

        [StringLength(200)]
        public string NombreOperario { get; set; }

        [StringLength(20)]
        public string IdOperario { get; set; }

        [StringLength(10)]
        public string Cuenta_contable_ventas { get; set; }

        [StringLength(10)]
        public string Cuenta_contable_compras { get; set; }
        public bool? Entidad { get; set; }

        public bool SSCC_propio_cliente { get; set; }
        public bool ventas_habitual_emcs { get; set; }
        public bool? Iva_criterio_caja { get; set; }
        public bool? No_mostrar_lotes { get; set; }
        public long? Ultimo_num_autofactura { get; set; }
        public int? Forma_pago_TPV { get; set; }

        [StringLength(12)]
        public string Fk_cc_retencion_desp_imp { get; set; }
        public short? Fk_iva_forzado { get; set; }
        public bool? Forzar_iva { get; set; }
        public short? Fk_pais { get; set; }

        [StringLength(100)]
        public string Desc_pais { get; set; }

        [StringLength(30)]
        public string Fiscal_telefono { get; set; }
        public bool? Arquitecto { get; set; }

        /// <summary>
        /// rpt_etiqueta_palet and ventas_habitual_emcs start lowercase, unlike their neighbours.
        /// Reflection-based serializers take property names as they stand by default, so renaming
        /// either changes the key those serializers read and write.
        /// </summary>
        [StringLength(100)]
        public string rpt_etiqueta_palet { get; set; }
        public bool? Constructor { get; set; }
        public bool? Distribuidor { get; set; }
        public bool? Promotor { get; set; }
        public bool? Interiorista { get; set; }

        [StringLength(2)]
        public string Serie_su_factura { get; set; }
        public long? Ult_num_su_factura { get; set; }
        public byte? Tarifa_autoconsumo { get; set; }

        [StringLength(150)]
        public string DescTipoPersona { get; set; }
        public int? Fk_tipo_persona { get; set; }
        public int? Dias_periodicidad_pedidos { get; set; }
        public DateTime? Fecha_cyc_ult_modif { get; set; }
        /// <summary>
        /// Latitud and Longitud are decimal? with no Range attribute, so any decimal value
        /// validates. Null means no value was given.
        /// </summary>
        public decimal? Latitud { get; set; }
        public decimal? Longitud { get; set; }
        public decimal? Descuento_pp_prov { get; set; }
        public decimal? Descuento_esp_prov { get; set; }

        [StringLength(100)]
        public string Nombre_rep_legal { get; set; }

        [StringLength(20)]
        public string Nif_rep_legal { get; set; }

        [StringLength(50)]
        public string Apellido1_rep_legal { get; set; }

        [StringLength(50)]
        public string Apellido2_rep_legal { get; set; }
        public byte? Sexo_rep_legal { get; set; }
        public DateTime? Ult_fecha_firma_LOPD { get; set; }
        public int? Fk_empresa { get; set; }

        /// <summary>
        /// A cap of 1 admits one character or none, while Mod_190_subclave_percepcion below allows
        /// two.
        /// </summary>
        [StringLength(1)]
        public string Mod_190_clave_percepcion { get; set; }

        [StringLength(2)]
        public string Mod_190_subclave_percepcion { get; set; }
        public Guid? Fiscal_fk_municipio { get; set; }

        [StringLength(50)]
        public string Dias_cierre_semanal { get; set; }

        [StringLength(50)]
        public string Dia_preferente_visita_comercial { get; set; }
        /// <summary>
        /// The two hour fields are byte? with no range, so any value from 0 to 255 validates.
        /// </summary>
        public byte? Hora_preferente_visita_comercial_1 { get; set; }
        public byte? Hora_preferente_visita_comercial_2 { get; set; }

        [StringLength(300)]
        public string Ampliacion_horario_visita_comercial { get; set; }
        public int? Frecuencia_preferente_visita_comercial { get; set; }
        /// <summary>
        /// No length attribute, so validation never rejects this text by size.
        /// </summary>
        public string Comentarios_visita_comercial { get; set; }
        public short? Fk_grupo_comision_cliente { get; set; }
        public short? Fk_grupo_comision_proveedor { get; set; }
        public int? Dias_entrega_ped_compra { get; set; }

        [StringLength(2)]
        public string Codigo_plant_precios_cosecha { get; set; }
        public byte? Tipo_etiqueta_palet { get; set; }

        [StringLength(2)]
        public string Emcs_idioma { get; set; }
        public byte? Emcs_Tipo_emcs { get; set; }

        [StringLength(2)]
        public string Emcs_tipo_destino_interno { get; set; }

        [StringLength(2)]
        public string Emcs_tipo_destino_intra { get; set; }
        public bool? Usuario_intranet { get; set; }

        [StringLength(15)]
        public string Fk_contacto_admin { get; set; }

        [StringLength(403)]
        public string Nombre_contacto_admin { get; set; }
        public bool? Elaborador { get; set; }
        public bool? Envasador { get; set; }
        public bool? Comercializador { get; set; }
        public DateTime? Fecha_modificacion_web { get; set; }

        [StringLength(15)]
        public string Registro_sanitario { get; set; }
        public bool? Certificador { get; set; }

        [StringLength(30)]
        public string Entidad_certificadora { get; set; }
        public string Info_relevante_produccion { get; set; }

        [StringLength(100)]
        public string Nombre_etiqueta_caja { get; set; }

        [StringLength(100)]
        public string Nombre_etiqueta_caja_clarisoft { get; set; }

        [StringLength(100)]
        public string Nombre_etiqueta_palet { get; set; }

        [StringLength(100)]
        public string Nombre_etiqueta_palet_clarisoft { get; set; }

        [StringLength(200)]
        public string Firmafy_nombre { get; set; }

        [StringLength(50)]
        public string Firmafy_nif { get; set; }

        [StringLength(100)]
        public string Firmafy_cargo { get; set; }

        [StringLength(200)]
        public string Firmafy_email { get; set; }

        [StringLength(20)]
        public string Firmafy_telefono { get; set; }
        public byte? Firmafy_tipo_notificacion { get; set; }

        [StringLength(20)]
        public string Firmafy_cif { get; set; }

        [StringLength(200)]
        public string Firmafy_empresa { get; set; }
        public DateTime? Fecha_cambio_pw_web { get; set; }
        public bool? No_facturar { get; set; }

        [StringLength(50)]
        public string Tarifas_permitidas { get; set; }

        [StringLength(30)]
        public string Codigo_bp_SAP { get; set; }

        [StringLength(68)]
        public string Clasificacion { get; set; }

        /// <summary>
        /// GruposPersona and NombresGruposPersona are single strings capped at 1000 characters
        /// each. The cap applies to the whole value, not to any part inside it.
        /// </summary>
        [StringLength(1000)]
        public string GruposPersona { get; set; }

        [StringLength(1000)]
        public string NombresGruposPersona { get; set; }
        public bool? No_confidencial { get; set; }
        public bool? Generar_edi_hoja_carga { get; set; }
        public bool? Dtos_monedero { get; set; }
        /// <summary>
        /// Another optional date with no check against any other date in the class.
        /// </summary>
        public DateTime? Fecha_cad_op_agri_eco { get; set; }
        public bool? Lote_km0_prioritario { get; set; }
        public bool? Firma_digital_tpv { get; set; }
        public bool? Firma_digital_tpv_alb { get; set; }

        /// <summary>
        /// Matricula_habitual, Conductor_nombre_habitual and Conductor_dni_habitual are separate
        /// strings limited to 15, 200 and 20 characters. None is required, so any subset of them
        /// can be set.
        /// </summary>
        [StringLength(15)]
        public string Matricula_habitual { get; set; }

        [StringLength(200)]
        public string Conductor_nombre_habitual { get; set; }

        [StringLength(20)]
        public string Conductor_dni_habitual { get; set; }

        [StringLength(10)]
        public string Id_regepa { get; set; }
        public bool? No_calcular_otros_impuestos_pv { get; set; }
        public bool? Activar_envio_seres { get; set; }
        /// <summary>
        /// Non-nullable byte defaulting to 0, although Activar_envio_seres above is bool?. This
        /// field therefore holds 0 whenever it was not assigned, whatever the activation flag says.
        /// </summary>
        public byte Formato_envio_seres { get; set; }

        [StringLength(20)]
        public string Codigo_rea { get; set; }
        /// <summary>
        /// No property in the class carries Required, so a DataAnnotations check never reports a
        /// missing value. Validator.TryValidateObject reads the StringLength limits only when
        /// called with validateAllProperties set to true.
        /// </summary>
        public bool Venta_campo_su_ref_obligatoria { get; set; }

    }
}
