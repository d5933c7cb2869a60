/*
 * Adds to the V2 repository for Plantilla_repartosDto one list-returning method, GetAllIncludes.
 */
using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IPlantilla_repartosRepository : MilaRo.RepositoryV2.IRepositoryV2<Plantilla_repartosDto>
    {
        List<Plantilla_repartosDto> GetAllIncludes();
    }
}
