/*
 * Generic repository of Movimientos_aportacionesDto with bulk deletion of a Guid list, returning
 * an ApiResp.
 */
using System;
using System.Collections.Generic;
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public interface IMovimientos_aportacionesRepository : IRepository<Movimientos_aportacionesDto>
    {
        ApiResp DeleteByIds(List<Guid> ids);
    }
}
