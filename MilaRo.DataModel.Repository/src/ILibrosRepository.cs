/*
 * V2 repository of LibrosDto, plus a boolean CreacionAutomatica query.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public interface ILibrosRepository : IRepositoryV2<LibrosDto>
    {
        bool CreacionAutomatica();
    }
}
