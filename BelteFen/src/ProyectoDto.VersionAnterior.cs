/*
 * Carries one record's values as public get/set auto-properties with no logic, validation or
 * defaults of its own, so callers can read or overwrite any field in any order. Every value-type
 * field is nullable, so a new instance has all of them null rather than 0 or false.
 */
using System;
using System.ServiceModel;


namespace BelteFen
{
    public  class ProyectoDto
    {
        public  string Codigo { get; set; }
        public  string Descripcion { get; set; }
        /// <summary>
        /// Three-state flag: null means no value was set, which is different from false.
        /// </summary>
        public  bool? Cerrado { get; set; }
        /// <summary>
        /// Int16? holds -32768 to 32767 or null. Assigning an int such as 40000 needs an explicit
        /// cast, which would not keep the value.
        /// </summary>
        public  Int16? Fk_cargo_habitual { get; set; }
        public  DateTime? Fecha_inicio { get; set; }
        public  DateTime? Fecha_fin { get; set; }
        public  string Fk_estado { get; set; }
        public  string Notas { get; set; }
        public  Int16? Fk_pais { get; set; }
        public  string Fk_provincia { get; set; }
        public  Guid? Fk_municipio { get; set; }
        public  string Direccion { get; set; }
        public  string Fk_responsable { get; set; }
        public  int? Fk_grupo_persona { get; set; }
        public  string Fk_resultado { get; set; }
        public  string Codigo_postal { get; set; }
        /// <summary>
        /// decimal keeps exact base-10 amounts, so 0.1m + 0.2m is exactly 0.3m.
        /// </summary>
        public  decimal? Valoracion_importe { get; set; }
        public  int? Valoracion_horas { get; set; }
        public  int? Filtro_numerico { get; set; }
        public  string Filtro_texto { get; set; }
        public  string Fk_cliente { get; set; }
    }

}
