/*
 * Carries one flat row that joins project fields with a person's project notes and a contact's
 * details, as plain properties with no behaviour. Length limits come from StringLength and apply
 * only when DataAnnotations validation runs. Nullable types let any numeric, date or flag value be
 * absent.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace BelteFen
{
	public class V_ProyectosPersonasContactosDto
	{

		#region Propiedades

		/// <summary>
		/// Nullable here, so an instance may have no Id at all; code that needs a key must check
		/// HasValue first.
		/// </summary>
		public Guid? Id { get; set; }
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
		[StringLength(1000)]
		public string Notas_persona_proyecto { get; set; }
		[StringLength(403)]
		public string NombreCompleto { get; set; }
		/// <summary>
		/// This is int while Fk_cargo_habitual above is Int16, so copying Fk_cargo into
		/// Fk_cargo_habitual needs an explicit cast and overflows for values above 32767.
		/// </summary>
		public int? Fk_cargo { get; set; }
		[StringLength(100)]
		public string Desc_cargo_contacto { get; set; }
		[StringLength(100)]
		public string Email1 { get; set; }
		[StringLength(100)]
		public string Email2 { get; set; }
		[StringLength(20)]
		public string Telefono_particular { get; set; }
		[StringLength(20)]
		public string Telefono_trabajo { get; set; }
		[StringLength(200)]
		public string ContactoNombreCompleto { get; set; }
		[StringLength(100)]
		public string ContactoEmail1 { get; set; }
		[StringLength(100)]
		public string ContactoEmail2 { get; set; }
		[StringLength(20)]
		public string ContactoTelefono_movil { get; set; }
		[StringLength(20)]
		public string ContactoTelefono_particular { get; set; }
		[StringLength(20)]
		public string ContactoTelefono_profesional { get; set; }
		[StringLength(250)]
		public string ContactoDireccion { get; set; }
		[StringLength(500)]
		public string ContactoNotas { get; set; }
		[StringLength(20)]
		public string Desc_corta { get; set; }
		public int? Fk_contacto { get; set; }
		/// <summary>
		/// Pc_asignado and Importe_asignado are separate fields; nothing here keeps them consistent
		/// with each other or with Importe.
		/// </summary>
		public decimal? Pc_asignado { get; set; }
		public decimal? Importe_asignado { get; set; }
		public decimal? Valoracion_total { get; set; }

		/// <summary>
		/// Non-nullable byte, so it defaults to 0 and cannot represent a missing value.
		/// </summary>
		public byte Clase_proyecto { get; set; }
		[StringLength(17)]
		public string Desc_clase_proyecto { get; set; }


		#endregion Propiedades


		#region Constructor

		public V_ProyectosPersonasContactosDto() { }

		#endregion Constructor


	}
}
