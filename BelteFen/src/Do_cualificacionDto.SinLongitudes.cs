/*
 * A request keyed by a string Id, with an optional short Fk_do, a request date, the Añada and
 * Cantidad_hecto integers, and notes; all of these may be null.
 */
using System;


namespace BelteFen
{
    public class Do_cualificacionDto
    {

        public string Id { get; set; }

        public Nullable<short> Fk_do { get; set; }

        public Nullable<System.DateTime> Fecha_solicitud { get; set; }

        public Nullable<int> Añada { get; set; }

        public Nullable<int> Cantidad_hecto { get; set; }

        public string Notas { get; set; }
    }
}
