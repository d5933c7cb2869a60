/*
 * Data holder pairing a string Fk_actividades value with a Guid Fk_personas_direcciones value.
 */
using System;

namespace CalreNix
{
    public class DTODireccionesActividades
    {
        public string Fk_actividades { get; set; }

        public Guid Fk_personas_direcciones { get; set; }
    }
}
