/*
 * Adds to the V2 repository for RetencionesDto a lookup by auxCodigo and a list by fkSeccion and
 * tipoLiq, with fkCampana defaulting to null.
 */
using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IRetencionesRepository : MilaRo.RepositoryV2.IRepositoryV2<RetencionesDto>
    {
        RetencionesDto GetByAuxCodigo(string auxCodigo);
        List<RetencionesDto> GetBySeccionTipoLiq(int fkSeccion, short tipoLiq, int? fkCampana = null);
    }
}
