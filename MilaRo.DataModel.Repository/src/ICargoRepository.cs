/*
 * Role repository on IRepositoryV2, adding a listing of roles for one person code.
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
