/*
 * Request and response shapes for gathering mailing contacts. A request lists person codes and
 * numeric positions and says whether the second email is wanted. Each result carries a contact,
 * its related person and both email addresses.
 */
using System.Collections.Generic;

namespace BelteFen
{
    public class ContactosMailingPeticionDto
    {
        public bool Email2 { get; set; }
        /// <summary>
        /// Both lists start empty, never null, so a request that omits them still has lists to
        /// read.
        /// </summary>
        public List<string> Personas { get; set; } = new List<string>(); // códigos de persona
        public List<int> Cargos { get; set; } = new List<int>();
    }

    public class ContactoMailingDto
    {
        public string? CodigoPersonaRelacionada { get; set; }

        public string? NombrePersonaRelacionada { get; set; }

        public string? Nombre { get; set; }

        public string? Email1 { get; set; }

        public string? Email2 { get; set; }

        public string? TipoPersona { get; set; }
    }
}
