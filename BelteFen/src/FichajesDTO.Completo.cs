/*
 * Carries one record as a property bag: an Fk_operario and an Fk_persona reference, the
 * Fecha_entrada and Fecha_salida timestamps, incidence flags, audit fields, origin and method
 * codes, and GPS readings. Many values come in pairs suffixed _e and _s, such as Latitud_e and
 * Latitud_s. Nothing here checks that the timestamps are ordered or that the coordinates are in
 * range.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class FichajesDto 
    {
 		/// <summary>
 		/// Named id in lower case, unlike the Id in the other DTOs, so any case-sensitive name
 		/// mapping must use this exact spelling.
 		/// </summary>
 		public Guid id { get; set; }
 		[StringLength(10)]
 		public string Fk_operario { get; set; } = null!;
 		public DateTime? Fecha_entrada { get; set; }
 		public DateTime? Fecha_salida { get; set; }
 		public bool? Salida_obligada { get; set; }
 		public int? Fk_centro { get; set; }
 		[StringLength(500)]
 		public string? Observaciones { get; set; }
 		/// <summary>
 		/// Non-nullable bool defaulting to false, while Tipo_incidencia beside it is an optional
 		/// byte and Incidencia_historica a nullable bool.
 		/// </summary>
 		public bool Incidencia { get; set; }
 		public byte? Tipo_incidencia { get; set; }
 		public bool? Origen_huella { get; set; }
 		[StringLength(5)]
 		public string? Fk_concepto { get; set; }
 		public DateTime? Fecha_entrada_ofi { get; set; }
 		public DateTime? Fecha_salida_ofi { get; set; }
 		public bool? Incidencia_historica { get; set; }
 		[StringLength(50)]
 		public string? Usuario_creacion { get; set; }
 		public DateTime? Fecha_creacion { get; set; }
 		[StringLength(50)]
 		public string? Usuario_modificacion { get; set; }
 		public DateTime? Fecha_modificacion { get; set; }
 		public bool? Supervisado { get; set; }
 		public byte? Origen { get; set; }
 		[StringLength(15)]
 		public string Fk_persona { get; set; } = null!;
 		public int? Metodo_fichaje { get; set; }
 		public byte? Origen_s { get; set; }
 		public int? Metodo_fichaje_s { get; set; }
 		[StringLength(20)]
 		public string? Maquina_e { get; set; }
 		[StringLength(20)]
 		public string? Maquina_s { get; set; }
 		[StringLength(10)]
 		public string Fk_perfil_calculo { get; set; } = null!;
 		public bool? Cerrado { get; set; }
 		public byte? Gps_estado_e { get; set; }
 		/// <summary>
 		/// Coordinates are nullable decimals with no range check here; Precision_e and Precision_s
 		/// are nullable ints and the Gps_estado fields nullable bytes.
 		/// </summary>
 		public decimal? Latitud_e { get; set; }
 		public decimal? Longitud_e { get; set; }
 		public int? Precision_e { get; set; }
 		public byte? Gps_estado_s { get; set; }
 		public decimal? Latitud_s { get; set; }
 		public decimal? Longitud_s { get; set; }
 		public int? Precision_s { get; set; }

    }
}
