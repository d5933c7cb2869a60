/*
 * Extends IRepositoryV2 over Op_componentes_lotesDto with one extra query that returns a list for
 * a Guid fk_op.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System;
using System.Collections.Generic;


namespace MilaRo.DataModel.Repository
{
    public interface IOp_componentes_lotesRepository : IRepositoryV2<Op_componentes_lotesDto>
    {
        List<Op_componentes_lotesDto> GetByOp(Guid fk_op);
    }
}
