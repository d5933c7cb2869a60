/*
 * Adds to the V2 repository for Personas_tercerosDto a query of codes filtered by an entity
 * string.
 */
using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IPersonasTercerosRepository : MilaRo.RepositoryV2.IRepositoryV2<Personas_tercerosDto>
    {
        IEnumerable<string> GetCodigosTercerosByEntidad(string entidad);
    }
}
