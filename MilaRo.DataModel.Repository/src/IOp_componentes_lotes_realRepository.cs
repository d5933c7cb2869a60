/*
 * Extends IRepositoryV2 over Op_componentes_lotes_realDto with one extra query that returns a list
 * for a Guid fk_op.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System;
using System.Collections.Generic;


namespace MilaRo.DataModel.Repository
{
    public interface IOp_componentes_lotes_realRepository : IRepositoryV2<Op_componentes_lotes_realDto>
    {
        List<Op_componentes_lotes_realDto> GetByOp(Guid fk_op);
    }
}
