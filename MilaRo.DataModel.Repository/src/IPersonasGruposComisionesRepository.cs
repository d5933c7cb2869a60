/*
 * Extends IRepositoryV2 over Personas_grupos_comisionesDto with one query that returns
 * PersonasNombre entries for a short codigo.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IPersonasGruposComisionesRepository : IRepositoryV2<Personas_grupos_comisionesDto>
    {
        List<PersonasNombre> GetPersonasPorGrupo(short codigo);
    }
}
