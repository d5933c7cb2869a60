/*
 * Carries one sales-contract header as a flat record: series and number, dates, customer, payment
 * and shipping choices, up to five representatives with their names, header discounts, notes, the
 * centre's address and contacts, aggregated quantity and amount totals, audit stamps, incoterm
 * data, and two parallel address blocks prefixed Fiscal_ and Envio_. Every member is an
 * auto-property with no logic, so totals, names and joined address strings are only as consistent
 * as whoever fills them. Length limits come from StringLength and apply only when the object is
 * validated, where longer strings fail and null ones pass.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
	public class ContratosVentaDto
	{

		[StringLength(4)]
		public string Serie { get; set; }

		public long Numero { get; set; }

		/// <summary>
		/// Fecha_hora and Fecha_hora_real are separate nullable values, so either can be set
		/// without the other.
		/// </summary>
		public DateTime? Fecha_hora { get; set; }

		public DateTime? Fecha_hora_real { get; set; }

		[StringLength(15)]
		public string Codigo_persona { get; set; }

		public short? Divisa { get; set; }

		public int? Forma_pago { get; set; }

		public int? Forma_envio { get; set; }

		/// <summary>
		/// Three nullable byte slots, each held to 0 to 255 by its type; nothing here ties them to
		/// Forma_pago.
		/// </summary>
		public byte? Dia_pago1 { get; set; }

		public byte? Dia_pago2 { get; set; }

		public byte? Dia_pago3 { get; set; }

		public Guid? Codigo_direccion_fiscal { get; set; }

		public Guid? Codigo_direccion_envio { get; set; }

		[StringLength(15)]
		public string Codigo_transportista { get; set; }

		/// <summary>
		/// Representante1 to 5 pair by number with Nombre_representante1 to 5 further down; they
		/// are independent properties, so keeping each code matched with its name is up to the code
		/// that fills them.
		/// </summary>
		[StringLength(15)]
		public string Representante1 { get; set; }

		[StringLength(15)]
		public string Representante2 { get; set; }

		[StringLength(15)]
		public string Representante3 { get; set; }

		[StringLength(15)]
		public string Representante4 { get; set; }

		[StringLength(15)]
		public string Representante5 { get; set; }

		public decimal? Dto_pp { get; set; }

		public decimal? Dto_esp { get; set; }

		[StringLength(50)]
		public string Su_referencia { get; set; }

		[StringLength(1000)]
		public string Notas_internas { get; set; }

		[StringLength(1000)]
		public string Notas_factura { get; set; }

		/// <summary>
		/// Bloqueo is a raw byte array with no length attribute; as a reference type, two DTOs
		/// given the same array share its contents.
		/// </summary>
		public byte[] Bloqueo { get; set; }

		[StringLength(100)]
		public string Fiscal_comarca { get; set; }

		[StringLength(100)]
		public string Desc_forma_pago { get; set; }

		[StringLength(5)]
		public string Desc_divisa { get; set; }

		public byte? Decimales_precio { get; set; }

		[StringLength(100)]
		public string Desc_forma_envio { get; set; }

		[StringLength(40)]
		public string Matricula { get; set; }

		[StringLength(403)]
		public string Nombre_cliente { get; set; }
		[StringLength(403)]
		public string Nombre_transportista { get; set; }
		[StringLength(403)]
		public string Nombre_representante1 { get; set; }
		[StringLength(403)]
		public string Nombre_representante2 { get; set; }
		[StringLength(403)]
		public string Nombre_representante3 { get; set; }
		[StringLength(403)]
		public string Nombre_representante4 { get; set; }
		[StringLength(403)]
		public string Nombre_representante5 { get; set; }

		/// <summary>
		/// Total_factura is stored as given, not computed from the Importe_ members below, so
		/// nothing here guarantees it equals their sum.
		/// </summary>
		public decimal? Total_factura { get; set; }

		[StringLength(20)]
		public string Identificacion_cliente { get; set; }

		[StringLength(100)]
		public string Envio_comarca { get; set; }

		[StringLength(20)]
		public string Nuestro_cod_cliente { get; set; }

		/// <summary>
		/// Tags_cliente has no StringLength, so validation accepts a string of any length here.
		/// </summary>
		public string Tags_cliente { get; set; }

		[StringLength(100)]
		public string Desc_centro { get; set; }

		[StringLength(100)]
		public string Desc_serie { get; set; }

		/// <summary>
		/// Fk_centro is non-nullable, so a header with no centre assigned reads 0 while the Centro_
		/// address fields can still be null.
		/// </summary>
		public int Fk_centro { get; set; }

		[StringLength(5)]
		public string Centros_via_publica { get; set; }

		[StringLength(50)]
		public string Centros_direccion { get; set; }

		[StringLength(10)]
		public string Centro_direccion_numero { get; set; }

		[StringLength(10)]
		public string Centros_puerta { get; set; }

		[StringLength(100)]
		public string Centro_municipio { get; set; }

		[StringLength(10)]
		public string Centro_codigo_postal { get; set; }

		[StringLength(100)]
		public string Centro_provincia { get; set; }

		[StringLength(100)]
		public string Centro_pais { get; set; }

		[StringLength(20)]
		public string Centro_telefono1 { get; set; }

		[StringLength(20)]
		public string Centro_telefono2 { get; set; }

		[StringLength(20)]
		public string Centro_movil { get; set; }

		[StringLength(100)]
		public string Centro_email1 { get; set; }

		[StringLength(100)]
		public string Centro_email2 { get; set; }

		[StringLength(10)]
		public string Centro_piso { get; set; }

		/// <summary>
		/// Valorado is a nullable bool, giving three states: true, false and unset.
		/// </summary>
		public DateTime? Fecha_prevista_entrega { get; set; }

		public bool? Valorado { get; set; }

		/// <summary>
		/// Cantidad, Precio_medio and Numero_lineas are stored header figures; no code here derives
		/// the average price from the quantity or counts the lines.
		/// </summary>
		public decimal? Cantidad { get; set; }

		public decimal? Precio_medio { get; set; }

		public int? Numero_lineas { get; set; }

		public decimal? Importe_bruto { get; set; }

		public decimal? Importe_dto1 { get; set; }

		public decimal? Importe_dto2 { get; set; }

		public decimal? Importe_comision1 { get; set; }

		public decimal? Importe_comision2 { get; set; }

		public decimal? Importe_comision3 { get; set; }

		public decimal? Importe_comision4 { get; set; }

		public decimal? Importe_comision5 { get; set; }

		public decimal? Importe_base { get; set; }

		public decimal? Importe_iva { get; set; }

		public decimal? Importe_recargo { get; set; }

		public decimal? Importe_irpf { get; set; }

		/// <summary>
		/// Estado_asociado is nullable here but a plain int in ContratosVentaLineasDto, so copying
		/// it into a line needs an explicit choice for null.
		/// </summary>
		public int? Estado_asociado { get; set; }

		public DateTime? Fecha_inicio { get; set; }
		public DateTime? Fecha_fin { get; set; }

		[StringLength(200)]
		public string Persona_contacto { get; set; }

		/// <summary>
		/// The creation and modification stamps are independent nullable values; nothing here keeps
		/// Fecha_modificacion at or after Fecha_creacion.
		/// </summary>
		public DateTime? Fecha_modificacion { get; set; }

		[StringLength(30)]
		public string Usuario_creacion { get; set; }

		[StringLength(30)]
		public string Usuario_modificacion { get; set; }

		public DateTime? Fecha_creacion { get; set; }

		public int? Fk_empresa { get; set; }

		[StringLength(50)]
		public string Desc_incoterm_extension { get; set; }

		[StringLength(10)]
		public string Fk_incoterm { get; set; }

		[StringLength(300)]
		public string Desc_incoterm { get; set; }

		public byte? Idioma_reportes { get; set; }

		/// <summary>
		/// The Fiscal_ members hold one full address with both text fields (municipio, provincia,
		/// pais) and key fields (a Guid, a 4-character string and a short); text and key are set
		/// separately, so they can disagree.
		/// </summary>
		[StringLength(300)]
		public string Fiscal_razon_social { get; set; }

		[StringLength(20)]
		public string Fiscal_identificacion { get; set; }

		[StringLength(20)]
		public string Fiscal_tipo_identificacion { get; set; }

		[StringLength(20)]
		public string Fiscal_vat { get; set; }

		[StringLength(200)]
		public string Fiscal_dir_descripcion { get; set; }

		[StringLength(5)]
		public string Fiscal_via_publica { get; set; }

		[StringLength(100)]
		public string Fiscal_direccion { get; set; }

		[StringLength(10)]
		public string Fiscal_numero { get; set; }

		[StringLength(10)]
		public string Fiscal_piso { get; set; }

		[StringLength(10)]
		public string Fiscal_puerta { get; set; }

		[StringLength(10)]
		public string Fiscal_bloque { get; set; }

		[StringLength(10)]
		public string Fiscal_escalera { get; set; }

		[StringLength(100)]
		public string Fiscal_direccion2 { get; set; }

		[StringLength(10)]
		public string Fiscal_codigo_postal { get; set; }

		[StringLength(100)]
		public string Fiscal_municipio { get; set; }

		public Guid? Fiscal_fk_municipio { get; set; }

		[StringLength(100)]
		public string Fiscal_provincia { get; set; }

		[StringLength(4)]
		public string Fiscal_fk_provincia { get; set; }

		[StringLength(100)]
		public string Fiscal_pais { get; set; }

		public short? Fiscal_fk_pais { get; set; }

		[StringLength(30)]
		public string Fiscal_telefono { get; set; }

		[StringLength(100)]
		public string Fiscal_email { get; set; }

		[StringLength(15)]
		public string Fiscal_cae { get; set; }

		[StringLength(25)]
		public string Fiscal_rc { get; set; }

		[StringLength(25)]
		public string Fiscal_warehouse { get; set; }

		/// <summary>
		/// Fiscal_direccion_completa is its own stored string rather than a join of the parts
		/// above, so changing a part does not update it.
		/// </summary>
		[StringLength(171)]
		public string Fiscal_direccion_completa { get; set; }

		/// <summary>
		/// The Envio_ block largely mirrors the Fiscal_ one, adding horario_entrega, gln_receptor
		/// and codigo_chep and lacking razon_social, identificacion and tipo_identificacion.
		/// </summary>
		[StringLength(200)]
		public string Envio_dir_descripcion { get; set; }

		[StringLength(5)]
		public string Envio_via_publica { get; set; }

		[StringLength(100)]
		public string Envio_direccion { get; set; }

		[StringLength(10)]
		public string Envio_numero { get; set; }

		[StringLength(10)]
		public string Envio_piso { get; set; }

		[StringLength(10)]
		public string Envio_puerta { get; set; }

		[StringLength(10)]
		public string Envio_bloque { get; set; }

		[StringLength(10)]
		public string Envio_escalera { get; set; }

		[StringLength(100)]
		public string Envio_direccion2 { get; set; }

		[StringLength(10)]
		public string Envio_codigo_postal { get; set; }

		[StringLength(100)]
		public string Envio_municipio { get; set; }

		public Guid? Envio_fk_municipio { get; set; }

		[StringLength(100)]
		public string Envio_provincia { get; set; }

		[StringLength(4)]
		public string Envio_fk_provincia { get; set; }

		[StringLength(100)]
		public string Envio_pais { get; set; }

		public short? Envio_fk_pais { get; set; }

		[StringLength(30)]
		public string Envio_telefono { get; set; }

		[StringLength(100)]
		public string Envio_email { get; set; }

		[StringLength(15)]
		public string Envio_cae { get; set; }

		[StringLength(25)]
		public string Envio_rc { get; set; }

		[StringLength(25)]
		public string Envio_warehouse { get; set; }

		[StringLength(20)]
		public string Envio_vat { get; set; }

		[StringLength(200)]
		public string Envio_horario_entrega { get; set; }

		[StringLength(30)]
		public string Envio_gln_receptor { get; set; }

		[StringLength(20)]
		public string Envio_codigo_chep { get; set; }

		/// <summary>
		/// Like its fiscal counterpart, this full address string is stored apart from its parts and
		/// is not refreshed when they change.
		/// </summary>
		[StringLength(171)]
		public string Envio_direccion_completa { get; set; }


	}

}
