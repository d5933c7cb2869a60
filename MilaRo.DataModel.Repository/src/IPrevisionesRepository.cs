/*
 * Forecast repository with a lookup by string series and long number.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public interface IPrevisionesRepository : IRepositoryV2<PrevisionesDto>
    {
        PrevisionesDto BySerieNumero(string serie, long numero);
    }
}
