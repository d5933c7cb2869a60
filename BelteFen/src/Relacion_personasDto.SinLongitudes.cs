/*
 * Property bag with a non-nullable Int64 Id, so an unset Id reads as 0 rather than null.
 */
using System;
using System.ServiceModel;


namespace BelteFen
{
    public  class Relacion_personasDto
    {
        public  Int64 Id { get; set; }
        public  string Fk_persona1 { get; set; }
        public  string Fk_persona2 { get; set; }
        public  decimal? Porcentaje_particion { get; set; }
        public  int? Tipo_relacion { get; set; }
    }

}
