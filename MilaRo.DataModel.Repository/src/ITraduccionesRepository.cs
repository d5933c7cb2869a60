/*
 * Extends the V2 repository for TraduccionesDto with queries by byte type, alone or with a
 * language, plus a save returning the entity and deletion by Guid.
 */
using BelteFen;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface ITraduccionesRepository : MilaRo.RepositoryV2.IRepositoryV2<TraduccionesDto>
    {
        List<TraduccionesDto> GetByTipo(byte tipo);
        List<TraduccionesDto> GetByTipoAndIdioma(byte tipo, string idioma);
        TraduccionesDto Save(TraduccionesDto entity);
        bool DeleteById(Guid id);
    }
}
