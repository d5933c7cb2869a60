/*
 * Adds to the V2 repository for Tipos_movimientosDto a lookup by string code.
 */
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public interface ITiposMovimientosRepository : MilaRo.RepositoryV2.IRepositoryV2<Tipos_movimientosDto>
    {
        Tipos_movimientosDto Get(string codigo);
    }
}
