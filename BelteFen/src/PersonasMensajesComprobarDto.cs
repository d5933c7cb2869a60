/*
 * Groups a date, a series and document type string, and a list of person codes.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    public class PersonasMensajesComprobarDto
    {
        private List<string> _Personas;

        public DateTime Fecha { get; set; }
        public string SerieTipoDoc { get; set; }
        /// <summary>
        /// The getter creates an empty list on first read, so it never returns null, even after
        /// null has been assigned.
        /// </summary>
        public List<string> Personas { get => _Personas ?? (_Personas = new List<string>()); set => _Personas = value; }
    }
}
