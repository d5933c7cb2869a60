/*
 * Edition repository on IRepository, listing editions for one short designation-of-origin code.
 */
using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
  public interface IDenom_origen_edicionesRepository : IRepository<Denom_origen_edicionesDto>
  {
    IEnumerable<Denom_origen_edicionesDto> GetDenom_origen_edicionesByDo(short denomOrigen);
  }
}
