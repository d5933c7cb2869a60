/*
 * Links an optional long incident key to a string incident type, under a Guid key.
 */
using System;


namespace BelteFen
{
    public class Incidencia_accionesDto
    {

        public System.Guid Id { get; set; }

        public Nullable<long> Fk_incidencia { get; set; }

        public string Fk_tipo_incidencia { get; set; }
    }
}
