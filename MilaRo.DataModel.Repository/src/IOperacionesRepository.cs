/*
 * Extends IRepositoryV2 over OperacionesDto with one parameterless query returning a list.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IOperacionesRepository : IRepositoryV2<OperacionesDto>
    {
        List<OperacionesDto> GetLibres();
    }
}
