/*
 * Holds one flat project-and-person row as settable properties, including several nullable flags
 * that can be true, false or unset. StringLength attributes bound text only when validation runs.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace BelteFen
{
	public class V_ProyectosPersonasDto
	{

		#region Propiedades

		[StringLength(20)]
		public string Codigo { get; set; }
		[StringLength(200)]
		public string Descripcion { get; set; }
		public DateTime? Fecha_inicio { get; set; }
		public DateTime? Fecha_fin { get; set; }
		public bool? Cerrado { get; set; }
		[StringLength(10)]
		public string Fk_estado { get; set; }
		[StringLength(100)]
		public string Desc_estado { get; set; }
		public Int16? Fk_cargo_habitual { get; set; }
		[StringLength(100)]
		public string Desc_cargo_proyecto { get; set; }
		[StringLength(1000)]
		public string Notas { get; set; }
		public decimal? Importe { get; set; }
		[StringLength(15)]
		public string Fk_persona { get; set; }
		public DateTime? Fecha { get; set; }
		[StringLength(1000)]
		public string Notas_persona_proyecto { get; set; }
		[StringLength(403)]
		public string NombreCompleto { get; set; }
		/// <summary>
		/// Each of these bool? flags has three states, and null is neither true nor false, so a
		/// caller testing for true should compare with true or use GetValueOrDefault.
		/// </summary>
		public bool? Socio { get; set; }
		public bool? Tercero { get; set; }
		public bool? Cliente { get; set; }
		public bool? Proveedor { get; set; }
		public bool? Es_acreedor { get; set; }
		public bool? Transportista { get; set; }
		public bool? Representante { get; set; }
		[StringLength(20)]
		public string Identificacion { get; set; }
		/// <summary>
		/// NombresGruposPersona and GruposPersona share the same 1000-character cap, so a
		/// 1001-character value fails validation in either.
		/// </summary>
		[StringLength(1000)]
		public string NombresGruposPersona { get; set; }
		[StringLength(1000)]
		public string GruposPersona { get; set; }
		public decimal? Pc_asignado { get; set; }
		public decimal? Importe_asignado { get; set; }
		public decimal? Valoracion_total { get; set; }

		/// <summary>
		/// Non-nullable, so an unset instance holds 0.
		/// </summary>
		public byte Clase_proyecto { get; set; }
		[StringLength(17)]
		public string Desc_clase_proyecto { get; set; }


		#endregion Propiedades



		#region Constructor

		public V_ProyectosPersonasDto() { }

		#endregion Constructor


	}
}
