/*
 * Combines view reads that return V_IvasPersonasArticulosDto with plain V2 access to
 * Ivas_personas_articulosDto. Rows are keyed by two short group codes.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public interface IIvasPersonasArticulosRepositorty : IRepositoryV2View<Ivas_personas_articulosDto, V_IvasPersonasArticulosDto>, IRepositoryV2<Ivas_personas_articulosDto>
    {
        Ivas_personas_articulosDto Get(short grupoPersona, short grupoArticulo);
    }
}
