/*
 * Carries one V_FincasCultivos record as a flat set of properties with no behaviour. GetView1422
 * reads each of these properties by name from Entities.V_FincasCultivos and passes them, in the
 * order declared here, to the store type's constructor. A property added or renamed here needs the
 * same change in that view. Strings start as string.Empty, and every other property except IdAuto
 * is Nullable.
 */
namespace AgrocoopModel
{
    using System;
    
    public partial class V_FincasCultivos
    {
        /// <summary>
        /// IdAuto is the only property that is neither a string nor Nullable, so a new instance
        /// holds 0 here until it is set.
        /// </summary>
        public int IdAuto { get; set; }
        public string Tipo_seccion { get; set; } = string.Empty;
        public string Marco_plantacion1 { get; set; } = string.Empty;
        public string Marco_plantacion2 { get; set; } = string.Empty;
        public Nullable<int> Num_elementos { get; set; }
        public string Pie { get; set; } = string.Empty;
        public string Clon { get; set; } = string.Empty;
        public Nullable<double> Ha_anejos { get; set; }
        public string Observaciones_cultivos { get; set; } = string.Empty;
        public string Codigo { get; set; } = string.Empty;
        public string Id_finca { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public string Paraje { get; set; } = string.Empty;
        public string Poligono { get; set; } = string.Empty;
        public string Parcela { get; set; } = string.Empty;
        public string Direccion_sigpac { get; set; } = string.Empty;
        public string Codigo_postal { get; set; } = string.Empty;
        public string Codigo_municipio { get; set; } = string.Empty;
        public string Sigpac { get; set; } = string.Empty;
        public string Fk_entidad { get; set; } = string.Empty;
        public string Declara_DUN { get; set; } = string.Empty;
        public string Ref_catastral_urbana { get; set; } = string.Empty;
        public string Article { get; set; } = string.Empty;
        public Nullable<System.DateTime> Fecha_plant_desde { get; set; }
        public Nullable<System.DateTime> Fecha_plant_hasta { get; set; }
        public string Semana_desde { get; set; } = string.Empty;
        public string Semana_hasta { get; set; } = string.Empty;
        public string NombreCompleto { get; set; } = string.Empty;
        public string Desc_articulo_cultivo { get; set; } = string.Empty;
        public string Id { get; set; } = string.Empty;
        public string Fk_variedad { get; set; } = string.Empty;
        public string Desc_variedad { get; set; } = string.Empty;
        /// <summary>
        /// Both Año names contain ñ, so GetView1422 writes them in square brackets, as
        /// T.[Año_plantacion_finca].
        /// </summary>
        public Nullable<int> Año_plantacion_finca { get; set; }
        public Nullable<int> Año_plantacion_parcela { get; set; }
        /// <summary>
        /// Estado and Edad are Nullable&lt;double&gt;, not integers. A test such as Estado == 1 is
        /// simply false when the value is missing, and it does not throw.
        /// </summary>
        public Nullable<double> Estado { get; set; }
        public Nullable<System.DateTime> Fecha_baja { get; set; }
        public Nullable<double> Sup_cultivo { get; set; }
        public Nullable<double> Sup_parcela { get; set; }
        public Nullable<double> Sup_catastro_finca { get; set; }
        public string Cava_guarda_superior_parcela { get; set; } = string.Empty;
        public string Cava_guarda_superior_finca { get; set; } = string.Empty;
        public string Id_parcela { get; set; } = string.Empty;
        public Nullable<double> Edad { get; set; }
    }
}
