/*
 * Extends IRepositoryV2<Denom_origen_accionesDto> with GetAccionesByDo, which returns
 * V_Denom_origen_accionesDto rows for a short codigoDo.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IDenomOrigenAccionesRepository : IRepositoryV2<Denom_origen_accionesDto>
    {
        IEnumerable<V_Denom_origen_accionesDto> GetAccionesByDo(short codigoDo);
    }
}
