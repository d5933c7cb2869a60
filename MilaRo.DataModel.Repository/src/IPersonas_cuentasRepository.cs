/*
 * Adds to the V2 repository for Personas_cuentasDto queries by person code or by a list of long
 * ids, and a long-keyed existence check.
 */
using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IPersonas_cuentasRepository : MilaRo.RepositoryV2.IRepositoryV2<Personas_cuentasDto>
    {
        IEnumerable<Personas_cuentasDto> GetByPersona(string codigo_persona);
        IEnumerable<Personas_cuentasDto> GetByIds(List<long> ids);
        bool Exists(long codigo);
    }
}
