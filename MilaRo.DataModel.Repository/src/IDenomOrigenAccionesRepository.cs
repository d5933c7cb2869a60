/*
 * Designation-of-origin actions repository, adding a listing of view rows for one 16-bit origin
 * code.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System;
using System.Collections.Generic;


namespace MilaRo.DataModel.Repository
{
    public interface IDenomOrigenAccionesRepository : IRepositoryV2<Denom_origen_accionesDto>
  {
    IEnumerable<V_Denom_origen_accionesDto> GetAccionesByDo(Int16 codigoDo);
  }
}
