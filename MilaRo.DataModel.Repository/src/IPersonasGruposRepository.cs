/*
 * Extends the generic V2 repository for Personas_gruposDto with int-keyed lookups, queries linking
 * persons and groups in both directions, and removal of a single person from a single group.
 */
using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IPersonasGruposRepository : MilaRo.RepositoryV2.IRepositoryV2<Personas_gruposDto>
    {
        Personas_gruposDto Get(int codigo);
        bool Exists(int codigo);
        IEnumerable<Personas_gruposDto> GetGruposByCodigoPersona(string codigo);
        IEnumerable<PersonasNombre> GetPersonasPertenecientesAGrupo(int codigo);
        bool BorrarPersonaGrupo(string codigo_persona, int codigo_grupo);
        IEnumerable<Personas_gruposDto> GetPersonasGruposEnUso();

        IEnumerable<Personas_agrupacionesDTO> GetPersonasAgrupacionesDTO();
    }
}
