/*
 * All five properties are non-nullable value types, so a new instance has every number at 0 and Id
 * at its type default until the caller assigns them.
 */
using System;
using System.ServiceModel;


namespace BelteFen
{
    public  class Tipo_expediente_tarea_seccionDto
    {
        public short Fk_tipo_expediente { get; set; }
        public short Fk_expediente_seccion { get; set; }
        public short Orden { get; set; }
        public Guid Id { get; set; }
        public long Fk_expediente_tarea { get; set; }


    }

}
