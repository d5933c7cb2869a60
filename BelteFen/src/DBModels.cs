/*
 * Declares plain data classes for the Liquidaciones, Lotes and Maquinas records. Every member is a
 * public get/set auto-property, so the classes hold values but compute or check nothing
 * themselves. Child classes refer to a parent by carrying a key of the same type as the parent's
 * identifier: a long Fk_liquidacion against LiquidacionesDto.Id, and a Guid against LotesDto.Id.
 * Non-nullable value properties start at their default, such as 0 or DateTime.MinValue. Nullable
 * ones start at null, so they can tell an unset value apart from zero.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
	/// <summary>
	/// Id is a long, the same type as the Fk_liquidacion property that most of the Liquidaciones_
	/// classes below carry. Amounts are decimal, which is base-10, so a sum such as 0.1m + 0.2m
	/// equals 0.3m exactly.
	/// </summary>
	public class LiquidacionesDto
	{
		public long Id { get; set; }
		/// <summary>
		/// With a 4-character limit, "A001" passes validation, "A0001" fails and null passes.
		/// </summary>
		[StringLength(4)]
		public string Serie { get; set; }
		public long Numero { get; set; }
		/// <summary>
		/// Non-nullable, so a header built without setting Fecha holds DateTime.MinValue rather
		/// than null, unlike Fecha_integracion and the later optional dates.
		/// </summary>
		public DateTime Fecha { get; set; }
		public short? Fk_divisa { get; set; }
		public decimal Importe_final { get; set; }
		[StringLength(15)]
		public string Fk_persona { get; set; }
		public short Tipo_liquidacion { get; set; }
		public int? Fk_Seccion { get; set; }
		/// <summary>
		/// Plain int, unlike the nullable Fk_Seccion beside it, so every header carries a value,
		/// which is 0 when never assigned.
		/// </summary>
		public int Fk_Campaña { get; set; }
		public long? Numero_factura_socio { get; set; }
		public short Clase_liquidacion { get; set; }
		[StringLength(100)]
		public string Texto { get; set; }
		public decimal Importe_pagar { get; set; }
		public decimal Importe_iva { get; set; }
		public decimal Importe_irpf { get; set; }
		public decimal Importe_base { get; set; }
		public DateTime? Fecha_integracion { get; set; }
		[StringLength(12)]
		public string Fk_c_contable_integrada { get; set; }
		public short? Contador { get; set; }
		[StringLength(12)]
		public string Fk_cuenta_banco_empresa { get; set; }
		/// <summary>
		/// From here the breakdown amounts are nullable, so null and 0m are distinct states. Code
		/// summing them must allow for lifted arithmetic: (decimal?)null + 5m yields null, not 5m.
		/// </summary>
		public decimal? Importe_ret_antes_imp { get; set; }
		public decimal? Importe_ret_despues_imp { get; set; }
		public decimal? Importe_bruto { get; set; }
		public decimal? Importe_recargo { get; set; }
		public decimal? Importe_imp_incluidos { get; set; }
		public decimal? Importe_antes_penal { get; set; }
		public decimal? Importe_bonif { get; set; }
		public decimal? Importe_penal { get; set; }
		public Guid? Fk_direccion_fiscal { get; set; }
		public Guid? Fk_direccion_envio { get; set; }
		public int? Fk_forma_pago { get; set; }
		/// <summary>
		/// A reference type with no length attribute; it is null until assigned.
		/// </summary>
		public byte[] Bloqueo { get; set; }
		public bool Ivas_modificados { get; set; }
		public byte? Regimen_ss { get; set; }
		public long? Num_liq_importada { get; set; }
		public DateTime? Fecha_recepcion { get; set; }
		[StringLength(10)]
		public string Dev_serie { get; set; }
		[StringLength(20)]
		public string Dev_numero { get; set; }
		[StringLength(200)]
		public string Dev_descripcion { get; set; }
		public short? Fk_mot_devolucion { get; set; }
		public DateTime? Dev_fecha { get; set; }
		public DateTime? Fecha_cerrado { get; set; }
		public bool? No_calcular_irpf { get; set; }
		public long? Fk_cuenta_banco_cliente { get; set; }
		[StringLength(15)]
		public string Codigo_transportista { get; set; }
		[StringLength(40)]
		public string Matricula { get; set; }
		[StringLength(1000)]
		public string Notas_internas { get; set; }
		[StringLength(1000)]
		public string Notas_factura { get; set; }
		[StringLength(8)]
		public string Porte { get; set; }
		public int? Forma_envio { get; set; }
		/// <summary>
		/// Neither Observaciones nor Observaciones_internas has a StringLength, unlike the
		/// 1000-character note fields above, so validation puts no cap on them.
		/// </summary>
		public string Observaciones { get; set; }
		public string Observaciones_internas { get; set; }
		/// <summary>
		/// Uses the same 4-character limit as Serie, so any Serie that passes validation also fits
		/// here. The following Id_liq_rectificada is long?, the same underlying type as Id, and is
		/// null when unset.
		/// </summary>
		[StringLength(4)]
		public string Serie_liq_rectificada { get; set; }
		public long? Id_liq_rectificada { get; set; }
		public long? Numero_liq_rectificada { get; set; }
		public DateTime? Fecha_liq_rectificada { get; set; }
		public decimal? Importe_pagos_cuenta { get; set; }
		public long? Numero_autofactura_persona { get; set; }
		public int? Fk_buzon_documentos { get; set; }
		public Guid? Num_asiento { get; set; }
		public byte Sistema_liquidaciones { get; set; }
		public Guid? Num_asiento2 { get; set; }
		[StringLength(4)]
		public string Fk_libro { get; set; }
		public long? Libro_orden { get; set; }
		public long? numero_remesa { get; set; }
		public bool? Gen_irpf_negativos { get; set; }
		public bool? No_gen_venc_rect_y_borrar_pend_prov { get; set; }
		public int? Fk_empresa { get; set; }
		public int? Fk_centro { get; set; }
		public DateTime? Fecha_creacion { get; set; }
		public DateTime? Fecha_modificacion { get; set; }
		[StringLength(20)]
		public string Usuario_creacion { get; set; }
		[StringLength(20)]
		public string Usuario_modificacion { get; set; }
		public DateTime? Fecha_validar_integracion { get; set; }
		public byte? Tipo_precio_liq_trans { get; set; }
		public DateTime? Fecha_operacion { get; set; }
		[StringLength(50)]
		public string Su_referencia { get; set; }
		[StringLength(4)]
		public string Serie_fac_proveedor { get; set; }
		public long? Numero_fac_proveedor { get; set; }
		[StringLength(4)]
		public string Id_filtro { get; set; }
		[StringLength(50)]
		public string Id_gen_otra_empresa { get; set; }
		[StringLength(50)]
		public string Id_liq_gen_alb_salida { get; set; }
		public DateTime? Fecha_registro { get; set; }
		public DateTime? SII_Fecha { get; set; }
		[StringLength(50)]
		public string SII_CSV { get; set; }
		public byte? SII_Estado { get; set; }
	}

	/// <summary>
	/// Fk_liquidacion is a non-nullable long, matching the type of LiquidacionesDto.Id. Every
	/// amount here is nullable, unlike the header's required Importe_final. Codigo_iva is short
	/// here but short? in Liquidaciones_lineasDto, so a line may lack a code that a row of this
	/// class always has.
	/// </summary>
	public class Liquidaciones_ivasDto
	{
		public Guid Id { get; set; }
		public long Fk_liquidacion { get; set; }
		public short Codigo_iva { get; set; }
		public decimal? Importe_bruto { get; set; }
		public decimal? Importe_ret_antes_imp { get; set; }
		public decimal? Importe_base { get; set; }
		public decimal? Valor_iva { get; set; }
		public decimal? Importe_iva { get; set; }
		public decimal? Valor_recargo { get; set; }
		public decimal? Importe_recargo { get; set; }
		public decimal? Valor_irpf { get; set; }
		public decimal? Importe_irpf { get; set; }
		public decimal? Importe_imp_incluidos { get; set; }
		public decimal? Importe_ret_despues_imp { get; set; }
		public decimal? Importe_final { get; set; }
		public decimal? Cantidad_bruta { get; set; }
		public decimal? Cantidad_neta { get; set; }
		public byte? Aplicacion_irpf { get; set; }
		public decimal? Importe_base_irpf { get; set; }
	}

	/// <summary>
	/// Has no Id property. The only identifying values it holds are Fk_liquidacion together with
	/// Linea, the same pair that Liquidaciones_lineas_paramDto carries and that
	/// Liquidaciones_lineas_repartosDto carries as Fk_liquidacion and fk_linea.
	/// </summary>
	public class Liquidaciones_lineasDto
	{
		public long Fk_liquidacion { get; set; }
		public int Linea { get; set; }
		public long? Albaran_numero { get; set; }
		public short? Albaran_linea { get; set; }
		[StringLength(6)]
		public string Albaran_serie { get; set; }
		public decimal Precio_final_linea { get; set; }
		public decimal? Valor_iva { get; set; }
		public decimal? Valor_irpf { get; set; }
		[StringLength(22)]
		public string Fk_articulo { get; set; }
		public decimal Precio_base_linea { get; set; }
		public decimal? Cantidad_bruta { get; set; }
		public decimal? Cantidad_neta { get; set; }
		[StringLength(10)]
		public string Fk_calibre { get; set; }
		public decimal? Cantidad_bruta_original { get; set; }
		public decimal? Cantidad_neta_original { get; set; }
		public decimal? Importe_penal { get; set; }
		public decimal? Importe_base_penal { get; set; }
		public decimal? Importe_base_ret { get; set; }
		public short? Codigo_iva { get; set; }
		public decimal? Importe_bonif { get; set; }
		/// <summary>
		/// Non-nullable int here, while every other Fk_centro in this file is int?, so a line
		/// always carries a centre value, which is 0 when unset.
		/// </summary>
		public int Fk_centro { get; set; }
		[StringLength(12)]
		public string Fk_cuenta_contable { get; set; }
		[StringLength(500)]
		public string Observaciones { get; set; }
		public decimal? Pc_correccion { get; set; }
		public decimal? Pc_correccion_importe { get; set; }
		public DateTime? Albaran_fecha { get; set; }
		public bool? Autoconsumo { get; set; }
		public byte? Tipo_precio_liq { get; set; }
	}

	/// <summary>
	/// Valor and Valor_original are strings of up to 200 characters, so a numeric value stored here
	/// must be parsed by whoever reads it. Parametro is an int, the same type as
	/// Liquidaciones_parametrosDto.Fk_parametro.
	/// </summary>
	public class Liquidaciones_lineas_paramDto
	{
		public long Fk_liquidacion { get; set; }
		public int Linea { get; set; }
		public int Parametro { get; set; }
		[StringLength(200)]
		public string Valor { get; set; }
		[StringLength(200)]
		public string Valor_original { get; set; }
	}

	/// <summary>
	/// Id, code and amount use lower-case names, unlike the other classes. Importe is a required
	/// decimal, while Porcentaje is nullable, so a row can carry an amount with no percentage.
	/// </summary>
	public class Liquidaciones_lineas_repartosDto
	{
		public Guid id { get; set; }
		public short fk_codigo_reparto { get; set; }
		public decimal importe { get; set; }
		public long Fk_liquidacion { get; set; }
		public int fk_linea { get; set; }
		public decimal? Porcentaje { get; set; }
	}

	/// <summary>
	/// Apart from Id, every property is nullable, including Fk_liquidacion, so a row can exist with
	/// no header key at all.
	/// </summary>
	public class Liquidaciones_pagos_asociadosDto
	{
		public Guid Id { get; set; }
		public Guid? Fk_vencimiento { get; set; }
		public long? Fk_liquidacion { get; set; }
		public decimal? Importe { get; set; }
		[StringLength(4)]
		public string Serie_pago { get; set; }
		public long? Numero_pago { get; set; }
		public DateTime? Fecha_pago { get; set; }
		public long? Fk_pago { get; set; }
		public decimal? Importe_base_irpf { get; set; }
		public decimal? Importe_irpf { get; set; }
		public decimal? Importe_base { get; set; }
		public decimal? Importe_iva { get; set; }
	}

	/// <summary>
	/// Valor_precio and Valor are required decimals, defaulting to 0m. The bounds, limits and
	/// coefficients after them are nullable and stay null unless assigned.
	/// </summary>
	public class Liquidaciones_parametrosDto
	{
		public Guid Id { get; set; }
		public long Fk_liquidacion { get; set; }
		public int Linea { get; set; }
		public int Fk_parametro { get; set; }
		public decimal Valor_precio { get; set; }
		public decimal Valor { get; set; }
		[StringLength(200)]
		public string Descripcion { get; set; }
		public byte? Penal_bonif { get; set; }
		public byte? Quilos_importe { get; set; }
		public byte? Tipo_valor { get; set; }
		public byte? Tipo_aplicacion { get; set; }
		public decimal? Param_desde { get; set; }
		public decimal? Param_hasta { get; set; }
		public decimal? Quilos_importe_penal_bonif { get; set; }
		public decimal? Valor_penal_bonif { get; set; }
		public decimal? Limite { get; set; }
		public decimal? Coef_corrector { get; set; }
		[StringLength(50)]
		public string Param_texto { get; set; }
	}

	/// <summary>
	/// Nearly every property is non-nullable, including the Guid Fk_retencion and the decimal
	/// amounts. Fecha_contabilizacion is the only optional value here.
	/// </summary>
	public class Liquidaciones_retencionesDto
	{
		public Guid Id { get; set; }
		public long Fk_liquidacion { get; set; }
		public Guid Fk_retencion { get; set; }
		[StringLength(200)]
		public string Descripcion { get; set; }
		public byte Tipo_valor { get; set; }
		public decimal Valor { get; set; }
		public byte Tipo_aplicacion { get; set; }
		public bool Capital_social { get; set; }
		[StringLength(12)]
		public string Fk_cuenta_contable { get; set; }
		public decimal Importe_retencion { get; set; }
		[StringLength(20)]
		public string Codigo_retencion { get; set; }
		public DateTime? Fecha_contabilizacion { get; set; }
	}

	/// <summary>
	/// Has no Id property. Serie, limited to 4 characters, and the non-nullable long Numero are the
	/// only identifying values, and Liquidaciones_terceros_lineasDto carries both.
	/// </summary>
	public class Liquidaciones_tercerosDto
	{
		[StringLength(4)]
		public string Serie { get; set; }
		public long Numero { get; set; }
		public DateTime? Fecha { get; set; }
		public byte? Tipo_liq_tercero { get; set; }
		public byte? Tipo_calculo { get; set; }
		[StringLength(10)]
		public string Fk_operario { get; set; }
		public decimal? Total_liquidacion { get; set; }
		[StringLength(20)]
		public string Usuario_creacion { get; set; }
		public DateTime? Fecha_creacion { get; set; }
	}

	/// <summary>
	/// Numero is long? here but long in Liquidaciones_tercerosDto. Comparing them uses lifted
	/// equality, so a line whose Numero is null never equals any header number: null == 5 is false.
	/// </summary>
	public class Liquidaciones_terceros_lineasDto
	{
		public Guid Id { get; set; }
		[StringLength(4)]
		public string Serie { get; set; }
		public long? Numero { get; set; }
		public short? Linea { get; set; }
		[StringLength(3)]
		public string SerieTipoDoc { get; set; }
		[StringLength(4)]
		public string Serie_doc { get; set; }
		public long? Numero_doc { get; set; }
		public DateTime? Fecha_doc { get; set; }
		public decimal? Cantidad_doc { get; set; }
		public int? Fk_centro { get; set; }
		[StringLength(10)]
		public string Fk_maquina { get; set; }
		public decimal? Prod_por_hora_teorico { get; set; }
		public decimal? PPH_teorico { get; set; }
		public int? Personas_por_turno_teorico { get; set; }
		public int? Personas_por_turno_real { get; set; }
		public decimal? Prima_prod_personal_directo { get; set; }
		public decimal? Prima_prod_personasl_indirecto { get; set; }
		public decimal? Cantidad_horas_prod { get; set; }
		public decimal? Prod_por_hora_real { get; set; }
		public decimal? PPH_real { get; set; }
		public decimal? Cantidad_a_primar { get; set; }
		public decimal? Total_linea { get; set; }
		public decimal? Importe_prima_directa { get; set; }
		public decimal? Importe_prima_indirecta { get; set; }
	}

	/// <summary>
	/// Id is the Guid that Lotes_analisisDto.Fk_id_lotes (nullable) and Fk_id_lote in
	/// Lotes_añadasDto and Lotes_variedadesDto (non-nullable) share as their type. Fk_articulo uses
	/// the same 22-character limit as the line and variety classes.
	/// </summary>
	public class LotesDto
	{
		public Guid Id { get; set; }
		[StringLength(22)]
		public string Fk_articulo { get; set; }
		[StringLength(20)]
		public string Lote { get; set; }
		public DateTime? Fecha_lote { get; set; }
		[StringLength(20)]
		public string Lote_etiqueta { get; set; }
		public int? Añada { get; set; }
		public DateTime? Fecha_caducidad { get; set; }
		public DateTime? Fecha_consumo_preferente { get; set; }
		public decimal? Grado { get; set; }
		public byte? Tipo_lote { get; set; }
		public decimal? Grado_oficial { get; set; }
		[StringLength(50)]
		public string Lote_granel { get; set; }
		[StringLength(15)]
		public string Fk_persona { get; set; }
		[StringLength(20)]
		public string Fk_ficha_tecnica { get; set; }
		[StringLength(1000)]
		public string Observaciones { get; set; }
		[StringLength(15)]
		public string Fk_proveedor { get; set; }
		/// <summary>
		/// A nullable bool has three states: true, false and null for never set.
		/// </summary>
		public bool? Bloqueado { get; set; }
		public DateTime? Fecha_bloqueo { get; set; }
		[StringLength(50)]
		public string Usuario_bloqueo { get; set; }
		public decimal? Rendimiento { get; set; }
		[StringLength(1000)]
		public string Observaciones_internas { get; set; }
		[StringLength(30)]
		public string Fk_do_cualificacion { get; set; }
		public bool? Km0 { get; set; }
	}

	/// <summary>
	/// Fk_id_lotes is nullable, so an analysis can be stored without a lot key. Observaciones is
	/// capped at 2000 characters, while its lines' Observaciones and Valor have no limit.
	/// </summary>
	public class Lotes_analisisDto
	{
		public Guid Id { get; set; }
		public Guid? Fk_id_lotes { get; set; }
		public DateTime? Fecha_hora { get; set; }
		public int? Fk_usuario { get; set; }
		public decimal? Cantidad_lote { get; set; }
		[StringLength(2000)]
		public string Observaciones { get; set; }
	}

	public class Lotes_analisis_lineasDto
	{
		public Guid Id { get; set; }
		public Guid? Fk_lotes_analisis { get; set; }
		public int? Fk_parametro { get; set; }
		/// <summary>
		/// Valor is an unbounded string, so a numeric reading must be parsed by whoever reads it.
		/// </summary>
		public string Valor { get; set; }
		public string Observaciones { get; set; }
	}

	/// <summary>
	/// Proporcion is a nullable decimal with no range attribute, so nothing in this class bounds
	/// its value.
	/// </summary>
	public class Lotes_añadasDto
	{
		public Guid Id { get; set; }
		public Guid Fk_id_lote { get; set; }
		public int? Añada { get; set; }
		public decimal? Proporcion { get; set; }
	}

	public class Lotes_variedadesDto
	{
		public Guid Id { get; set; }
		public Guid Fk_id_lote { get; set; }
		[StringLength(22)]
		public string Fk_articulo { get; set; }
		public decimal? Proporcion { get; set; }
		public decimal? Cantidad { get; set; }
		/// <summary>
		/// Num_eti_desde and Num_eti_hasta are independent nullable longs. Nothing in the class
		/// relates one to the other.
		/// </summary>
		public long? Num_eti_desde { get; set; }
		public long? Num_eti_hasta { get; set; }
	}

	/// <summary>
	/// Codigo is a string key of up to 10 characters, the same limit used by
	/// Liquidaciones_terceros_lineasDto.Fk_maquina. The class has no Id property.
	/// </summary>
	public class MaquinasDto
	{
		[StringLength(10)]
		public string Codigo { get; set; }
		[StringLength(150)]
		public string Descripcion { get; set; }
		public short? Num_muestras_minimo { get; set; }
		public byte? Tipo { get; set; }
		[StringLength(150)]
		public string Regexp { get; set; }
		public int? Baudios { get; set; }
		public int? Bits_datos { get; set; }
		public byte? Paridad { get; set; }
		/// <summary>
		/// Decimal rather than an integer like Bits_datos, so a fractional value can be stored.
		/// </summary>
		public decimal? Bits_parada { get; set; }
		[StringLength(500)]
		public string Comentarios { get; set; }
		[StringLength(50)]
		public string Marca { get; set; }
		[StringLength(50)]
		public string Modelo { get; set; }
		[StringLength(50)]
		public string Num_serie { get; set; }
		[StringLength(50)]
		public string Num_certificado_verif_periodica { get; set; }
		[StringLength(50)]
		public string Num_certificado_ENAC { get; set; }
		public int? Fk_centro { get; set; }
		[StringLength(15)]
		public string Ip { get; set; }
		public decimal? Valor_s_control_pesos { get; set; }
		public bool? Enviar_peticion_peso { get; set; }
		[StringLength(100)]
		public string Texto_peticion_peso { get; set; }
		[StringLength(20)]
		public string Codigo_programacion_especifica { get; set; }
		public bool? Sistema_inicio_y_fin { get; set; }
		[StringLength(100)]
		public string Texto_peticion_inicio { get; set; }
		[StringLength(100)]
		public string Texto_peticion_fin { get; set; }
		public int? Numero_terminal { get; set; }
		public byte? Puerto_COM { get; set; }
		public int? Umbral_recepcion_datos { get; set; }
		public bool? Confirmacion_peso { get; set; }
		public bool? Bascula_readline { get; set; }
		public bool? Bascula_discardBuffer { get; set; }
		public DateTime? Fecha_alta { get; set; }
		public DateTime? Fecha_baja { get; set; }
		[StringLength(20)]
		public string Codigo_alternativo { get; set; }
		public string Observaciones { get; set; }
		[StringLength(10)]
		public string Fk_departamento { get; set; }
		[StringLength(100)]
		public string Texto_peticion_peso_parcial { get; set; }
		/// <summary>
		/// A nullable int, so null is distinct from 0.
		/// </summary>
		public int? Timer_peticion_peso_ms { get; set; }
		public bool? Valor_en_hexadecimal { get; set; }
		[StringLength(150)]
		public string Regexp_peso_parcial { get; set; }
		public bool? Bascula_Acumular { get; set; }
		public byte? Opciones_trama { get; set; }
		public byte? Opciones_actualizacion { get; set; }
		public int? Orden_cuaderno_carga { get; set; }
		[StringLength(50)]
		public string Usuario { get; set; }
		[StringLength(50)]
		public string Password { get; set; }
		public decimal? Produccion_por_hora { get; set; }
		/// <summary>
		/// Path_archivo has no StringLength, unlike most text properties of this class, so
		/// validation places no cap on it.
		/// </summary>
		public string Path_archivo { get; set; }
		public bool? DtrEnable { get; set; }
		public bool? RtsEnable { get; set; }
		public bool? Guardar_archivo_analizador { get; set; }
		[StringLength(200)]
		public string Api_key { get; set; }
		public bool? Imprimir_recibo { get; set; }
		public byte? Modo_lectura { get; set; }
		[StringLength(200)]
		public string Url_api { get; set; }
	}
}
