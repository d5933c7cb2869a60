/*
 * Request carrying a list of person codes and a list of column names, both starting empty rather
 * than null.
 */
using System.Collections.Generic;

namespace BelteFen
{
    public class PersonasConsultaPeticionDto
    {
        public List<string> Codigos { get; set; } = new List<string>();
        public List<string> Columnas { get; set; } = new List<string>();
    }
}
