/*
 * Holds a generated document together with a numeric CodigoPatron value.
 */
using BelteFen;

namespace Aplicacion.Model
{
    public class FacturaPeriodicaGenerada
    {
        public DocModel Doc { get; set; }
        public long CodigoPatron { get; set; }
    }
}
