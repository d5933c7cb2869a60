/*
 * Lists remesa identifiers, starting empty, with a file total and an albaranes flag.
 */
using System.Collections.Generic;

namespace BelteFen
{
    public class HiOfficeRemesasDto
    {
        public List<string> Remesas { get; set; } = new List<string>();
        public int TotalFicheros { get; set; }
        public bool HayAlbaranes { get; set; }
    }
}
