/*
 * Entry with a long Id, a Usuario, nullable Fecha_inicio and Fecha_fin, an IP string and a
 * nullable byte Origen.
 */
using System;

namespace BelteFen
{
    public class Portal_WebLogDto
    {
        public long Id { get; set; }
        public string Usuario { get; set; }
        public DateTime? Fecha_inicio { get; set; }
        public DateTime? Fecha_fin { get; set; }
        public string IP { get; set; }
        public byte? Origen { get; set; }
    }
}
