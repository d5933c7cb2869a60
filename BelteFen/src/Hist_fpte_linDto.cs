/*
 * Flattens one wide row into a single object of areas, place and person texts, identifiers, flags
 * and audit stamps. Only Fk_campana and Codigo are non-nullable. Everything else may be null, so
 * readers must check before using a value. String caps come from StringLength and are checked only
 * when DataAnnotations validation runs. A null string always passes that check.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class Hist_fpte_linDto
    {
        /// <summary>
        /// Fk_campana and Codigo are plain ints, so a missing value reads as 0 and cannot be told
        /// apart from a real 0.
        /// </summary>
        public int Fk_campana { get; set; }
        [StringLength(100)]
        public string IdAuto { get; set; }
        [StringLength(4)]
        public string Codigo_provincia { get; set; }
        public int Codigo { get; set; }

        /// <summary>
        /// These eight surface values are independent nullable decimals. Nothing in this class
        /// derives one from the others, so, for example, Sup_total is not kept equal to Sup_secano
        /// plus Sup_regadio.
        /// </summary>
        public decimal? Sup_sumar_facturar { get; set; }
        public decimal? Dif_catastro_sup_total { get; set; }
        public decimal? Sup_catastro { get; set; }
        public decimal? Sup_secano { get; set; }
        public decimal? Sup_regadio { get; set; }
        public decimal? Sup_total { get; set; }
        public decimal? SuperficiePersona { get; set; }
        public decimal? SuperficieParcela { get; set; }

        [StringLength(20)]
        public string Id_finca { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
        [StringLength(100)]
        public string Paraje { get; set; }
        public DateTime? Fecha_baja { get; set; }
        [StringLength(500)]
        public string Observaciones { get; set; }
        [StringLength(10)]
        public string Poligono { get; set; }
        [StringLength(10)]
        public string Parcela { get; set; }
        [StringLength(20)]
        public string Ref_catastral_urbana { get; set; }
        [StringLength(200)]
        public string Direccion_sigpac { get; set; }
        /// <summary>
        /// Codigo_municipio is a nullable Guid, so null means none was given. That differs from
        /// Guid.Empty.
        /// </summary>
        public Guid? Codigo_municipio { get; set; }
        [StringLength(10)]
        public string Codigo_postal { get; set; }
        [StringLength(100)]
        public string DescMunicipio { get; set; }
        [StringLength(6)]
        public string Ine { get; set; }
        [StringLength(30)]
        public string Sigpac { get; set; }
        public int? Id_parcela { get; set; }
        [StringLength(2)]
        public string Tipo_seccion { get; set; }
        [StringLength(100)]
        public string Desc_parcela { get; set; }
        [StringLength(15)]
        public string Fk_persona { get; set; }
        public byte? Regimen_tenencia { get; set; }
        /// <summary>
        /// NombreCompleto, NombreCompletoEntidad, NombreCompletoEntidad2 and NombreRepresentante
        /// share the 402-character cap. Changing one cap leaves the others as they are.
        /// </summary>
        [StringLength(402)]
        public string NombreCompleto { get; set; }
        [StringLength(20)]
        public string IdentificacionPersona { get; set; }
        [StringLength(15)]
        public string Fk_entidad { get; set; }
        [StringLength(402)]
        public string NombreCompletoEntidad { get; set; }
        [StringLength(20)]
        public string IdentificacionEntidad { get; set; }
        [StringLength(100)]
        public string Desc_variedad { get; set; }
        [StringLength(22)]
        public string Fk_variedad { get; set; }
        /// <summary>
        /// Particion has no range attribute, so any decimal value passes validation.
        /// </summary>
        public decimal? Particion { get; set; }
        [StringLength(15)]
        public string Fk_entidad2 { get; set; }
        [StringLength(402)]
        public string NombreCompletoEntidad2 { get; set; }
        [StringLength(20)]
        public string IdentificacionEntidad2 { get; set; }
        /// <summary>
        /// These nullable bytes hold 0 to 255 or null, and the class assigns no meaning to
        /// particular values.
        /// </summary>
        public byte? Tipo_agricultura { get; set; }
        public bool? Persona_juridica { get; set; }
        public bool? Declara_DUN { get; set; }
        [StringLength(50)]
        public string Id_recinto { get; set; }
        public byte? Sexo_codigo { get; set; }
        [StringLength(15)]
        public string Fk_representante1 { get; set; }
        [StringLength(402)]
        public string NombreRepresentante { get; set; }
        [StringLength(200)]
        public string Nombre { get; set; }
        [StringLength(100)]
        public string Apellido1 { get; set; }
        [StringLength(100)]
        public string Apellido2 { get; set; }
        [StringLength(5)]
        public string Codigo_catastral { get; set; }
        /// <summary>
        /// The planting years are nullable ints without a range, so a zero or far-off year passes
        /// validation.
        /// </summary>
        public int? Año_plantacion_finca { get; set; }
        public int? Año_plantacion_parcela { get; set; }
        public decimal? Diff { get; set; }
        public int? Num_elementos { get; set; }
        public bool? CGS_finca { get; set; }
        public bool? CGS_parcela { get; set; }
        [StringLength(30)]
        public string Codigo_pv_rvc_finca { get; set; }
        [StringLength(30)]
        public string Codigo_pv_rvc_parcela { get; set; }
        /// <summary>
        /// Estado and the creation and modification fields below are only stored here. This class
        /// never stamps users or dates itself.
        /// </summary>
        public byte? Estado { get; set; }
        [StringLength(30)]
        public string Usuario_creacion { get; set; }
        [StringLength(30)]
        public string Usuario_modificacion { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
    }
}
