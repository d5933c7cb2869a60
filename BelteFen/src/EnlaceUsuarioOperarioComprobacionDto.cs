/*
 * Carries the result of the user–operator link check: an error flag, a message, and the changes as
 * text.
 */
using System.Collections.Generic;

namespace BelteFen
{
    public class EnlaceUsuarioOperarioComprobacionDto
    {
        public bool HasError { get; set; }

        public string Mensaje { get; set; }

        public List<string> Cambios { get; set; } = new List<string>();
    }
}
