/*
 * Declares an UnidadesDto repository on IRepositoryV2 that adds one lookup keyed by an auxCodigo
 * string.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public interface IUnidadesRepository : IRepositoryV2<UnidadesDto>
    {
        UnidadesDto GetByAuxCodigo(string auxCodigo);
    }
}
