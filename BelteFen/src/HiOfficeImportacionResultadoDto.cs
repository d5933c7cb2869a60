/*
 * Summarizes one import run: the remesa handled, counts per kind of document, whether the closure
 * was empty, and a list of unmoved files that starts empty.
 */
using System.Collections.Generic;

namespace BelteFen
{
    public class HiOfficeImportacionResultadoDto
    {
        public string Remesa { get; set; }
        public bool CierreVacio { get; set; }
        public int Cierres { get; set; }
        public int MovimientosCaja { get; set; }
        public int Tiquets { get; set; }
        public int FacturasVenta { get; set; }
        public int Albaranes { get; set; }
        public List<string> FicherosSinMover { get; set; } = new List<string>();
    }
}
