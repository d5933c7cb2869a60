/*
 * Adds to the view-aware V2 repository for Procesos_tiquetsDto a lookup by long number.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public interface IProcesosTiquetsRepository : IRepositoryV2View<Procesos_tiquetsDto, V_ProcesosTiquetsDto>
    {
        Procesos_tiquetsDto Get(long numero);
    }
}
