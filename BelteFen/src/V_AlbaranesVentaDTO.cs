/*
 * Declares another data holder made only of auto-properties, with no behaviour linking one value
 * to another. The String lengths are enforced only when DataAnnotations validation runs on an
 * instance. Three address groups share the same shape under the prefixes Fiscal_, Envio_ and
 * Fito_. Each group repeats street parts, municipality, province and country texts, and the Fk_
 * values that sit beside them. Because nothing here derives a field from another, each combined or
 * summary field holds only what the filler sets. Examples are the direccion_completa fields,
 * Firma_completa and the pending signature count.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace BelteFen
{
	public class V_AlbaranesVentaDto
	{
		/// <summary>
		/// This is a non-nullable int, unlike Fk_centro in the other classes in this document, so
		/// an unset value reads as 0 rather than null.
		/// </summary>
		public int Fk_centro
		{ get; set; }
		[StringLength(4)]
		public string Serie
		{ get; set; }
		public long Numero
		{ get; set; }
		public DateTime? Fecha
		{ get; set; }
		/// <summary>
		/// Fecha_hora is a DateTime, while Hora further down is a free string of up to 30
		/// characters, and no code here keeps the two in agreement.
		/// </summary>
		public DateTime? Fecha_hora
		{ get; set; }
		public decimal? Total_factura
		{ get; set; }
		public bool? Tpv
		{ get; set; }
		public DateTime? Fecha_hora_real
		{ get; set; }
		public long? Fk_doc_transporte
		{ get; set; }
		public int? Fk_empresa
		{ get; set; }
		[StringLength(15)]
		public string Codigo_cliente
		{ get; set; }
		public int? EstadoAsociado
		{ get; set; }
		[StringLength(50)]
		public string Su_referencia
		{ get; set; }
		[StringLength(1000)]
		public string Notas_factura
		{ get; set; }
		[StringLength(1000)]
		public string Notas_internas
		{ get; set; }
		[StringLength(15)]
		public string Codigo_transportista
		{ get; set; }
		[StringLength(15)]
		public string Representante1
		{ get; set; }
		[StringLength(30)]
		public string Numero_EMCS
		{ get; set; }
		[StringLength(15)]
		public string Representante2
		{ get; set; }
		[StringLength(403)]
		public string NombreCompleto
		{ get; set; }
		[StringLength(4)]
		public string Hoja_carga_serie
		{ get; set; }
		public long? Hoja_carga_numero
		{ get; set; }
		/// <summary>
		/// Cantidad_asociada is non-nullable and defaults to 0, but Cantidad_anulada is nullable,
		/// so arithmetic combining them must handle a null second operand.
		/// </summary>
		public decimal Cantidad_asociada
		{ get; set; }
		public decimal? Cantidad_anulada
		{ get; set; }
		[StringLength(4)]
		public string Id_filtro
		{ get; set; }
		public int? Forma_pago
		{ get; set; }
		public Guid? Fk_cierre_caja
		{ get; set; }
		public short? Terminal
		{ get; set; }
		[StringLength(30)]
		public string Usuario
		{ get; set; }
		public Guid? Codigo_direccion_envio
		{ get; set; }
		/// <summary>
		/// The signature counts use different types. Num_firmas_necesarias is a byte and holds only
		/// 0 to 255, while the realized and pending counts are ints. The class does not check that
		/// pending equals needed minus realized.
		/// </summary>
		public int? Num_firmas_realizadas
		{ get; set; }
		public byte? Num_firmas_necesarias
		{ get; set; }
		public int? Num_firmas_pendientes
		{ get; set; }
		/// <summary>
		/// This is a nullable bool that is set independently, so it is not recomputed when the
		/// signature counts change.
		/// </summary>
		public bool? Firma_completa
		{ get; set; }
		public DateTime? Fecha_integracion
		{ get; set; }
		[StringLength(30)]
		public string Hora
		{ get; set; }
		public DateTime? Fecha_cierre_caja
		{ get; set; }
		[StringLength(300)]
		public string Fiscal_razon_social
		{ get; set; }
		[StringLength(20)]
		public string Fiscal_identificacion
		{ get; set; }
		[StringLength(20)]
		public string Fiscal_tipo_identificacion
		{ get; set; }
		[StringLength(20)]
		public string Fiscal_vat
		{ get; set; }
		[StringLength(200)]
		public string Fiscal_dir_descripcion
		{ get; set; }
		[StringLength(5)]
		public string Fiscal_via_publica
		{ get; set; }
		[StringLength(100)]
		public string Fiscal_direccion
		{ get; set; }
		[StringLength(10)]
		public string Fiscal_numero
		{ get; set; }
		[StringLength(10)]
		public string Fiscal_piso
		{ get; set; }
		[StringLength(10)]
		public string Fiscal_puerta
		{ get; set; }
		[StringLength(10)]
		public string Fiscal_bloque
		{ get; set; }
		[StringLength(10)]
		public string Fiscal_escalera
		{ get; set; }
		[StringLength(100)]
		public string Fiscal_direccion2
		{ get; set; }
		[StringLength(10)]
		public string Fiscal_codigo_postal
		{ get; set; }
		[StringLength(100)]
		public string Fiscal_municipio
		{ get; set; }
		/// <summary>
		/// Fiscal_fk_municipio is a Guid, Fiscal_fk_provincia a 4-character string and
		/// Fiscal_fk_pais a short. Each sits beside a text field of up to 100 characters, and no
		/// code keeps the two sides of a pair consistent.
		/// </summary>
		public Guid? Fiscal_fk_municipio
		{ get; set; }
		[StringLength(100)]
		public string Fiscal_provincia
		{ get; set; }
		[StringLength(4)]
		public string Fiscal_fk_provincia
		{ get; set; }
		[StringLength(100)]
		public string Fiscal_pais
		{ get; set; }
		public short? Fiscal_fk_pais
		{ get; set; }
		[StringLength(30)]
		public string Fiscal_telefono
		{ get; set; }
		[StringLength(100)]
		public string Fiscal_email
		{ get; set; }
		[StringLength(15)]
		public string Fiscal_cae
		{ get; set; }
		[StringLength(25)]
		public string Fiscal_rc
		{ get; set; }
		[StringLength(25)]
		public string Fiscal_warehouse
		{ get; set; }
		/// <summary>
		/// The 171-character combined address is not built from the separate parts here, so it
		/// holds only what was assigned. Its limit is also shorter than the sum of the part limits.
		/// </summary>
		[StringLength(171)]
		public string Fiscal_direccion_completa
		{ get; set; }
		/// <summary>
		/// The Envio_ group repeats the Fiscal_ fields in a slightly different order and adds a
		/// delivery schedule, a GLN and a CHEP code at the end.
		/// </summary>
		[StringLength(200)]
		public string Envio_dir_descripcion
		{ get; set; }
		[StringLength(5)]
		public string Envio_via_publica
		{ get; set; }
		[StringLength(100)]
		public string Envio_direccion
		{ get; set; }
		[StringLength(10)]
		public string Envio_numero
		{ get; set; }
		[StringLength(10)]
		public string Envio_piso
		{ get; set; }
		[StringLength(10)]
		public string Envio_puerta
		{ get; set; }
		[StringLength(10)]
		public string Envio_bloque
		{ get; set; }
		[StringLength(10)]
		public string Envio_escalera
		{ get; set; }
		[StringLength(100)]
		public string Envio_direccion2
		{ get; set; }
		[StringLength(10)]
		public string Envio_codigo_postal
		{ get; set; }
		[StringLength(100)]
		public string Envio_municipio
		{ get; set; }
		public Guid? Envio_fk_municipio
		{ get; set; }
		[StringLength(100)]
		public string Envio_provincia
		{ get; set; }
		[StringLength(4)]
		public string Envio_fk_provincia
		{ get; set; }
		[StringLength(100)]
		public string Envio_pais
		{ get; set; }
		public short? Envio_fk_pais
		{ get; set; }
		[StringLength(30)]
		public string Envio_telefono
		{ get; set; }
		[StringLength(100)]
		public string Envio_email
		{ get; set; }
		[StringLength(15)]
		public string Envio_cae
		{ get; set; }
		[StringLength(25)]
		public string Envio_rc
		{ get; set; }
		[StringLength(25)]
		public string Envio_warehouse
		{ get; set; }
		[StringLength(20)]
		public string Envio_vat
		{ get; set; }
		[StringLength(200)]
		public string Envio_horario_entrega
		{ get; set; }
		[StringLength(30)]
		public string Envio_gln_receptor
		{ get; set; }
		[StringLength(20)]
		public string Envio_codigo_chep
		{ get; set; }
		[StringLength(171)]
		public string Envio_direccion_completa
		{ get; set; }
		[StringLength(20)]
		public string Fito_num_carnet_aplicador
		{ get; set; }
		[StringLength(20)]
		public string Fito_dni_propietario_carnet
		{ get; set; }
		[StringLength(20)]
		public string Fito_codigo_ropo
		{ get; set; }
		/// <summary>
		/// All three Fito_ dates are nullable, so an unset date reads as null rather than
		/// DateTime.MinValue.
		/// </summary>
		public DateTime? Fito_fecha_reto
		{ get; set; }
		public DateTime? Fito_fecha_exp_anawin
		{ get; set; }
		public DateTime? Fito_fecha_caducidad_carnet
		{ get; set; }
		[StringLength(200)]
		public string Fito_nombre_propietario
		{ get; set; }
		[StringLength(20)]
		public string Fito_identificacion_explotacion
		{ get; set; }
		/// <summary>
		/// The Fito_ address block uses the same lengths as the other two groups but has no cae,
		/// rc, warehouse or vat fields.
		/// </summary>
		[StringLength(200)]
		public string Fito_dir_descripcion
		{ get; set; }
		[StringLength(5)]
		public string Fito_via_publica
		{ get; set; }
		[StringLength(100)]
		public string Fito_direccion
		{ get; set; }
		[StringLength(10)]
		public string Fito_numero
		{ get; set; }
		[StringLength(10)]
		public string Fito_piso
		{ get; set; }
		[StringLength(10)]
		public string Fito_puerta
		{ get; set; }
		[StringLength(10)]
		public string Fito_bloque
		{ get; set; }
		[StringLength(10)]
		public string Fito_escalera
		{ get; set; }
		[StringLength(100)]
		public string Fito_direccion2
		{ get; set; }
		[StringLength(10)]
		public string Fito_codigo_postal
		{ get; set; }
		[StringLength(100)]
		public string Fito_municipio
		{ get; set; }
		public Guid? Fito_fk_municipio
		{ get; set; }
		[StringLength(100)]
		public string Fito_provincia
		{ get; set; }
		[StringLength(4)]
		public string Fito_fk_provincia
		{ get; set; }
		[StringLength(100)]
		public string Fito_pais
		{ get; set; }
		public short? Fito_fk_pais
		{ get; set; }
		[StringLength(30)]
		public string Fito_telefono
		{ get; set; }
		[StringLength(100)]
		public string Fito_email
		{ get; set; }
		[StringLength(171)]
		public string Fito_direccion_completa
		{ get; set; }
	}
}
