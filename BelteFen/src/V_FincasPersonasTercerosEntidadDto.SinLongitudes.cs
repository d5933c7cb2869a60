/*
 * Carries one row that joins the fields of a farm plot with those of a person and of up to two
 * entities, using only settable auto-properties with no logic; values that look derived, such as
 * the differences and the per-person and per-plot surfaces, are kept exactly as assigned and never
 * recomputed from other members.
 */
using System;

namespace BelteFen
{
    public class V_FincasPersonasTercerosEntidadDto
    {
        #region Campos auxiliares para formularios

        public string IdAuto { get; set; }

        public string Codigo_provincia { get; set; }

        #endregion Campos auxiliares para formularios

        /// <summary>
        /// Codigo is a non-nullable int, so an unset instance reads 0; Estado at the end is a
        /// non-nullable byte with the same 0 default.
        /// </summary>
        public int Codigo { get; set; }
        public string Usuario_creacion { get; set; }
        public string Usuario_modificacion { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        /// <summary>
        /// All surface figures are nullable decimals, so a missing value stays distinct from zero;
        /// Dif_catastro_sup_total and Diff are stored values and are not recalculated when the
        /// surfaces change.
        /// </summary>
        public decimal? Sup_sumar_facturar { get; set; }
        public decimal? Dif_catastro_sup_total { get; set; }
        public decimal? Sup_catastro { get; set; }
        public decimal? Sup_secano { get; set; }
        public decimal? Sup_regadio { get; set; }
        public decimal? Sup_total { get; set; }
        public decimal? SuperficiePersona { get; set; }
        public decimal? SuperficieParcela { get; set; }

        public string Id_finca { get; set; }
        public string Descripcion { get; set; }
        public string Paraje { get; set; }
        public DateTime? Fecha_baja { get; set; }
        public string Observaciones { get; set; }

        public string Poligono { get; set; }
        public string Parcela { get; set; }

        public string Ref_catastral_urbana { get; set; }
        public string Direccion_sigpac { get; set; }
        public Guid? Codigo_municipio { get; set; }
        public string Codigo_postal { get; set; }
        public string DescMunicipio { get; set; }//Mapeada en el FluentAPI
        public string Ine { get; set; }
        public string Sigpac { get; set; }
        public int? Id_parcela { get; set; }
        public string Tipo_seccion { get; set; }

        public string Desc_parcela { get; set; }
        public string Fk_persona { get; set; }
        public byte? Regimen_tenencia { get; set; }
        public string NombreCompleto { get; set; }
        public string IdentificacionPersona { get; set; }
        public string Fk_entidad { get; set; }//Mapeada en el FluentAPI
        public string NombreCompletoEntidad { get; set; }//Mapeada en el FluentAPI
        public string IdentificacionEntidad { get; set; }//Mapeada en el FluentAPI
        public string Desc_variedad { get; set; }
        public string Fk_variedad { get; set; }
        /// <summary>
        /// Particion has no range check here, so any decimal value is accepted as set.
        /// </summary>
        public decimal? Particion { get; set; }

        /// <summary>
        /// The second entity repeats the three entity fields with a 2 suffix; the two sets are
        /// independent, so either may be filled while the other stays null.
        /// </summary>
        public string Fk_entidad2 { get; set; }//Mapeada en el FluentAPI
        public string NombreCompletoEntidad2 { get; set; }//Mapeada en el FluentAPI
        public string IdentificacionEntidad2 { get; set; }//Mapeada en el FluentAPI
        public byte? Tipo_agricultura { get; set; }
        public bool? Persona_juridica { get; set; }
        public bool? Declara_DUN { get; set; }

        public string Id_recinto { get; set; }
        public byte? Sexo_codigo { get; set; }

        public string Fk_representante1 { get; set; }
        public string NombreRepresentante { get; set; }
        public string Nombre { get; set; }
        public string Apellido1 { get; set; }
        public string Apellido2 { get; set; }
        public string Codigo_catastral { get; set; }
        public int? Año_plantacion_finca { get; set; }
        public int? Año_plantacion_parcela { get; set; }
        public decimal? Diff { get; set; }
        public int? Num_elementos { get; set; }
        /// <summary>
        /// The finca and parcela variants of CGS, Codigo_pv_rvc and Año_plantacion are separate
        /// members, so a value set at one level is not copied to the other.
        /// </summary>
        public bool? CGS_finca { get; set; }
        public bool? CGS_parcela { get; set; }
        public string Codigo_pv_rvc_finca { get; set; }
        public string Codigo_pv_rvc_parcela { get; set; }
        public byte Estado { get; set; }
        
    }
}
