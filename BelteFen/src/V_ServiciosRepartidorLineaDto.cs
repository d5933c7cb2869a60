/*
 * Describes one line record with Guid references to other records, plus article, quantities, lot,
 * order and invoice line numbers, delivery dates and time windows. Id is the only non-nullable
 * field, and every other value-type field may be null. StringLength caps text only when
 * DataAnnotations validation runs, and SSCCs has no cap at all.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
	public class V_ServiciosRepartidorLineaDto
	{

		#region Propiedades

		public Guid Id { get; set; }
		public DateTime? Fecha_hora { get; set; }
		public Guid? Fk_cabecera { get; set; }
		[StringLength(4)]
		public string Serie { get; set; }
		public long? Numero { get; set; }
		public Guid? Fk_linea_ped_asociado { get; set; }
		[StringLength(15)]
		public string Fk_cliente { get; set; }
		[StringLength(22)]
		public string Fk_articulo { get; set; }
		/// <summary>
		/// Cantidad, Cantidad_preparada and Cantidad_cargada are separate decimals; nothing here
		/// keeps one below another.
		/// </summary>
		public decimal? Cantidad { get; set; }
		[StringLength(15)]
		public string Fk_almacen { get; set; }
		[StringLength(20)]
		public string Lote { get; set; }
		public decimal? Num_palets { get; set; }
		[StringLength(4)]
		public string Serie_pedido { get; set; }
		public long? Numero_pedido { get; set; }
		/// <summary>
		/// Int16 ranges from -32768 to 32767, so a line number above 32767 cannot be stored here or
		/// in the other Int16 line fields.
		/// </summary>
		public Int16? Linea_pedido { get; set; }
		[StringLength(20)]
		public string Lote_etiqueta { get; set; }
		public decimal? Bultos { get; set; }
		[StringLength(200)]
		public string Articulo_descripcion { get; set; }
		[StringLength(100)]
		public string DescripcionArticuloOriginal { get; set; }
		[StringLength(403)]
		public string NombreCompleto { get; set; }
		public Guid? Codigo_direccion_envio { get; set; }
		public Int16? Orden { get; set; }
		[StringLength(100)]
		public string Desc_almacen { get; set; }
		public decimal? Peso_bruto { get; set; }
		public decimal? Peso_neto { get; set; }
		public DateTime? Fecha_entrega_concreta { get; set; }
		public DateTime? Fecha_prevista_entrega { get; set; }
		public DateTime? Fecha_limite_entrega { get; set; }
		[StringLength(50)]
		public string Su_referencia_doc_asociado { get; set; }
		[StringLength(50)]
		public string Horario_entrega { get; set; }
		[StringLength(1000)]
		public string Notas_pedido { get; set; }
		[StringLength(1000)]
		public string Notas_pedido_internas { get; set; }
		[StringLength(15)]
		public string Fk_persona_lote { get; set; }
		[StringLength(403)]
		public string Desc_persona_lote { get; set; }
		[StringLength(20)]
		public string Fk_ficha_tecnica_lote { get; set; }
		[StringLength(150)]
		public string Desc_ficha_tecnica_lote { get; set; }
		[StringLength(1000)]
		public string Observaciones { get; set; }
		[StringLength(1000)]
		public string Observaciones_internas { get; set; }
		public decimal? Cantidad_por_bulto { get; set; }
		[StringLength(20)]
		public string Fk_ficha_tecnica { get; set; }
		public int? Fk_empresa { get; set; }
		public Guid? Fk_direccion_envio { get; set; }
		public decimal? Bultos_cargados { get; set; }
		/// <summary>
		/// Capped at 18 characters: an 18-character value passes and a 19-character one fails
		/// validation.
		/// </summary>
		[StringLength(18)]
		public string SSCC { get; set; }
		public int? Cajas_por_palet { get; set; }
		public decimal? Cantidad_cargada { get; set; }
		[StringLength(200)]
		public string Incidencia { get; set; }
		[StringLength(20)]
		public string Lote_original { get; set; }
		public decimal? Num_palets_FT_Art { get; set; }
		public decimal? Precio { get; set; }
		public decimal? Precio_original { get; set; }
		public int? Total_pales_pedido { get; set; }
		public decimal? Grado_alcoholico { get; set; }
		[StringLength(22)]
		public string Fk_articulo_kit { get; set; }
		public Int16? Linea_kit { get; set; }
		/// <summary>
		/// No StringLength, so unlike the single SSCC above, this text has no length cap under
		/// validation.
		/// </summary>
		public string SSCCs { get; set; }
		[StringLength(10)]
		public string Ruta_hc { get; set; }
		public decimal? Cantidad_preparada { get; set; }
		public Guid? Fk_linea_fac_asociado { get; set; }
		[StringLength(4)]
		public string Serie_factura { get; set; }
		public long? Numero_factura { get; set; }
		public Int16? Linea_factura { get; set; }
		/// <summary>
		/// A byte? field, so a value of 256 or more cannot be assigned without an explicit cast.
		/// </summary>
		public byte? Tramo { get; set; }
		public bool? Recogida { get; set; }
		public Int16? Bultos_recogida { get; set; }
		/// <summary>
		/// TimeSpan? holds a duration, so an entry time of 08:30 is stored as 8 hours 30 minutes;
		/// nothing here requires the exit value to be later.
		/// </summary>
		public TimeSpan? Tramo_hora_entrada { get; set; }
		public TimeSpan? Tramo_hora_salida { get; set; }


		#endregion Propiedades

		#region Constructor

		/// <summary>
		/// Allows creation with no arguments before properties are assigned.
		/// </summary>
		public V_ServiciosRepartidorLineaDto() { }

		#endregion Constructor

	}
}
