/*
 * Links Fk_conciliacion to Fk_movimiento with a non-nullable decimal Importe that starts at zero.
 */
namespace BelteFen
{
    public class Conciliaciones_bancarias_movimientosDto
    {
        public long Id { get; set; }
        public long Fk_conciliacion { get; set; }
        public long Fk_movimiento { get; set; }
        public decimal Importe { get; set; }
    }
}
