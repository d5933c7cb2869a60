/*
 * Extends IRepositoryV2<CargoDto> with a query returning the CargoDto rows for a codigo_persona
 * string.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface ICargoRepository : IRepositoryV2<CargoDto>
    {
        IEnumerable<CargoDto> GetCargoFromPersona(string codigo_persona);
    }
}
