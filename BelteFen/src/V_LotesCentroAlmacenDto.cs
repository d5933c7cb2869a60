/*
 * Holds one record's values as public get/set properties, with no logic. It has two Guid
 * identifiers: IdLoteCentroAlmacen is nullable, while Id always holds a value. To know whether the
 * first was supplied, test it for null. Most numeric and date members are nullable, so null marks
 * a value that was not given, not a zero. StringLength limits apply only when DataAnnotations
 * validation runs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;

namespace BelteFen
{
    public class V_LotesCentroAlmacenDto
    {
		/// <summary>
		/// Nullable, unlike Id below, so an instance can lack this identifier.
		/// </summary>
		public Guid? IdLoteCentroAlmacen { get; set; }
		public int? Centro { get; set; }
		[StringLength(15)]
		public string Almacen { get; set; }
		[StringLength(22)]
		public string Fk_articulo { get; set; }
		public DateTime? Fecha_lote { get; set; }
		[StringLength(20)]
		public string Lote_etiqueta { get; set; }
		public int? Anada { get; set; }
		public DateTime? Fecha_caducidad { get; set; }
		public decimal? Grado { get; set; }
		public decimal? Grado_oficial { get; set; }
		public DateTime? Fecha_consumo_preferente { get; set; }
		/// <summary>
		/// A lifted comparison such as Estoc &gt; 0 is false when Estoc is null, so rows with no
		/// value drop out of such filters instead of counting as zero.
		/// </summary>
		public decimal? Estoc { get; set; }
		[StringLength(20)]
		public string Lote { get; set; }
		public Guid Id { get; set; }
		[StringLength(100)]
		public string Desc_articulo { get; set; }
		public decimal? Pmp { get; set; }
		public decimal? Pmp_lote { get; set; }
		public DateTime? Fecha_ultimo_mov { get; set; }
		[StringLength(50)]
		public string Lote_granel { get; set; }
		public byte? Tipo_lote { get; set; }
		[StringLength(15)]
		public string Fk_persona { get; set; }
		[StringLength(403)]
		public string NombreCompleto { get; set; }
		[StringLength(20)]
		public string Fk_ficha_tecnica { get; set; }
		[StringLength(150)]
		public string Desc_ficha_tecnica { get; set; }
		[StringLength(1000)]
		public string Observaciones { get; set; }
		/// <summary>
		/// KgBruto, KgNeto and Litros are separate nullable decimals; nothing in this class derives
		/// one from another.
		/// </summary>
		public decimal? KgBruto { get; set; }
		public decimal? KgNeto { get; set; }
		public decimal? Litros { get; set; }
		/// <summary>
		/// A lowercase name among capitalised ones; a case-sensitive name-based mapping must use
		/// this exact spelling.
		/// </summary>
		public byte? formato_almacen { get; set; }
		[StringLength(15)]
		public string DescFormatoAlmacen { get; set; }
		public decimal? Capacidad { get; set; }
		public decimal? Porcentaje { get; set; }
		[StringLength(22)]
		public string Fk_articulo_agrupacion { get; set; }
		[StringLength(100)]
		public string Desc_articulo_agrupacion { get; set; }
		[StringLength(15)]
		public string Fk_almacen_habitual { get; set; }
		/// <summary>
		/// Has no StringLength, so no maximum length is validated.
		/// </summary>
		public string Observaciones_mov { get; set; }


    }
}
