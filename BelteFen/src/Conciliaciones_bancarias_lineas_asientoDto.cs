/*
 * Joins a long Fk_conciliacion with a Guid Fk_asiento_linea under its own long Id.
 */
namespace BelteFen
{
    public class Conciliaciones_bancarias_lineas_asientoDto
    {
        public long Id { get; set; }
        public long Fk_conciliacion { get; set; }
        public System.Guid Fk_asiento_linea { get; set; }
    }
}
