/*
 * Holds one flattened row of finca and cultivo data: planting frame and element count, location
 * fields, article and variety, planting dates and weeks, surfaces, and person and cultivator
 * names. The class has only get/set properties with no logic. StringLength attributes constrain
 * strings only when the object is validated, and null passes them.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_FincasCultivosDto
    {
        /// <summary>
        /// IdAuto is a string of up to 160 characters, separate from the Guid Id and the int Codigo
        /// below, and the class does not tie the three together.
        /// </summary>
        [StringLength(160)]
        public string IdAuto { get; set; }
        [StringLength(2)]
        public string Tipo_seccion { get; set; }
        /// <summary>
        /// Marco_plantacion1 and Marco_plantacion2 are the only double fields here, while the
        /// surfaces further down are decimal, so arithmetic that mixes them needs an explicit cast.
        /// </summary>
        public Nullable<double> Marco_plantacion1 { get; set; }
        public Nullable<double> Marco_plantacion2 { get; set; }
        public Nullable<int> Num_elementos { get; set; }
        [StringLength(50)]
        public string Pie { get; set; }
        [StringLength(50)]
        public string Clon { get; set; }
        /// <summary>
        /// Ha_anejos is non-nullable and defaults to false, while Declara_DUN is a nullable bool
        /// that can also be null.
        /// </summary>
        public bool Ha_anejos { get; set; }
        [StringLength(1000)]
        public string Observaciones_cultivos { get; set; }
        public int Codigo { get; set; }
        [StringLength(20)]
        public string Id_finca { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
        [StringLength(100)]
        public string Paraje { get; set; }
        [StringLength(10)]
        public string Poligono { get; set; }
        [StringLength(10)]
        public string Parcela { get; set; }
        [StringLength(200)]
        public string Direccion_sigpac { get; set; }
        [StringLength(10)]
        public string Codigo_postal { get; set; }
        public Nullable<System.Guid> Codigo_municipio { get; set; }
        [StringLength(30)]
        public string Sigpac { get; set; }
        [StringLength(15)]
        public string Fk_entidad { get; set; }
        public Nullable<bool> Declara_DUN { get; set; }
        [StringLength(20)]
        public string Ref_catastral_urbana { get; set; }
        [StringLength(22)]
        public string Article { get; set; }
        /// <summary>
        /// The planting range is held twice, as nullable DateTime bounds and as nullable short week
        /// bounds, and each bound can be null on its own.
        /// </summary>
        public Nullable<System.DateTime> Fecha_plant_desde { get; set; }
        public Nullable<System.DateTime> Fecha_plant_hasta { get; set; }
        public Nullable<short> Semana_desde { get; set; }
        public Nullable<short> Semana_hasta { get; set; }
        [StringLength(403)]
        public string NombreCompleto { get; set; }
        [StringLength(100)]
        public string Desc_articulo_cultivo { get; set; }
        public System.Guid Id { get; set; }
        [StringLength(22)]
        public string Fk_variedad { get; set; }
        [StringLength(100)]
        public string Desc_variedad { get; set; }
        public Nullable<int> Año_plantacion_finca { get; set; }
        public Nullable<int> Año_plantacion_parcela { get; set; }
        /// <summary>
        /// Estado is a non-nullable byte, so it always holds a value from 0 to 255 and cannot use
        /// null to mark a missing state.
        /// </summary>
        public byte Estado { get; set; }
        public Nullable<System.DateTime> Fecha_baja { get; set; }
        public Nullable<decimal> Sup_cultivo { get; set; }
        public Nullable<decimal> Sup_parcela { get; set; }
        public Nullable<decimal> Sup_catastro_finca { get; set; }
        public Nullable<bool> Cava_guarda_superior_parcela { get; set; }
        public Nullable<bool> Cava_guarda_superior_finca { get; set; }
        public Nullable<int> Id_parcela { get; set; }
        /// <summary>
        /// Edad is its own nullable int and is not computed from the planting-year fields in this
        /// class.
        /// </summary>
        public Nullable<int> Edad { get; set; }
        /// <summary>
        /// Codigos_persona and Nombres_persona are the only strings in this class without
        /// StringLength, so validation places no length limit on them.
        /// </summary>
        public string Codigos_persona { get; set; }
        public string Nombres_persona { get; set; }
        [StringLength(30)]
        public string Codigo_pv_rvc { get; set; }
        [StringLength(4)]
        public string Fk_tipo_terreno { get; set; }
        [StringLength(50)]
        public string Desc_tipo_terreno { get; set; }
        [StringLength(15)]
        public string Fk_viticultor { get; set; }
        [StringLength(403)]
        public string NombreCultivador { get; set; }
    }
}
