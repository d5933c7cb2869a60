/*
 * Carries a trimmed order line with its own Id, its parent order Id, item code, name and notes.
 */
using System;

namespace BelteFen
{
    public class PedVentaPrevioLineasShortAppDto
    {
        public Guid Id { get; set; }

        public Guid Fk_ped_venta_previo { get; set; }
        public string Observaciones { get; set; }
        public string Nombre { get; set; }
        public string Fk_articulo { get; set; }
    }
}
