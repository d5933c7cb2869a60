/*
 * Links a short and a long value, both 0 until set, with an optional short Orden.
 */
using System.ServiceModel;


namespace BelteFen
{
    public  class Tipos_expediente_tareasDto
    {
        public short Fk_tipo_expediente { get; set; }
        public long Fk_expediente_tarea { get; set; }
        public short? Orden { get; set; }

    }

}
