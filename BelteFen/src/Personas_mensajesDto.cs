/*
 * Guid-identified link from Fk_persona to Fk_mensaje, with an optional Fecha_desde to Fecha_hasta
 * window and a deactivation date and user. Nothing here checks that Fecha_desde precedes
 * Fecha_hasta.
 */
using System;

namespace BelteFen
{
    public class Personas_mensajesDto
    {
        public Guid Id { get; set; }
        public string Fk_persona { get; set; }
        public string Fk_mensaje { get; set; }
        public DateTime? Fecha_desde { get; set; }
        public DateTime? Fecha_hasta { get; set; }
        public DateTime? Fecha_desactivado { get; set; }
        public string Usuario_desativado { get; set; }
        public string Series_tipo_doc { get; set; }
    }
}
