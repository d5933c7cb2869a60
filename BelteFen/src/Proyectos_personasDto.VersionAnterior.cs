/*
 * Plain property holder with no logic; Id always holds some Guid value, and Fecha stays null until
 * assigned.
 */
using System;
using System.ServiceModel;


namespace BelteFen
{
    public  class Proyectos_personasDto
    {
        public  Guid Id { get; set; }
        public  string Fk_proyecto { get; set; }
        public  string Fk_persona { get; set; }
        public  string Notas { get; set; }
        public  DateTime? Fecha { get; set; } 
    }

}
