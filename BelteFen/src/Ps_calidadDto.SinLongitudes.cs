/*
 * Holds one record's values as plain auto-properties with no behavior. Id is the only non-nullable
 * field. Every other value can be null, including the creation and modification dates and users,
 * which nothing here fills in automatically.
 */
using System;
using System.ServiceModel;


namespace BelteFen
{
    public  class Ps_calidadDto
    {
        public  Guid Id { get; set; }
        public  string Fk_serie { get; set; }
        /// <summary>
        /// Int64? accepts values beyond the Int32 range, for example 5000000000, or null.
        /// </summary>
        public  System.Int64? Numero { get; set; }    
        public  DateTime? Fecha { get; set; }
        public  string Fk_articulo { get; set; }
        public  decimal? Cantidad_verde { get; set; }
        public  decimal? Cantidad_pelado { get; set; }
        public  decimal? Cantidad_seco { get; set; }
        public  decimal? Cantidad_muestra { get; set; }
        public  int? Fk_empresa { get; set; }
        public  string Observaciones { get; set; }
        public  DateTime? Fecha_creacion { get; set; }
        public  string Usuario_creacion { get; set; }
        public  DateTime? Fecha_modificacion { get; set; }
        public  string Usuario_modificacion { get; set; }
        /// <summary>
        /// No constraint applies here; zero, negative or null values are all stored as given.
        /// </summary>
        public  decimal? Factor_conv_150_160_170 { get; set; }
        public  string Codigo_plantilla_precios_persona { get; set; }
        public  string Fk_articulo_escandallo { get; set; }
        public string Fk_persona { get; set; }
    }

}
