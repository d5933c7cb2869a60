/*
 * Holds one flat record that combines project fields with article line fields, as plain settable
 * properties with no logic of its own. Callers create it through the empty constructor and then
 * assign each property. The StringLength attributes are checked only when DataAnnotations
 * validation runs on the object, and they cap length without truncating or requiring a value.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace BelteFen
{
	public class V_ProyectosArticulosDto
	{

		#region Propiedades

		/// <summary>
		/// StringLength sets only a maximum, so a null or empty Codigo passes while a 21-character
		/// one fails validation.
		/// </summary>
		[StringLength(20)]
		public string Codigo { get; set; }
		[StringLength(200)]
		public string Desc_proyecto { get; set; }
		public DateTime? Fecha_inicio { get; set; }
		public DateTime? Fecha_fin { get; set; }
		public bool? Cerrado { get; set; }
		[StringLength(10)]
		public string Fk_estado { get; set; }
		[StringLength(100)]
		public string Desc_estado { get; set; }
		public Int16? Fk_cargo_habitual { get; set; }
		[StringLength(100)]
		public string Desc_cargo { get; set; }
		[StringLength(1000)]
		public string Notas { get; set; }
		public decimal? Importe { get; set; }
		public Int16? Fk_pais { get; set; }
		[StringLength(100)]
		public string Desc_pais { get; set; }
		/// <summary>
		/// Capped at 2 characters, so any 3-character value fails validation, including one with a
		/// trailing space.
		/// </summary>
		[StringLength(2)]
		public string Id_iso2 { get; set; }
		[StringLength(4)]
		public string Fk_provincia { get; set; }
		[StringLength(100)]
		public string Desc_provincia { get; set; }
		public Guid? Fk_municipio { get; set; }
		[StringLength(100)]
		public string Desc_municipio { get; set; }
		[StringLength(200)]
		public string Direccion { get; set; }
		[StringLength(15)]
		public string Fk_responsable { get; set; }
		[StringLength(403)]
		public string NombreResponsable { get; set; }
		public int? Fk_grupo_persona { get; set; }
		[StringLength(100)]
		public string Desc_grupo_persona { get; set; }
		[StringLength(10)]
		public string Fk_resultado { get; set; }
		[StringLength(100)]
		public string Desc_resultado { get; set; }
		[StringLength(10)]
		public string Codigo_postal { get; set; }
		/// <summary>
		/// Cantidad, Precio and Descuento are stored independently; nothing here derives one from
		/// the others or checks their ranges.
		/// </summary>
		public decimal? Cantidad { get; set; }
		public decimal? Precio { get; set; }
		[StringLength(1000)]
		public string Notas_proyecto_articulo { get; set; }
		public decimal? Descuento { get; set; }

		[StringLength(100)]
		public string Desc_articulo { get; set; }
		[StringLength(15)]
		public string Fk_persona { get; set; }
		[StringLength(403)]
		public string Desc_persona { get; set; }
		[StringLength(8000)]
		public string NombresGruposArticulos { get; set; }

		public Guid? Id { get; set; }
		[StringLength(22)]
		public string Fk_articulo { get; set; }
		public DateTime? Fecha { get; set; }
		public decimal? Valoracion_total { get; set; }
		/// <summary>
		/// Non-nullable, unlike most fields here, so an unset instance carries 0 rather than null.
		/// </summary>
		public byte Clase_proyecto { get; set; }
		[StringLength(17)]
		public string Desc_clase_proyecto { get; set; }


		#endregion Propiedades



		#region Constructor

		/// <summary>
		/// Needed by code that creates the object with new() and then assigns properties, such as
		/// object initializers.
		/// </summary>
		public V_ProyectosArticulosDto() { }

		#endregion Constructor


	}
}
