/*
 * Holds one record's values as plain settable properties, with no methods. Apart from Id, every
 * value-type member is nullable, so a missing value stays apart from zero, false or a default
 * date. It shares most members and string limits with V_LotesCentroAlmacenDto. It lacks
 * IdLoteCentroAlmacen, Centro, Almacen and the members that follow Observaciones there, and adds
 * Bloqueado, Fecha_bloqueo, Usuario_bloqueo and Km0.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;

namespace BelteFen
{
    public class V_LotesDto
    {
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
		public decimal? Estoc { get; set; }
		[StringLength(20)]
		public string Lote { get; set; }
		/// <summary>
		/// The only value-type member that cannot be null, so it always holds a value.
		/// </summary>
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
		/// A bool?, so a check written as Bloqueado == true treats null the same as false.
		/// </summary>
		public bool? Bloqueado { get; set; }
		public DateTime? Fecha_bloqueo { get; set; }
		[StringLength(50)]
		public string Usuario_bloqueo { get; set; }
		public bool? Km0 { get; set; }


    }
}
