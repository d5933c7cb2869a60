/*
 * Standalone query contract: three lookups share one ArticulosConsultaPeticionDto request, and
 * each returns a sequence of its own view DTO.
 */
using BelteFen;
using System.Collections.Generic;


namespace MilaRo.DataModel.Repository
{
    public interface IArticulosConsultaRepository
    {
        IEnumerable<V_ArticulosEANDto> EAN(ArticulosConsultaPeticionDto peticion);
        IEnumerable<V_ArticulosAgrupacionesDto> Grupos(ArticulosConsultaPeticionDto peticion);
        IEnumerable<V_ArticulosOtrosImpuestosDto> OtrosImpuestos(ArticulosConsultaPeticionDto peticion);
    }
}
