/*
 * Holds one price record for an article and person with an optional date range, a type and audit
 * fields, as plain properties. Id, Tipo_tarifa and the two bool flags are non-nullable and always
 * carry a value.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
	public class V_Tarifas_articulo_personaDto
	{

		#region Propiedades

		public Guid Id { get; set; }
		[StringLength(22)]
		public string Fk_articulo { get; set; }
		[StringLength(15)]
		public string Fk_persona { get; set; }
		[StringLength(15)]
		public string Fk_representante { get; set; }
		/// <summary>
		/// Both bounds are nullable, and nothing here checks that Fecha_desde is not after
		/// Fecha_hasta.
		/// </summary>
		public DateTime? Fecha_desde { get; set; }
		public DateTime? Fecha_hasta { get; set; }
		public decimal? Precio { get; set; }
		public byte Tipo_tarifa { get; set; }
		[StringLength(6)]
		public string DescTipo_tarifa { get; set; }
		[StringLength(100)]
		public string Desc_articulo { get; set; }
		[StringLength(403)]
		public string Nombre_persona { get; set; }
		public DateTime? Fecha_actualizacion { get; set; }
		[StringLength(30)]
		public string Usuario { get; set; }
		public int? Num_actualizacion { get; set; }
		[StringLength(403)]
		public string Nombre_representante { get; set; }
		[StringLength(30)]
		public string Gtin { get; set; }
		/// <summary>
		/// Plain bool, so an unset instance reads false rather than null; the same holds for
		/// Tarifa_sin_descuentos.
		/// </summary>
		public bool Tarifa_iva_incluido { get; set; }
		public Int64? Q_mayor_igual { get; set; }
		public bool Tarifa_sin_descuentos { get; set; }


		#endregion Propiedades


		#region Constructor

		public V_Tarifas_articulo_personaDto() { }

		#endregion Constructor

	}
}
