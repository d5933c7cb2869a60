/*
 * Holds one flattened row linking a finca, its parcel, a person, two entity groups and a
 * representative, with surfaces, variety, planting years and status. The class has only plain
 * get/set properties and nothing here computes surface totals or differences, so Sup_total, Diff
 * and Dif_catastro_sup_total agree with the other figures only if the source that fills them makes
 * them so. Codigo and Estado are the only non-nullable value types.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_FincasPersonasTercerosEntidadDto
    {
        /// <summary>
        /// IdAuto is limited to 75 characters here, against 160 for IdAuto in the cultivos row, so
        /// a value valid there can fail validation here.
        /// </summary>
        [StringLength(75)]
        public string IdAuto { get; set; }
        [StringLength(4)]
        public string Codigo_provincia { get; set; }
        public int Codigo { get; set; }
        [StringLength(30)]
        public string Usuario_creacion { get; set; }
        [StringLength(30)]
        public string Usuario_modificacion { get; set; }
        public Nullable<System.DateTime> Fecha_creacion { get; set; }
        public Nullable<System.DateTime> Fecha_modificacion { get; set; }
        /// <summary>
        /// Eight surface figures sit together, from Sup_sumar_facturar to SuperficieParcela, and
        /// each is a nullable decimal set on its own.
        /// </summary>
        public Nullable<decimal> Sup_sumar_facturar { get; set; }
        public Nullable<decimal> Dif_catastro_sup_total { get; set; }
        public Nullable<decimal> Sup_catastro { get; set; }
        public Nullable<decimal> Sup_secano { get; set; }
        public Nullable<decimal> Sup_regadio { get; set; }
        public Nullable<decimal> Sup_total { get; set; }
        public Nullable<decimal> SuperficiePersona { get; set; }
        public Nullable<decimal> SuperficieParcela { get; set; }
        [StringLength(20)]
        public string Id_finca { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
        [StringLength(100)]
        public string Paraje { get; set; }
        public Nullable<System.DateTime> Fecha_baja { get; set; }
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
        public Nullable<System.Guid> Codigo_municipio { get; set; }
        [StringLength(10)]
        public string Codigo_postal { get; set; }
        [StringLength(100)]
        public string DescMunicipio { get; set; }
        /// <summary>
        /// Ine is text of at most six characters under validation, so a seven-character value
        /// fails.
        /// </summary>
        [StringLength(6)]
        public string Ine { get; set; }
        [StringLength(30)]
        public string Sigpac { get; set; }
        public Nullable<int> Id_parcela { get; set; }
        [StringLength(2)]
        public string Tipo_seccion { get; set; }
        [StringLength(100)]
        public string Desc_parcela { get; set; }
        [StringLength(15)]
        public string Fk_persona { get; set; }
        public Nullable<byte> Regimen_tenencia { get; set; }
        [StringLength(403)]
        public string NombreCompleto { get; set; }
        [StringLength(20)]
        public string IdentificacionPersona { get; set; }
        /// <summary>
        /// The entity appears twice: as Fk_entidad with its name and identification, and again as
        /// Fk_entidad2 with its own pair. The two groups are separate properties and can differ or
        /// be null independently.
        /// </summary>
        [StringLength(15)]
        public string Fk_entidad { get; set; }
        [StringLength(403)]
        public string NombreCompletoEntidad { get; set; }
        [StringLength(20)]
        public string IdentificacionEntidad { get; set; }
        [StringLength(100)]
        public string Desc_variedad { get; set; }
        [StringLength(22)]
        public string Fk_variedad { get; set; }
        /// <summary>
        /// Particion is a nullable decimal stored as supplied, and no range is enforced on it here.
        /// </summary>
        public Nullable<decimal> Particion { get; set; }
        [StringLength(15)]
        public string Fk_entidad2 { get; set; }
        [StringLength(403)]
        public string NombreCompletoEntidad2 { get; set; }
        [StringLength(20)]
        public string IdentificacionEntidad2 { get; set; }
        /// <summary>
        /// Tipo_agricultura is nullable here but a non-nullable byte in the municipios row, so code
        /// that copies this value into that row must handle null.
        /// </summary>
        public Nullable<byte> Tipo_agricultura { get; set; }
        public Nullable<bool> Persona_juridica { get; set; }
        public Nullable<bool> Declara_DUN { get; set; }
        [StringLength(50)]
        public string Id_recinto { get; set; }
        public Nullable<byte> Sexo_codigo { get; set; }
        /// <summary>
        /// The representative is held as a code of up to 15 characters plus a name of up to 403,
        /// the same lengths used for the person and entity pairs in this row.
        /// </summary>
        [StringLength(15)]
        public string Fk_representante1 { get; set; }
        [StringLength(403)]
        public string NombreRepresentante { get; set; }
        [StringLength(200)]
        public string Nombre { get; set; }
        [StringLength(100)]
        public string Apellido1 { get; set; }
        [StringLength(100)]
        public string Apellido2 { get; set; }
        /// <summary>
        /// Codigo_catastral is limited to five characters when validated.
        /// </summary>
        [StringLength(5)]
        public string Codigo_catastral { get; set; }
        public Nullable<int> Año_plantacion_finca { get; set; }
        public Nullable<int> Año_plantacion_parcela { get; set; }
        public Nullable<decimal> Diff { get; set; }
        public Nullable<int> Num_elementos { get; set; }
        /// <summary>
        /// CGS_finca and CGS_parcela are nullable bools that follow the same finca/parcela split as
        /// the Año_plantacion and Codigo_pv_rvc pairs around them.
        /// </summary>
        public Nullable<bool> CGS_finca { get; set; }
        public Nullable<bool> CGS_parcela { get; set; }
        [StringLength(30)]
        public string Codigo_pv_rvc_finca { get; set; }
        [StringLength(30)]
        public string Codigo_pv_rvc_parcela { get; set; }
        /// <summary>
        /// Estado is a non-nullable byte, so it holds a value even when every nullable field in the
        /// row is null.
        /// </summary>
        public byte Estado { get; set; }
    }
}
