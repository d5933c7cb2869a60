/*
 * V2 repository of MaquinasDto with an existence check by string code.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public interface IMaquinasRepository : IRepositoryV2<MaquinasDto>
    {
        bool Exist(string codigo);
    }
}
