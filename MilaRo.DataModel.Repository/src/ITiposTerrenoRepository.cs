/*
 * Adds to the V2 repository for Tipos_terrenoDto a lookup by string code.
 */
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public interface ITiposTerrenoRepository : MilaRo.RepositoryV2.IRepositoryV2<Tipos_terrenoDto>
    {
        Tipos_terrenoDto Get(string codigo);
    }
}
