/*
 * Groups needs lines into three lists (proposals, purchases and production), each starting empty
 * so callers can add to them or iterate them without a null check.
 */
using System.Collections.Generic;

namespace BelteFen
{
    public class NecesidadesResponse
    {
        public List<NecesidadesProductosLineaDto> Propuestas { get; set; } = new List<NecesidadesProductosLineaDto>();
        public List<NecesidadesProductosLineaDto> Compras { get; set; } = new List<NecesidadesProductosLineaDto>();
        public List<NecesidadesProductosLineaDto> Produccion { get; set; } = new List<NecesidadesProductosLineaDto>();
    }
}
