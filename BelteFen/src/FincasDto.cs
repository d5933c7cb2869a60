/*
 * Carries one record keyed by an int Codigo, with descriptive and cadastral text fields, surface
 * areas as nullable decimals, state bytes, audit fields and watering values. No logic ties the
 * fields together, so for example Sup_secano and Sup_regadio are not checked against Sup_catastro.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class FincasDto 
    {
 		/// <summary>
 		/// Plain int, so an unset instance carries 0 rather than null.
 		/// </summary>
 		public int Codigo { get; set; }
 		[StringLength(20)]
 		public string? Id_finca { get; set; }
 		[StringLength(100)]
 		public string Descripcion { get; set; } = null!;
 		[StringLength(100)]
 		public string Paraje { get; set; } = null!;
 		public DateTime? Fecha_baja { get; set; }
 		[StringLength(500)]
 		public string? Observaciones { get; set; }
 		[StringLength(10)]
 		public string? Poligono { get; set; }
 		[StringLength(10)]
 		public string? Parcela { get; set; }
 		[StringLength(200)]
 		public string? Direccion_sigpac { get; set; }
 		/// <summary>
 		/// Non-nullable with null!, so a new instance holds null here until assigned, despite the
 		/// declared type.
 		/// </summary>
 		[StringLength(10)]
 		public string Codigo_postal { get; set; } = null!;
 		public Guid? Codigo_municipio { get; set; }
 		public decimal? Sup_catastro { get; set; }
 		public decimal? Sup_secano { get; set; }
 		public decimal? Sup_regadio { get; set; }
 		[StringLength(10)]
 		public string? Zona_vitinicola { get; set; }
 		/// <summary>
 		/// Tipo_agricultura and Estado are non-nullable bytes defaulting to 0, whereas
 		/// Estado_bodega, Tarifa_riego and Tipo_riego are nullable.
 		/// </summary>
 		public byte Tipo_agricultura { get; set; }
 		public byte Estado { get; set; }
 		[StringLength(1)]
 		public string? Secano_regadio { get; set; }
 		[StringLength(30)]
 		public string? Sigpac { get; set; }
 		[StringLength(10)]
 		public string? Recinto { get; set; }
 		/// <summary>
 		/// Dun and Rea are non-nullable bools and default to false.
 		/// </summary>
 		public bool Dun { get; set; }
 		[StringLength(15)]
 		public string? Fk_entidad { get; set; }
 		[StringLength(100)]
 		public string? Paraje2 { get; set; }
 		public byte? Estado_bodega { get; set; }
 		[StringLength(30)]
 		public string? Codigo_pv_rvc { get; set; }
 		[StringLength(20)]
 		public string? Ref_catastral_urbana { get; set; }
 		/// <summary>
 		/// The identifier contains ñ, which C# allows; name-based serializers use it exactly as
 		/// written.
 		/// </summary>
 		public int? Año_plantacion { get; set; }
 		public bool? Cava_guarda_superior { get; set; }
 		[StringLength(30)]
 		public string Usuario_creacion { get; set; } = null!;
 		[StringLength(30)]
 		public string Usuario_modificacion { get; set; } = null!;
 		public DateTime? Fecha_creacion { get; set; }
 		public DateTime? Fecha_modificacion { get; set; }
 		public byte? Tarifa_riego { get; set; }
 		public byte? Tipo_riego { get; set; }
 		/// <summary>
 		/// Nullable decimal, so a missing reading is null rather than zero.
 		/// </summary>
 		public decimal? Ultima_lectura_contador { get; set; }
 		public bool Rea { get; set; }

    }
}
