/*
 * Carries one record that refers to another through Fk_finca and stores most fields twice: once
 * with an _old suffix and once without, so two states of each value travel together. Alongside the
 * pairs sit unpaired fields such as Tipo_modif, Fecha, Fecha_resolucion, Aceptada, Campaña,
 * Documentacion and Usuario, plus nullable flags such as Nueva_persona and Nuevo_representante.
 * The class only holds values; it does not compare the pairs, copy one side to the other or set
 * Aceptada.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Fincas_propuesta_modificacionDto 
    {
 		public Guid Id { get; set; }
 		/// <summary>
 		/// Nullable int, so an instance can exist with no Fk_finca value.
 		/// </summary>
 		public int? Fk_finca { get; set; }
 		/// <summary>
 		/// Each pair keeps the same type on both sides, for example decimal? for Sup_catastro_old
 		/// and Sup_catastro, so a value moves across without conversion.
 		/// </summary>
 		public decimal? Sup_catastro_old { get; set; }
 		public decimal? Sup_catastro { get; set; }
 		public decimal? Sup_secano_old { get; set; }
 		public decimal? Sup_secano { get; set; }
 		public decimal? Sup_regadio_old { get; set; }
 		public decimal? Sup_regadio { get; set; }
 		[StringLength(100)]
 		public string? Paraje_old { get; set; }
 		[StringLength(100)]
 		public string Paraje { get; set; } = null!;
 		[StringLength(10)]
 		public string? Poligono_old { get; set; }
 		[StringLength(10)]
 		public string Poligono { get; set; } = null!;
 		[StringLength(10)]
 		public string? Parcela_old { get; set; }
 		/// <summary>
 		/// Unlike Poligono, Parcela is nullable on both sides.
 		/// </summary>
 		[StringLength(10)]
 		public string? Parcela { get; set; }
 		[StringLength(30)]
 		public string? Sigpac_old { get; set; }
 		[StringLength(30)]
 		public string? Sigpac { get; set; }
 		public Guid? Codigo_municipio_old { get; set; }
 		public Guid? Codigo_municipio { get; set; }
 		[StringLength(20)]
 		public string? NIF_old { get; set; }
 		[StringLength(20)]
 		public string? NIF { get; set; }
 		[StringLength(150)]
 		public string? Nombre_persona { get; set; }
 		[StringLength(10)]
 		public string? Tipo_modif { get; set; }
 		public DateTime? Fecha { get; set; }
 		public DateTime? Fecha_resolucion { get; set; }
 		/// <summary>
 		/// Holds null, true or false; nothing in this class assigns it.
 		/// </summary>
 		public bool? Aceptada { get; set; }
 		/// <summary>
 		/// Campaña and Campaña_DUN contain ñ, which name-based mapping must match as written.
 		/// </summary>
 		public int? Campaña { get; set; }
 		public bool? Nueva_persona { get; set; }
 		[StringLength(150)]
 		public string? Nombre_persona_old { get; set; }
 		[StringLength(500)]
 		public string? Observaciones { get; set; }
 		public decimal? Sup_total_old { get; set; }
 		/// <summary>
 		/// Sup_total and Sup_total_old are stored values and are not computed from the secano,
 		/// regadio or catastro surfaces.
 		/// </summary>
 		public decimal? Sup_total { get; set; }
 		[StringLength(15)]
 		public string? Fk_entidad { get; set; }
 		public byte? Tipo_agricultura_old { get; set; }
 		public byte? Tipo_agricultura { get; set; }
 		public byte? Regimen_propiedad_old { get; set; }
 		public byte? Regimen_propiedad { get; set; }
 		public bool? Persona_juridica_old { get; set; }
 		public bool? Persona_juridica { get; set; }
 		public bool? Declara_DUN_old { get; set; }
 		public bool? Declara_DUN { get; set; }
 		[StringLength(50)]
 		public string? Id_recinto_old { get; set; }
 		[StringLength(50)]
 		public string? Id_recinto { get; set; }
 		/// <summary>
 		/// Here the nullability is reversed: Fk_variedad_old is non-nullable with null!, while
 		/// Fk_variedad is nullable, with Nueva_variedad holding up to 100 characters of free text
 		/// beside it.
 		/// </summary>
 		[StringLength(22)]
 		public string Fk_variedad_old { get; set; } = null!;
 		[StringLength(22)]
 		public string? Fk_variedad { get; set; }
 		[StringLength(100)]
 		public string? Nueva_variedad { get; set; }
 		[StringLength(15)]
 		public string Representant_old { get; set; } = null!;
 		/// <summary>
 		/// Both Representant fields are non-nullable and start as null until set; StringLength(15)
 		/// accepts null, so validation rejects only values longer than 15.
 		/// </summary>
 		[StringLength(15)]
 		public string Representant { get; set; } = null!;
 		public byte? Genere_old { get; set; }
 		public byte? Genere { get; set; }
 		[StringLength(150)]
 		public string? Nombre_representante_old { get; set; }
 		[StringLength(150)]
 		public string? Nombre_representante { get; set; }
 		public bool? Nuevo_representante { get; set; }
 		[StringLength(150)]
 		public string? Apellido1_persona_old { get; set; }
 		[StringLength(150)]
 		public string? Apellido1_persona { get; set; }
 		[StringLength(150)]
 		public string? Apellido2_persona_old { get; set; }
 		[StringLength(150)]
 		public string? Apellido2_persona { get; set; }
 		[StringLength(150)]
 		public string? Apellido1_representante_old { get; set; }
 		[StringLength(150)]
 		public string? Apellido1_representante { get; set; }
 		[StringLength(150)]
 		public string? Apellido2_representante_old { get; set; }
 		[StringLength(150)]
 		public string? Apellido2_representante { get; set; }
 		/// <summary>
 		/// Documentacion is an unpaired nullable byte, and Documentacion_otros an unpaired text of
 		/// up to 150 characters.
 		/// </summary>
 		public byte? Documentacion { get; set; }
 		public int? Campaña_DUN { get; set; }
 		[StringLength(150)]
 		public string? Documentacion_otros { get; set; }
 		[StringLength(15)]
 		public string? Fk_entidad_old { get; set; }
 		[StringLength(20)]
 		public string? Ref_catastral_urbana_old { get; set; }
 		[StringLength(20)]
 		public string? Ref_catastral_urbana { get; set; }
 		[StringLength(50)]
 		public string Usuario { get; set; } = null!;

    }
}
