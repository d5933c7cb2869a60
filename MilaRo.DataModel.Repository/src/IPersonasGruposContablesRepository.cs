/*
 * Extends the generic V2 repository for Personas_grupos_contablesDto with lookups keyed by a short
 * code and a query for the groups in use.
 */
using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IPersonasGruposContablesRepository : MilaRo.RepositoryV2.IRepositoryV2<Personas_grupos_contablesDto>
    {
        Personas_grupos_contablesDto Get(short codigo);
        bool Exists(short codigo);
        IEnumerable<Personas_grupos_contablesDto> GetPersonasGruposContablesEnUso();
    }
}
