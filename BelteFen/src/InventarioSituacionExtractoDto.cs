/*
 * Carries one extract keyed by Fk_centro and Articulo, with three decimal stock totals and a
 * Lineas list of detail rows initialised empty so rows can be added without a null check.
 */
using System.Collections.Generic;

namespace BelteFen
{
    public class InventarioSituacionExtractoDto
    {
        public int Fk_centro { get; set; }
        public string Desc_centro { get; set; }
        public string Articulo { get; set; }
        public string Descripcion { get; set; }
        public decimal EstocInicial { get; set; }
        public decimal Disponible { get; set; }
        public decimal VirtualFutura { get; set; }
        public List<InventarioSituacionLineaDto> Lineas { get; set; } = new List<InventarioSituacionLineaDto>();
    }
}
