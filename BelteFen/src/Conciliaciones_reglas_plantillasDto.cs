/*
 * Pairs a long Fk_regla with a short Fk_plantilla under a long Id.
 */
namespace BelteFen
{
    public class Conciliaciones_reglas_plantillasDto
    {
        public long Id { get; set; }
        public long Fk_regla { get; set; }
        public short Fk_plantilla { get; set; }
    }
}
