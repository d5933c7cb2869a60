/*
 * Holds one wide record as a plain data carrier: a single class of auto-properties with no logic
 * of its own, plus a constructor that puts every property into a known starting state. Other code
 * fills the properties and reads them back. String properties carry DataAnnotations StringLength
 * limits, which are not checked when a value is assigned and only apply when a validator such as
 * Validator.TryValidateObject or framework model binding inspects the object. Most value-type
 * properties are nullable, so "no value" stays distinct from zero or false; the few non-nullable
 * ones always hold a value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace BelteFen {
    /// <summary>
    /// Mutable, with public setters on every property, so any holder of a reference can change any
    /// field at any time. A caller that hands the same instance to several consumers shares one
    /// state between them.
    /// </summary>
    public class AlbaranesVentaDto {
		#region Propiedades
		/// <summary>
		/// StringLength(4) sets only a maximum length, with the minimum left at 0. "ABCD" passes
		/// validation and "ABCDE" fails it. A null string also passes, because
		/// StringLengthAttribute treats null as valid and leaves required-ness to other attributes.
		/// </summary>
		[StringLength(4)]
		public string Serie { set; get; }
		/// <summary>
		/// Non-nullable long, unlike most numeric fields here, so it cannot signal "absent". A
		/// missing value shows up as 0, which the constructor also sets explicitly.
		/// </summary>
		public long Numero { set; get; }
		public bool? Bascula { set; get; }
		public int? Fk_empresa { set; get; }
		/// <summary>
		/// Int16 is C#'s short, so it holds -32768 to 32767. Values from a wider source must be
		/// range-checked before assignment, or an unchecked cast will silently wrap.
		/// </summary>
		public Int16? Terminal { set; get; }
		public DateTime? Fecha_hora { set; get; }
		public DateTime? Fecha_hora_real { set; get; }
		public DateTime? Fecha { set; get; }
		/// <summary>
		/// Time is held as text up to 30 characters, separate from the DateTime fields above.
		/// Nothing in this class parses it or keeps it consistent with Fecha or Fecha_hora.
		/// </summary>
		[StringLength(30)]
		public string Hora { set; get; }
		[StringLength(15)]
		public string Codigo_cliente { set; get; }
		public Int16? Divisa { set; get; }
		public int? Forma_pago { set; get; }
		public int? Forma_envio { set; get; }
		/// <summary>
		/// Byte? holds 0 to 255, or null. The same range applies to Dia_pago2 and Dia_pago3, which
		/// follow with identical types and no constraints between the three.
		/// </summary>
		public Byte? Dia_pago1 { set; get; }
		public Byte? Dia_pago2 { set; get; }
		public Byte? Dia_pago3 { set; get; }
		/// <summary>
		/// Nullable Guids. Null means no value was supplied, as opposed to any particular Guid.
		/// </summary>
		public Guid? Codigo_direccion_fiscal { set; get; }
		public Guid? Codigo_direccion_envio { set; get; }
		[StringLength(15)]
		public string Codigo_transportista { set; get; }
		/// <summary>
		/// Five numbered slots of 15 characters. Nombre_representante1..5 and Importe_comision1..5
		/// further down use the same numbering. The class does not link the slots, so callers must
		/// keep the indexes matched themselves.
		/// </summary>
		[StringLength(15)]
		public string Representante1 { set; get; }
		[StringLength(15)]
		public string Representante2 { set; get; }
		[StringLength(15)]
		public string Representante3 { set; get; }
		[StringLength(15)]
		public string Representante4 { set; get; }
		[StringLength(15)]
		public string Representante5 { set; get; }
		/// <summary>
		/// Decimal? with no Range attribute, so validation puts no bounds on these amounts; any
		/// sign or scale the decimal type allows is accepted.
		/// </summary>
		public decimal? Dto_pp { set; get; }
		public decimal? Dto_esp { set; get; }
		[StringLength(50)]
		public string Su_referencia { set; get; }
		[StringLength(1000)]
		public string Notas_internas { set; get; }
		[StringLength(1000)]
		public string Notas_factura { set; get; }
		/// <summary>
		/// A byte array with no length attribute, so validation places no bound on it. The
		/// reference is stored as given and not copied, so changes to the caller's array are
		/// visible through this property.
		/// </summary>
		public byte[] Bloqueo { set; get; }
		[StringLength(50)]
		public string Horario_entrega { set; get; }
		public DateTime? Fecha_recogida { set; get; }
		public DateTime? Fecha_limite_entrega { set; get; }
		public DateTime? Fecha_entrega_concreta { set; get; }
		public DateTime? Fecha_prevista_entrega { set; get; }
		public int? Dias_entrega { set; get; }
		[StringLength(50)]
		public string Desc_incoterm_extension { set; get; }
		[StringLength(30)]
		public string Contenedores { set; get; }
		[StringLength(100)]
		public string Precintos { set; get; }
		public int? Fiscal_id_numero { set; get; }
		[StringLength(100)]
		public string Fiscal_comarca { set; get; }
		[StringLength(50)]
		public string Fiscal_id_empresa1 { set; get; }
		[StringLength(50)]
		public string Fiscal_id_empresa2 { set; get; }
		[StringLength(100)]
		public string Desc_forma_pago { set; get; }
		[StringLength(5)]
		public string Desc_divisa { set; get; }
		public Byte? Decimales_precio { set; get; }
		[StringLength(100)]
		public string Desc_forma_envio { set; get; }
		[StringLength(40)]
		public string Matricula { set; get; }
		/// <summary>
		/// Names here allow up to 403 characters, the largest limit used for names in this class,
		/// and the same as the other Nombre_ properties below.
		/// </summary>
		[StringLength(403)]
		public string Nombre_cliente { set; get; }
		[StringLength(20)]
		public string Num_carnet_aplicador_ficha_persona { set; get; }
		[StringLength(20)]
		public string Codigo_ropo_ficha_persona { set; get; }
		public byte? Tipo_impresion_documentos { set; get; }
		[StringLength(403)]
		public string Nombre_transportista { set; get; }
		[StringLength(403)]
		public string Nombre_representante1 { set; get; }
		[StringLength(403)]
		public string Nombre_representante2 { set; get; }
		[StringLength(403)]
		public string Nombre_representante3 { set; get; }
		[StringLength(403)]
		public string Nombre_representante4 { set; get; }
		[StringLength(403)]
		public string Nombre_representante5 { set; get; }
		/// <summary>
		/// Nullable decimal total. The class does not compute it from the Importe_ fields, so it
		/// matches them only if the producer set it that way.
		/// </summary>
		public decimal? Total_factura { set; get; }
		[StringLength(20)]
		public string Tipo_identificacion_cliente { set; get; }
		[StringLength(20)]
		public string Identificacion_cliente { set; get; }
		public int? Envio_id_numero { set; get; }
		[StringLength(100)]
		public string Envio_comarca { set; get; }
		[StringLength(20)]
		public string Nuestro_cod_cliente { set; get; }
		/// <summary>
		/// Has no StringLength attribute, unlike its neighbours, so validation accepts a string of
		/// any length here.
		/// </summary>
		public string Tags_cliente { set; get; }
		[StringLength(100)]
		public string Desc_centro { set; get; }
		[StringLength(100)]
		public string Desc_serie { set; get; }
		/// <summary>
		/// Non-nullable int. The constructor sets it to 0, and 0 is also what an unset value reads
		/// as, so the two cannot be told apart.
		/// </summary>
		public int Fk_centro { set; get; }
		[StringLength(10)]
		public string Dev_serie { set; get; }
		[StringLength(20)]
		public string Dev_numero { set; get; }
		[StringLength(200)]
		public string Dev_descripcion { set; get; }
		public Int16? Fk_mot_devolucion { set; get; }
		[StringLength(100)]
		public string Desc_portes { set; get; }
		[StringLength(8)]
		public string Porte { set; get; }
		[StringLength(15)]
		public string Cae { set; get; }
		[StringLength(10)]
		public string Fk_incoterm { set; get; }
		[StringLength(300)]
		public string Desc_incoterm { set; get; }
		public decimal? Peso_bruto { set; get; }
		public decimal? Peso_bruto_arc { set; get; }
		public decimal? Peso_neto { set; get; }
		[StringLength(100)]
		public string Desc_motivo_devolucion { set; get; }
		[StringLength(34)]
		public string Iban_empresa { set; get; }
		/// <summary>
		/// Non-nullable byte, range 0 to 255. It always has a value, 0 after construction, even
		/// when the producer never supplied one.
		/// </summary>
		public byte Estado_facturacion { set; get; }
		[StringLength(4)]
		public string Serie_hoja_carga { set; get; }
		public long? Numero_hoja_carga { set; get; }
		public bool? Valorado { set; get; }
		public decimal? Cantidad { set; get; }
		public decimal? Precio_medio { set; get; }
		/// <summary>
		/// Counts and totals are independent properties. The class holds no line collection, so
		/// Numero_lineas is whatever the producer assigned.
		/// </summary>
		public int? Numero_lineas { set; get; }
		public decimal? Importe_bruto { set; get; }
		public decimal? Importe_dto1 { set; get; }
		public decimal? Importe_dto2 { set; get; }
		/// <summary>
		/// Five commission amounts, numbered to line up with the representative slots above.
		/// </summary>
		public decimal? Importe_comision1 { set; get; }
		public decimal? Importe_comision2 { set; get; }
		public decimal? Importe_comision3 { set; get; }
		public decimal? Importe_comision4 { set; get; }
		public decimal? Importe_comision5 { set; get; }
		public decimal? Importe_base { set; get; }
		public decimal? Importe_iva { set; get; }
		public decimal? Importe_recargo { set; get; }
		public decimal? Importe_irpf { set; get; }
		public int? Estado_asociado { set; get; }
		public bool? Recoger_banco_cliente { set; get; }
		public bool? Recoger_banco_empresa { set; get; }
		[StringLength(34)]
		public string Iban_cliente { set; get; }
		[StringLength(4)]
		public string Entidad_bh_cliente { set; get; }
		[StringLength(100)]
		public string Desc_entidad_bh_cliente { set; get; }
		[StringLength(100)]
		public string Dir_entidad_bh_cliente { set; get; }
		public bool? Mostrar_grado_documentos { set; get; }
		/// <summary>
		/// The identifier contains the character ñ, which C# allows. Any code or mapping that
		/// matches this property by name must use exactly the same spelling, including that
		/// character.
		/// </summary>
		public bool? Mostrar_añada_documentos { set; get; }
		public bool? Mostrar_fecha_cad_documentos { set; get; }
		public int? Total_pales { set; get; }
		public int? Total_bultos { set; get; }
		public decimal? Total_cantidad { set; get; }
		public bool? HayFitosanitarios { set; get; }
		public bool? NecesitaCarnetFito { set; get; }
		[StringLength(30)]
		public string Numero_EMCS { set; get; }
		public bool? Cliente_interno { set; get; }
		[StringLength(30)]
		public string Usuario_creacion { set; get; }
		[StringLength(30)]
		public string Usuario_modificacion { set; get; }
		public DateTime? Fecha_creacion { set; get; }
		public DateTime? Fecha_modificacion { set; get; }
		public bool? Tpv { set; get; }
		public DateTime? Fecha_presentacion_EMCS { set; get; }
		public Byte? Idioma_reportes { set; get; }
		[StringLength(1000)]
		public string Acta_m_observaciones { set; get; }
		[StringLength(200)]
		public string Acta_m_rep_vendedor { set; get; }
		[StringLength(200)]
		public string Acta_m_rep_comprador { set; get; }
		public DateTime? Acta_m_fecha { set; get; }
		[StringLength(200)]
		public string Conductor_nombre { set; get; }
		[StringLength(20)]
		public string Conductor_dni { set; get; }
		[StringLength(50)]
		public string Numero_tarjeta { set; get; }
		public bool? No_mostrar_lotes { set; get; }
		/// <summary>
		/// Non-nullable Guid. Because it is not nullable, "no Id yet" cannot be shown as null; see
		/// the constructor for the starting value.
		/// </summary>
		public Guid Id { set; get; }
		[StringLength(4)]
		public string Serie_carga_descarga { set; get; }
		public long? Numero_carga_descarga { set; get; }
		[StringLength(200)]
		public string Persona_contacto { set; get; }
		public int? Fk_grupo_tpv { set; get; }
		[StringLength(100)]
		public string Desc_grupo_tpv { set; get; }
		public Guid? Fk_hoja_carga_cabecera { set; get; }
		public bool? Autoconsumo { set; get; }
		public DateTime? Fecha_control { set; get; }
		[StringLength(20)]
		public string Codigo_chep { set; get; }
		public Byte? Tarifa { set; get; }
		/// <summary>
		/// Plain bool, so it is false unless set. That differs from the nullable flags elsewhere,
		/// where null and false are separate states.
		/// </summary>
		public bool Tarifa_iva_incluido { set; get; }
		[StringLength(4)]
		public string Id_filtro { set; get; }
		public Guid? Fk_cierre_caja { set; get; }
		public long? Fk_doc_transporte { set; get; }
		[StringLength(15)]
		public string Fk_destinatario { set; get; }
		[StringLength(403)]
		public string Nombre_destinatario { set; get; }
		/// <summary>
		/// The Consig_ group holds a reduced address layout: description, street type, street,
		/// postcode, locality names and a few code fields, without the numero/piso/puerta detail
		/// that the Fiscal_, Envio_ and Fito_ groups carry.
		/// </summary>
		[StringLength(200)]
		public string Consig_dir_descripcion { set; get; }
		[StringLength(5)]
		public string Consig_via_publica { set; get; }
		[StringLength(100)]
		public string Consig_direccion { set; get; }
		[StringLength(10)]
		public string Consig_codigo_postal { set; get; }
		[StringLength(100)]
		public string Consig_municipio { set; get; }
		[StringLength(100)]
		public string Consig_comarca { set; get; }
		[StringLength(100)]
		public string Consig_provincia { set; get; }
		[StringLength(100)]
		public string Consig_pais { set; get; }
		[StringLength(15)]
		public string Consig_cae { set; get; }
		[StringLength(25)]
		public string Consig_warehouse { set; get; }
		[StringLength(25)]
		public string Consig_rc { set; get; }
		public DateTime? Fecha_integracion { set; get; }
		/// <summary>
		/// Fiscal_ address block. Its field set and length limits (5 for via_publica, 10 for numero
		/// through escalera and codigo_postal, 4 for fk_provincia, 171 for direccion_completa) are
		/// repeated in the Envio_ and Fito_ blocks. A change to one block's limits is not picked up
		/// by the others.
		/// </summary>
		[StringLength(300)]
		public string Fiscal_razon_social { set; get; }
		[StringLength(20)]
		public string Fiscal_identificacion { set; get; }
		[StringLength(20)]
		public string Fiscal_tipo_identificacion { set; get; }
		[StringLength(20)]
		public string Fiscal_vat { set; get; }
		[StringLength(200)]
		public string Fiscal_dir_descripcion { set; get; }
		[StringLength(5)]
		public string Fiscal_via_publica { set; get; }
		[StringLength(100)]
		public string Fiscal_direccion { set; get; }
		[StringLength(10)]
		public string Fiscal_numero { set; get; }
		[StringLength(10)]
		public string Fiscal_piso { set; get; }
		[StringLength(10)]
		public string Fiscal_puerta { set; get; }
		[StringLength(10)]
		public string Fiscal_bloque { set; get; }
		[StringLength(10)]
		public string Fiscal_escalera { set; get; }
		[StringLength(100)]
		public string Fiscal_direccion2 { set; get; }
		[StringLength(10)]
		public string Fiscal_codigo_postal { set; get; }
		[StringLength(100)]
		public string Fiscal_municipio { set; get; }
		/// <summary>
		/// Each location is held twice: as text (municipio, provincia, pais) and as a key (Guid,
		/// 4-character string, Int16). Nothing in this class keeps the two forms consistent.
		/// </summary>
		public Guid? Fiscal_fk_municipio { set; get; }
		[StringLength(100)]
		public string Fiscal_provincia { set; get; }
		[StringLength(4)]
		public string Fiscal_fk_provincia { set; get; }
		[StringLength(100)]
		public string Fiscal_pais { set; get; }
		public Int16? Fiscal_fk_pais { set; get; }
		[StringLength(30)]
		public string Fiscal_telefono { set; get; }
		[StringLength(100)]
		public string Fiscal_email { set; get; }
		[StringLength(15)]
		public string Fiscal_cae { set; get; }
		[StringLength(25)]
		public string Fiscal_rc { set; get; }
		[StringLength(25)]
		public string Fiscal_warehouse { set; get; }
		/// <summary>
		/// direccion_completa is a separate 171-character field. It is not built from the component
		/// fields, so a producer that concatenates them must keep the result within 171 or it will
		/// fail validation.
		/// </summary>
		[StringLength(171)]
		public string Fiscal_direccion_completa { set; get; }
		/// <summary>
		/// Envio_ block. It mirrors the Fiscal_ layout and adds vat, a 200-character delivery
		/// schedule, a receiver GLN and a CHEP code at the end.
		/// </summary>
		[StringLength(200)]
		public string Envio_dir_descripcion { set; get; }
		[StringLength(5)]
		public string Envio_via_publica { set; get; }
		[StringLength(100)]
		public string Envio_direccion { set; get; }
		[StringLength(10)]
		public string Envio_numero { set; get; }
		[StringLength(10)]
		public string Envio_piso { set; get; }
		[StringLength(10)]
		public string Envio_puerta { set; get; }
		[StringLength(10)]
		public string Envio_bloque { set; get; }
		[StringLength(10)]
		public string Envio_escalera { set; get; }
		[StringLength(100)]
		public string Envio_direccion2 { set; get; }
		[StringLength(10)]
		public string Envio_codigo_postal { set; get; }
		[StringLength(100)]
		public string Envio_municipio { set; get; }
		public Guid? Envio_fk_municipio { set; get; }
		[StringLength(100)]
		public string Envio_provincia { set; get; }
		[StringLength(4)]
		public string Envio_fk_provincia { set; get; }
		[StringLength(100)]
		public string Envio_pais { set; get; }
		public Int16? Envio_fk_pais { set; get; }
		[StringLength(30)]
		public string Envio_telefono { set; get; }
		[StringLength(100)]
		public string Envio_email { set; get; }
		[StringLength(15)]
		public string Envio_cae { set; get; }
		[StringLength(25)]
		public string Envio_rc { set; get; }
		[StringLength(25)]
		public string Envio_warehouse { set; get; }
		[StringLength(20)]
		public string Envio_vat { set; get; }
		[StringLength(200)]
		public string Envio_horario_entrega { set; get; }
		[StringLength(30)]
		public string Envio_gln_receptor { set; get; }
		[StringLength(20)]
		public string Envio_codigo_chep { set; get; }
		[StringLength(171)]
		public string Envio_direccion_completa { set; get; }
		/// <summary>
		/// Fito_ block. Carnet, owner and holding identifiers come first, then the same address
		/// layout as the Fiscal_ and Envio_ blocks.
		/// </summary>
		[StringLength(20)]
		public string Fito_num_carnet_aplicador { set; get; }
		[StringLength(20)]
		public string Fito_dni_propietario_carnet { set; get; }
		[StringLength(20)]
		public string Fito_codigo_ropo { set; get; }
		public DateTime? Fito_fecha_reto { set; get; }
		public DateTime? Fito_fecha_exp_anawin { set; get; }
		public DateTime? Fito_fecha_caducidad_carnet { set; get; }
		[StringLength(200)]
		public string Fito_nombre_propietario { set; get; }
		[StringLength(20)]
		public string Fito_identificacion_explotacion { set; get; }
		[StringLength(200)]
		public string Fito_dir_descripcion { set; get; }
		[StringLength(5)]
		public string Fito_via_publica { set; get; }
		[StringLength(100)]
		public string Fito_direccion { set; get; }
		[StringLength(10)]
		public string Fito_numero { set; get; }
		[StringLength(10)]
		public string Fito_piso { set; get; }
		[StringLength(10)]
		public string Fito_puerta { set; get; }
		[StringLength(10)]
		public string Fito_bloque { set; get; }
		[StringLength(10)]
		public string Fito_escalera { set; get; }
		[StringLength(100)]
		public string Fito_direccion2 { set; get; }
		[StringLength(10)]
		public string Fito_codigo_postal { set; get; }
		[StringLength(100)]
		public string Fito_municipio { set; get; }
		public Guid? Fito_fk_municipio { set; get; }
		[StringLength(100)]
		public string Fito_provincia { set; get; }
		[StringLength(4)]
		public string Fito_fk_provincia { set; get; }
		[StringLength(100)]
		public string Fito_pais { set; get; }
		public Int16? Fito_fk_pais { set; get; }
		[StringLength(30)]
		public string Fito_telefono { set; get; }
		[StringLength(100)]
		public string Fito_email { set; get; }
		[StringLength(171)]
		public string Fito_direccion_completa { set; get; }
		#endregion
		#region Constructores
		/// <summary>
		/// Parameterless constructor, usable by serializers and by object initializers. Every
		/// property is assigned in declaration order. For all but Id, each assignment writes the
		/// value the CLR would already give: null for references and nullable types, 0 or false for
		/// plain value types. The explicit list therefore documents the starting state without
		/// changing it.
		/// </summary>
		public AlbaranesVentaDto() {
			Serie = null;
			// Numero, Fk_centro and Estado_facturacion are the numeric fields without a nullable
			// type, so they start at 0 rather than null.
			Numero = 0;
			Bascula = null;
			Fk_empresa = null;
			Terminal = null;
			Fecha_hora = null;
			Fecha_hora_real = null;
			Fecha = null;
			Hora = null;
			Codigo_cliente = null;
			Divisa = null;
			Forma_pago = null;
			Forma_envio = null;
			Dia_pago1 = null;
			Dia_pago2 = null;
			Dia_pago3 = null;
			Codigo_direccion_fiscal = null;
			Codigo_direccion_envio = null;
			Codigo_transportista = null;
			Representante1 = null;
			Representante2 = null;
			Representante3 = null;
			Representante4 = null;
			Representante5 = null;
			Dto_pp = null;
			Dto_esp = null;
			Su_referencia = null;
			Notas_internas = null;
			Notas_factura = null;
			// Only a null reference is stored; no buffer is allocated, so code reading Bloqueo
			// must handle null before it reads the length.
			Bloqueo = null;
			Horario_entrega = null;
			Fecha_recogida = null;
			Fecha_limite_entrega = null;
			Fecha_entrega_concreta = null;
			Fecha_prevista_entrega = null;
			Dias_entrega = null;
			Desc_incoterm_extension = null;
			Contenedores = null;
			Precintos = null;
			Fiscal_id_numero = null;
			Fiscal_comarca = null;
			Fiscal_id_empresa1 = null;
			Fiscal_id_empresa2 = null;
			Desc_forma_pago = null;
			Desc_divisa = null;
			Decimales_precio = null;
			Desc_forma_envio = null;
			Matricula = null;
			Nombre_cliente = null;
			Num_carnet_aplicador_ficha_persona = null;
			Codigo_ropo_ficha_persona = null;
			Tipo_impresion_documentos = null;
			Nombre_transportista = null;
			Nombre_representante1 = null;
			Nombre_representante2 = null;
			Nombre_representante3 = null;
			Nombre_representante4 = null;
			Nombre_representante5 = null;
			Total_factura = null;
			Tipo_identificacion_cliente = null;
			Identificacion_cliente = null;
			Envio_id_numero = null;
			Envio_comarca = null;
			Nuestro_cod_cliente = null;
			Desc_centro = null;
			Desc_serie = null;
			Fk_centro = 0;
			Dev_serie = null;
			Dev_numero = null;
			Dev_descripcion = null;
			Fk_mot_devolucion = null;
			Desc_portes = null;
			Porte = null;
			Cae = null;
			Fk_incoterm = null;
			Desc_incoterm = null;
			Peso_bruto = null;
			Peso_bruto_arc = null;
			Peso_neto = null;
			Desc_motivo_devolucion = null;
			Iban_empresa = null;
			Estado_facturacion = 0;
			Serie_hoja_carga = null;
			Numero_hoja_carga = null;
			Valorado = null;
			Cantidad = null;
			Precio_medio = null;
			Numero_lineas = null;
			Importe_bruto = null;
			Importe_dto1 = null;
			Importe_dto2 = null;
			Importe_comision1 = null;
			Importe_comision2 = null;
			Importe_comision3 = null;
			Importe_comision4 = null;
			Importe_comision5 = null;
			Importe_base = null;
			Importe_iva = null;
			Importe_recargo = null;
			Importe_irpf = null;
			Estado_asociado = null;
			Recoger_banco_cliente = null;
			Recoger_banco_empresa = null;
			Iban_cliente = null;
			Entidad_bh_cliente = null;
			Desc_entidad_bh_cliente = null;
			Dir_entidad_bh_cliente = null;
			Mostrar_grado_documentos = null;
			Mostrar_añada_documentos = null;
			Mostrar_fecha_cad_documentos = null;
			Total_pales = null;
			Total_bultos = null;
			Total_cantidad = null;
			HayFitosanitarios = null;
			NecesitaCarnetFito = null;
			Numero_EMCS = null;
			Cliente_interno = null;
			Usuario_creacion = null;
			Usuario_modificacion = null;
			Fecha_creacion = null;
			Fecha_modificacion = null;
			Tpv = null;
			Fecha_presentacion_EMCS = null;
			Idioma_reportes = null;
			Acta_m_observaciones = null;
			Acta_m_rep_vendedor = null;
			Acta_m_rep_comprador = null;
			Acta_m_fecha = null;
			Conductor_nombre = null;
			Conductor_dni = null;
			Numero_tarjeta = null;
			No_mostrar_lotes = null;
			// Built from a fixed string literal rather than generated. Every new instance
			// therefore starts with the same Id, and callers must assign their own value before
			// treating Ids as distinct.
			Id = new Guid("00000000-0000-0000-0000-000000000000");
			Serie_carga_descarga = null;
			Numero_carga_descarga = null;
			Persona_contacto = null;
			Fk_grupo_tpv = null;
			Desc_grupo_tpv = null;
			Fk_hoja_carga_cabecera = null;
			Autoconsumo = null;
			Fecha_control = null;
			Codigo_chep = null;
			Tarifa = null;
			// The only plain bool in the class, set to false; the other flags start as null.
			Tarifa_iva_incluido = false;
			Id_filtro = null;
			Fk_cierre_caja = null;
			Fk_doc_transporte = null;
			Fk_destinatario = null;
			Nombre_destinatario = null;
			Consig_dir_descripcion = null;
			Consig_via_publica = null;
			Consig_direccion = null;
			Consig_codigo_postal = null;
			Consig_municipio = null;
			Consig_comarca = null;
			Consig_provincia = null;
			Consig_pais = null;
			Consig_cae = null;
			Consig_warehouse = null;
			Consig_rc = null;
			Fecha_integracion = null;
			// From here to the end, the Fiscal_, Envio_ and Fito_ blocks are reset in the same
			// order they are declared. A property added to any block needs a matching line here to
			// keep the full reset list.
			Fiscal_razon_social = null;
			Fiscal_identificacion = null;
			Fiscal_tipo_identificacion = null;
			Fiscal_vat = null;
			Fiscal_dir_descripcion = null;
			Fiscal_via_publica = null;
			Fiscal_direccion = null;
			Fiscal_numero = null;
			Fiscal_piso = null;
			Fiscal_puerta = null;
			Fiscal_bloque = null;
			Fiscal_escalera = null;
			Fiscal_direccion2 = null;
			Fiscal_codigo_postal = null;
			Fiscal_municipio = null;
			Fiscal_fk_municipio = null;
			Fiscal_provincia = null;
			Fiscal_fk_provincia = null;
			Fiscal_pais = null;
			Fiscal_fk_pais = null;
			Fiscal_telefono = null;
			Fiscal_email = null;
			Fiscal_cae = null;
			Fiscal_rc = null;
			Fiscal_warehouse = null;
			Fiscal_direccion_completa = null;
			Envio_dir_descripcion = null;
			Envio_via_publica = null;
			Envio_direccion = null;
			Envio_numero = null;
			Envio_piso = null;
			Envio_puerta = null;
			Envio_bloque = null;
			Envio_escalera = null;
			Envio_direccion2 = null;
			Envio_codigo_postal = null;
			Envio_municipio = null;
			Envio_fk_municipio = null;
			Envio_provincia = null;
			Envio_fk_provincia = null;
			Envio_pais = null;
			Envio_fk_pais = null;
			Envio_telefono = null;
			Envio_email = null;
			Envio_cae = null;
			Envio_rc = null;
			Envio_warehouse = null;
			Envio_vat = null;
			Envio_horario_entrega = null;
			Envio_gln_receptor = null;
			Envio_codigo_chep = null;
			Envio_direccion_completa = null;
			Fito_num_carnet_aplicador = null;
			Fito_dni_propietario_carnet = null;
			Fito_codigo_ropo = null;
			Fito_fecha_reto = null;
			Fito_fecha_exp_anawin = null;
			Fito_fecha_caducidad_carnet = null;
			Fito_nombre_propietario = null;
			Fito_identificacion_explotacion = null;
			Fito_dir_descripcion = null;
			Fito_via_publica = null;
			Fito_direccion = null;
			Fito_numero = null;
			Fito_piso = null;
			Fito_puerta = null;
			Fito_bloque = null;
			Fito_escalera = null;
			Fito_direccion2 = null;
			Fito_codigo_postal = null;
			Fito_municipio = null;
			Fito_fk_municipio = null;
			Fito_provincia = null;
			Fito_fk_provincia = null;
			Fito_pais = null;
			Fito_fk_pais = null;
			Fito_telefono = null;
			Fito_email = null;
			// Last assignment. No validation or derived values are computed at construction, so a
			// new instance holds only nulls, zeros, false and the fixed Id.
			Fito_direccion_completa = null;
		}
		#endregion
	}
}
