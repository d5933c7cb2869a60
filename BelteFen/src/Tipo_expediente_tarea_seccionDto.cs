/*
 * Holds one Tipo_expediente_tarea_seccion record. The three short fields and the long
 * Fk_expediente_tarea default to zero when unset.
 */
namespace BelteFen {
    public class Tipo_expediente_tarea_seccionDto {
        public short Fk_tipo_expediente { get; set; }
        public short Fk_expediente_seccion { get; set; }
        public short Orden { get; set; }
        public System.Guid Id { get; set; }
        public long Fk_expediente_tarea { get; set; }
        public Tipo_expediente_tarea_seccionDto() { }
    }
}
