/*
 * Holds one record's values as settable properties, with no behaviour. There are three Guid
 * members: Id and Id_lotes_variedades are nullable, while Id_lotes always holds a value.
 * Proporcion and Cantidad are independent nullable decimals, and nothing in the class derives one
 * from the other.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;

namespace BelteFen
{
    public class V_LotesVariedadesDto
    {
		public Guid? Id { get; set; }
		public Guid? Id_lotes_variedades { get; set; }
		/// <summary>
		/// Not nullable, unlike the two Guid members above, so every instance carries a value here.
		/// </summary>
		public Guid Id_lotes { get; set; }
		[StringLength(22)]
		public string Art_variedad { get; set; }
		[StringLength(100)]
		public string Desc_variedad { get; set; }
		/// <summary>
		/// A nullable decimal: Proporcion * Cantidad is null if either is null.
		/// </summary>
		public decimal? Proporcion { get; set; }
		public decimal? Cantidad { get; set; }
		[StringLength(22)]
		public string Articulo_lote { get; set; }
		[StringLength(100)]
		public string Desc_articulo_lote { get; set; }
		[StringLength(20)]
		public string Lote { get; set; }
		public DateTime? Fecha_lote { get; set; }
		[StringLength(20)]
		public string Lote_etiqueta { get; set; }
		public int? Anada { get; set; }
		public DateTime? Fecha_caducidad { get; set; }
		public decimal? Grado { get; set; }
		public decimal? Grado_oficial { get; set; }
		public DateTime? Fecha_consumo_preferente { get; set; }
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
		/// Three states: true, false or null for no value.
		/// </summary>
		public bool? Desglose_salida_copage_con_entrada { get; set; }
		/// <summary>
		/// Num_eti_desde and Num_eti_hasta are separate nullable longs; the class does not require
		/// both to be set or keep them in any order.
		/// </summary>
		public long? Num_eti_desde { get; set; }
		public long? Num_eti_hasta { get; set; }


    }
}
