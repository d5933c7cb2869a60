/*
 * Extends IRepository over DocDto with a single operation that takes a request DTO and wraps its
 * result in ApiResp.
 */
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public interface IFacturasSimplificadasRepository : IRepository<DocDto>
    {
        ApiResp<RecalcularRepartosTiquesResultadoDto> RecalcularRepartos(RecalcularRepartosTiquesPeticionDto peticion);
    }
}
