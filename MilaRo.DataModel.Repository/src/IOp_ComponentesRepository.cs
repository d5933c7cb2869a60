/*
 * Extends IRepositoryV2 over Op_ComponentesDto with one extra query that returns a list for a Guid
 * fk_op.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IOp_ComponentesRepository : IRepositoryV2<Op_ComponentesDto>
    {
        List<Op_ComponentesDto> GetByOp(Guid fk_op);
    }
}
